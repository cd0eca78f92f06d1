/*
 * Declares the native entry points in garbetoCore.dll behind the MPEG-2 video parameter objects.
 * They are split into a read-only Const surface and a Mutable surface that adds setters, CopyFrom
 * and conversion to Const. Every call passes an opaque IntPtr handle, and all calls except the
 * deleters and converters return a garbetoResult with any value in an out parameter. The
 * IVideoSampleParameters_Mpeg2 classes expose only deleters and a mutable-to-const conversion.
 * Every import uses the Cdecl calling convention, which has to agree with how the native exports
 * were built.
 */
using System.Runtime.InteropServices;

namespace garbeto
{
	/// <summary>
	/// Read-only entry points; each takes a native handle as This and reports failure through the
	/// returned garbetoResult, so out values are meaningful only when that result indicates success.
	/// </summary>
	internal class IVideoParameters_Mpeg2_Const_Pinvoke
	{
		/// <summary>
		/// Unlike the getters this returns void, so no garbetoResult is available to check when a
		/// handle is passed here.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public extern static void garbetoCore_IVideoParameters_Mpeg2_Const_SharedPtrDeleter(System.IntPtr wrappedObj);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public extern static garbetoResult garbetoCore_IVideoParameters_Mpeg2_Const_GetVideoFrameType(System.IntPtr This, out System.Int32 returnValue);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public extern static garbetoResult garbetoCore_IVideoParameters_Mpeg2_Const_GetMpeg2Codec(System.IntPtr This, out System.Int32 returnValue);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public extern static garbetoResult garbetoCore_IVideoParameters_Mpeg2_Const_GetGopType(System.IntPtr This, out System.Int32 returnValue);

		/// <summary>
		/// Temporal reference is marshalled as a 16-bit signed value, unlike the 32-bit fields
		/// around it, so callers and the matching Mutable setter work with short.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public extern static garbetoResult garbetoCore_IVideoParameters_Mpeg2_Const_GetTemporalReference(System.IntPtr This, out System.Int16 returnValue);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public extern static garbetoResult garbetoCore_IVideoParameters_Mpeg2_Const_GetVideoCodecFamily(System.IntPtr This, out System.Int32 returnValue);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public extern static garbetoResult garbetoCore_IVideoParameters_Mpeg2_Const_GetCodecVariant(System.IntPtr This, out System.Int32 returnValue);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public extern static garbetoResult garbetoCore_IVideoParameters_Mpeg2_Const_GetVideoChroma(System.IntPtr This, out System.Int32 returnValue);

		/// <summary>
		/// Stored width and height come back unsigned; casting them to int on the managed side
		/// wraps for values above Int32.MaxValue.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public extern static garbetoResult garbetoCore_IVideoParameters_Mpeg2_Const_GetVideoStoredWidth(System.IntPtr This, out System.UInt32 returnValue);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public extern static garbetoResult garbetoCore_IVideoParameters_Mpeg2_Const_GetVideoStoredHeight(System.IntPtr This, out System.UInt32 returnValue);

		/// <summary>
		/// numberOfSpaces sets the indentation of the printed summary; the text comes back as a
		/// garbetoString owned by the native side.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public extern static garbetoResult garbetoCore_IVideoParameters_Mpeg2_Const_GetPrettyPrint(System.IntPtr This, out garbetoString returnValue, System.UInt32 numberOfSpaces);
	}

	/// <summary>
	/// Holds the same getters as the Const class, called on a Mutable handle, plus setters for only
	/// four fields: frame type, MPEG-2 codec, GOP type and temporal reference. Codec family,
	/// variant, chroma and stored dimensions stay read-only even here.
	/// </summary>
	internal class IVideoParameters_Mpeg2_Mutable_Pinvoke
	{
		/// <summary>
		/// Returns the converted handle directly instead of a garbetoResult, so this call has no
		/// status code to inspect; the result is a handle for the Const entry points.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public extern static System.IntPtr garbetoCore_garbeto_IVideoParameters_Mpeg2_ConvertMutableToConst(System.IntPtr mutableObject);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public extern static void garbetoCore_IVideoParameters_Mpeg2_Mutable_SharedPtrDeleter(System.IntPtr wrappedObj);

		/// <summary>
		/// Mutable getters mirror the Const ones one for one but take a Mutable handle; a handle
		/// obtained from ConvertMutableToConst belongs with the Const class's entry points.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public extern static garbetoResult garbetoCore_IVideoParameters_Mpeg2_Mutable_GetVideoFrameType(System.IntPtr This, out System.Int32 returnValue);

