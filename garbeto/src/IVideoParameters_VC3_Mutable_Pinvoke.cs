#pragma warning disable 1591

namespace garbeto
{
	using System;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// Raw entry points into garbetoCore.dll, kept internal. Every import uses Cdecl, and a calling
	/// convention that does not match the native export would corrupt the stack on 32-bit.
	/// </summary>
	internal class IVideoParameters_VC3_Mutable_Pinvoke
	{
		/// <summary>
		/// Returns the const view as a bare IntPtr with no garbetoResult, so nothing here reports a
		/// failed conversion.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_garbeto_IVideoParameters_VC3_ConvertMutableToConst")]
		public static extern IntPtr garbetoCore_garbeto_IVideoParameters_VC3_ConvertMutableToConst(IntPtr mutableObject);

		/// <summary>
		/// The void return means releasing the handle reports no status.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoParameters_VC3_Mutable_SharedPtrDeleter")]
		public static extern void garbetoCore_IVideoParameters_VC3_Mutable_SharedPtrDeleter(IntPtr wrappedObj);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoParameters_VC3_Mutable_GetDNxQuality")]
		public static extern garbetoResult garbetoCore_IVideoParameters_VC3_Mutable_GetDNxQuality(IntPtr This, out Int32 returnValue);

		/// <summary>
		/// Quality is the only setting this type can change. Family, variant, chroma and stored
		/// size are read-only here.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoParameters_VC3_Mutable_SetDNxQuality")]
		public static extern garbetoResult garbetoCore_IVideoParameters_VC3_Mutable_SetDNxQuality(IntPtr This, Int32 value);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoParameters_VC3_Mutable_GetVideoCodecFamily")]
		public static extern garbetoResult garbetoCore_IVideoParameters_VC3_Mutable_GetVideoCodecFamily(IntPtr This, out Int32 returnValue);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoParameters_VC3_Mutable_GetCodecVariant")]
		public static extern garbetoResult garbetoCore_IVideoParameters_VC3_Mutable_GetCodecVariant(IntPtr This, out Int32 returnValue);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoParameters_VC3_Mutable_GetVideoChroma")]
		public static extern garbetoResult garbetoCore_IVideoParameters_VC3_Mutable_GetVideoChroma(IntPtr This, out Int32 returnValue);

		/// <summary>
		/// Stored width and height are unsigned. Casting 4294967295 to int in unchecked code gives
		/// -1.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoParameters_VC3_Mutable_GetVideoStoredWidth")]
		public static extern garbetoResult garbetoCore_IVideoParameters_VC3_Mutable_GetVideoStoredWidth(IntPtr This, out UInt32 returnValue);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoParameters_VC3_Mutable_GetVideoStoredHeight")]
		public static extern garbetoResult garbetoCore_IVideoParameters_VC3_Mutable_GetVideoStoredHeight(IntPtr This, out UInt32 returnValue);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoParameters_VC3_Mutable_CopyFrom")]
		public static extern garbetoResult garbetoCore_IVideoParameters_VC3_Mutable_CopyFrom(IntPtr This, IntPtr frame);

		/// <summary>
		/// numberOfSpaces is unsigned, so a negative indent cannot be passed. The dump comes back
		/// as garbetoString, not System.String.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoParameters_VC3_Mutable_GetPrettyPrint")]
		public static extern garbetoResult garbetoCore_IVideoParameters_VC3_Mutable_GetPrettyPrint(IntPtr This, out garbetoString returnValue, UInt32 numberOfSpaces);
	}
	
}

#pragma warning restore 1591
