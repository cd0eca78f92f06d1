/*
 * Exposes the writable native entry points for an MJPEG video parameter object in garbetoCore.dll.
 * Getters write through out parameters and setters pass the new value in. Every import except the
 * deleter and the const conversion returns a garbetoResult for the caller to check. Only the MJPEG
 * codec, decimation factor and source FourCC have setters; codec family, variant, chroma and
 * stored size can only be read. The const conversion turns a mutable handle into a const one, and
 * the deleter import releases the handle.
 */
#pragma warning disable 1591

namespace garbeto
{
	using System;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// Repeats the getters of the const import class and adds setters and CopyFrom, all keyed by
	/// the same This handle.
	/// </summary>
	internal class IVideoParameters_MJPEG_Mutable_Pinvoke
	{
		/// <summary>
		/// The const view comes back as a bare IntPtr without garbetoResult, so nothing here reports
		/// a failed conversion.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_garbeto_IVideoParameters_MJPEG_ConvertMutableToConst")]
		public static extern IntPtr garbetoCore_garbeto_IVideoParameters_MJPEG_ConvertMutableToConst(IntPtr mutableObject);

		/// <summary>
		/// Takes the handle and returns void, so a failed release reports nothing to managed code.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoParameters_MJPEG_Mutable_SharedPtrDeleter")]
		public static extern void garbetoCore_IVideoParameters_MJPEG_Mutable_SharedPtrDeleter(IntPtr wrappedObj);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoParameters_MJPEG_Mutable_GetMjpegCodec")]
		public static extern garbetoResult garbetoCore_IVideoParameters_MJPEG_Mutable_GetMjpegCodec(IntPtr This, out Int32 returnValue);

		/// <summary>
		/// Uses the same Int32 type as the getter above, so a value that was read can be written
		/// back unchanged.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoParameters_MJPEG_Mutable_SetMjpegCodec")]
		public static extern garbetoResult garbetoCore_IVideoParameters_MJPEG_Mutable_SetMjpegCodec(IntPtr This, Int32 value);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoParameters_MJPEG_Mutable_GetDecimationFactor")]
		public static extern garbetoResult garbetoCore_IVideoParameters_MJPEG_Mutable_GetDecimationFactor(IntPtr This, out Byte returnValue);

		/// <summary>
		/// Takes a Byte, so passing an int needs a cast; in an unchecked context (byte)300 becomes
		/// 44, so range checks belong before this call.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoParameters_MJPEG_Mutable_SetDecimationFactor")]
		public static extern garbetoResult garbetoCore_IVideoParameters_MJPEG_Mutable_SetDecimationFactor(IntPtr This, Byte value);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoParameters_MJPEG_Mutable_GetSourceFourCC")]
		public static extern garbetoResult garbetoCore_IVideoParameters_MJPEG_Mutable_GetSourceFourCC(IntPtr This, out Int32 returnValue);

		/// <summary>
		/// The FourCC is written as a raw Int32, in the same form the getter returns.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoParameters_MJPEG_Mutable_SetSourceFourCC")]
		public static extern garbetoResult garbetoCore_IVideoParameters_MJPEG_Mutable_SetSourceFourCC(IntPtr This, Int32 value);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoParameters_MJPEG_Mutable_GetVideoCodecFamily")]
		public static extern garbetoResult garbetoCore_IVideoParameters_MJPEG_Mutable_GetVideoCodecFamily(IntPtr This, out Int32 returnValue);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoParameters_MJPEG_Mutable_GetCodecVariant")]
		public static extern garbetoResult garbetoCore_IVideoParameters_MJPEG_Mutable_GetCodecVariant(IntPtr This, out Int32 returnValue);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoParameters_MJPEG_Mutable_GetVideoChroma")]
		public static extern garbetoResult garbetoCore_IVideoParameters_MJPEG_Mutable_GetVideoChroma(IntPtr This, out Int32 returnValue);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoParameters_MJPEG_Mutable_GetVideoStoredWidth")]
		public static extern garbetoResult garbetoCore_IVideoParameters_MJPEG_Mutable_GetVideoStoredWidth(IntPtr This, out UInt32 returnValue);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoParameters_MJPEG_Mutable_GetVideoStoredHeight")]
		public static extern garbetoResult garbetoCore_IVideoParameters_MJPEG_Mutable_GetVideoStoredHeight(IntPtr This, out UInt32 returnValue);

		/// <summary>
		/// Takes a second native handle, frame, besides This; both cross as raw pointers, so each
		/// object must stay alive until the call returns.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoParameters_MJPEG_Mutable_CopyFrom")]
		public static extern garbetoResult garbetoCore_IVideoParameters_MJPEG_Mutable_CopyFrom(IntPtr This, IntPtr frame);

		/// <summary>
		/// numberOfSpaces is unsigned, and the text returns as a garbetoString rather than a
		/// System.String.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoParameters_MJPEG_Mutable_GetPrettyPrint")]
		public static extern garbetoResult garbetoCore_IVideoParameters_MJPEG_Mutable_GetPrettyPrint(IntPtr This, out garbetoString returnValue, UInt32 numberOfSpaces);
	}
	
}

#pragma warning restore 1591