		/// <summary>
		/// Setters pass the value by value and report the outcome only through the returned
		/// garbetoResult, which is the one sign that a value was rejected.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public extern static garbetoResult garbetoCore_IVideoParameters_Mpeg2_Mutable_SetVideoFrameType(System.IntPtr This, System.Int32 value);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public extern static garbetoResult garbetoCore_IVideoParameters_Mpeg2_Mutable_GetMpeg2Codec(System.IntPtr This, out System.Int32 returnValue);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public extern static garbetoResult garbetoCore_IVideoParameters_Mpeg2_Mutable_SetMpeg2Codec(System.IntPtr This, System.Int32 value);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public extern static garbetoResult garbetoCore_IVideoParameters_Mpeg2_Mutable_GetGopType(System.IntPtr This, out System.Int32 returnValue);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public extern static garbetoResult garbetoCore_IVideoParameters_Mpeg2_Mutable_SetGopType(System.IntPtr This, System.Int32 value);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public extern static garbetoResult garbetoCore_IVideoParameters_Mpeg2_Mutable_GetTemporalReference(System.IntPtr This, out System.Int16 returnValue);

		/// <summary>
		/// Takes the same 16-bit signed type the getter returns, so a value outside the short range
		/// has to be handled before the call.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public extern static garbetoResult garbetoCore_IVideoParameters_Mpeg2_Mutable_SetTemporalReference(System.IntPtr This, System.Int16 value);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public extern static garbetoResult garbetoCore_IVideoParameters_Mpeg2_Mutable_GetVideoCodecFamily(System.IntPtr This, out System.Int32 returnValue);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public extern static garbetoResult garbetoCore_IVideoParameters_Mpeg2_Mutable_GetCodecVariant(System.IntPtr This, out System.Int32 returnValue);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public extern static garbetoResult garbetoCore_IVideoParameters_Mpeg2_Mutable_GetVideoChroma(System.IntPtr This, out System.Int32 returnValue);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public extern static garbetoResult garbetoCore_IVideoParameters_Mpeg2_Mutable_GetVideoStoredWidth(System.IntPtr This, out System.UInt32 returnValue);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public extern static garbetoResult garbetoCore_IVideoParameters_Mpeg2_Mutable_GetVideoStoredHeight(System.IntPtr This, out System.UInt32 returnValue);

		/// <summary>
		/// Both This and frame are plain IntPtr handles with no type information, so the marshaller
		/// cannot catch a handle of the wrong kind; success is known only from the garbetoResult.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public extern static garbetoResult garbetoCore_IVideoParameters_Mpeg2_Mutable_CopyFrom(System.IntPtr This, System.IntPtr frame);

		/// <summary>
		/// Uses the same numberOfSpaces indentation and garbetoString output as the Const version,
		/// but is called on a Mutable handle.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public extern static garbetoResult garbetoCore_IVideoParameters_Mpeg2_Mutable_GetPrettyPrint(System.IntPtr This, out garbetoString returnValue, System.UInt32 numberOfSpaces);
	}

	/// <summary>
	/// The sample-parameter Const class declares only its deleter; no getters are declared for it
	/// here.
	/// </summary>
	internal class IVideoSampleParameters_Mpeg2_Const_Pinvoke
	{
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public extern static void garbetoCore_IVideoSampleParameters_Mpeg2_Const_SharedPtrDeleter(System.IntPtr wrappedObj);
	}

	/// <summary>
	/// The sample-parameter Mutable class offers only conversion to Const and deletion, with no
	/// setters or getters of its own.
	/// </summary>
	internal class IVideoSampleParameters_Mpeg2_Mutable_Pinvoke
	{
		/// <summary>
		/// Like the video-parameter converter, it hands back a bare handle and reports no
		/// garbetoResult.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public extern static System.IntPtr garbetoCore_garbeto_IVideoSampleParameters_Mpeg2_ConvertMutableToConst(System.IntPtr mutableObject);

		/// <summary>
		/// Kept separate from the Const deleter; both take the same IntPtr type, so a handle has to
		/// be routed to the deleter of its own kind by the caller.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public extern static void garbetoCore_IVideoSampleParameters_Mpeg2_Mutable_SharedPtrDeleter(System.IntPtr wrappedObj);
	}
}
