#pragma warning disable 1591

namespace garbeto
{
	using System;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// The class has no fields, and every member is a static extern import, so it holds no state
	/// between calls.
	/// </summary>
	internal class IVideoParameters_MJPEG_Const_Pinvoke
	{
		/// <summary>
		/// Returns void rather than garbetoResult, so a failed release gives the caller no status
		/// to check.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoParameters_MJPEG_Const_SharedPtrDeleter")]
		public static extern void garbetoCore_IVideoParameters_MJPEG_Const_SharedPtrDeleter(IntPtr wrappedObj);

		/// <summary>
		/// The entry point name matches the method name exactly; if the DLL lacks that export, the
		/// runtime throws only when this method is first called.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoParameters_MJPEG_Const_GetMjpegCodec")]
		public static extern garbetoResult garbetoCore_IVideoParameters_MJPEG_Const_GetMjpegCodec(IntPtr This, out Int32 returnValue);

		/// <summary>
		/// The factor arrives as a single Byte, so the value read is always between 0 and 255.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoParameters_MJPEG_Const_GetDecimationFactor")]
		public static extern garbetoResult garbetoCore_IVideoParameters_MJPEG_Const_GetDecimationFactor(IntPtr This, out Byte returnValue);

		/// <summary>
		/// The FourCC comes back as a raw Int32, with no conversion to characters on this side.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoParameters_MJPEG_Const_GetSourceFourCC")]
		public static extern garbetoResult garbetoCore_IVideoParameters_MJPEG_Const_GetSourceFourCC(IntPtr This, out Int32 returnValue);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoParameters_MJPEG_Const_GetVideoCodecFamily")]
		public static extern garbetoResult garbetoCore_IVideoParameters_MJPEG_Const_GetVideoCodecFamily(IntPtr This, out Int32 returnValue);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoParameters_MJPEG_Const_GetCodecVariant")]
		public static extern garbetoResult garbetoCore_IVideoParameters_MJPEG_Const_GetCodecVariant(IntPtr This, out Int32 returnValue);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoParameters_MJPEG_Const_GetVideoChroma")]
		public static extern garbetoResult garbetoCore_IVideoParameters_MJPEG_Const_GetVideoChroma(IntPtr This, out Int32 returnValue);

		/// <summary>
		/// Width and height are UInt32, so a caller storing them in an int must handle values above
		/// 2147483647.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoParameters_MJPEG_Const_GetVideoStoredWidth")]
		public static extern garbetoResult garbetoCore_IVideoParameters_MJPEG_Const_GetVideoStoredWidth(IntPtr This, out UInt32 returnValue);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoParameters_MJPEG_Const_GetVideoStoredHeight")]
		public static extern garbetoResult garbetoCore_IVideoParameters_MJPEG_Const_GetVideoStoredHeight(IntPtr This, out UInt32 returnValue);

		/// <summary>
		/// numberOfSpaces is unsigned. The dump comes back as garbetoString, not as a managed
		/// string.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoParameters_MJPEG_Const_GetPrettyPrint")]
		public static extern garbetoResult garbetoCore_IVideoParameters_MJPEG_Const_GetPrettyPrint(IntPtr This, out garbetoString returnValue, UInt32 numberOfSpaces);
	}
	
}

#pragma warning restore 1591
