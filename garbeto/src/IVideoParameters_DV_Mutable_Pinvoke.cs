using System;
using System.Runtime.InteropServices;
using global::System;

namespace garbeto
{
	// This class (and its siblings) hold all of the platform dependent Pinvoke
	// code for the IVideoParameters_DV_Mutable interface.	It is in this separate class to
	// allow for the developer to write their own platform dependent code for
	//specific application requirements
	internal class IVideoParameters_DV_Mutable_Pinvoke
	{
		/// <summary>
		/// The returned handle is not tracked by the garbage collector and must be passed to a
		/// deleter when no longer needed.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr garbetoCore_garbeto_IVideoParameters_DV_ConvertMutableToConst
				(
					IntPtr mutableObject
				);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern void garbetoCore_IVideoParameters_DV_Mutable_SharedPtrDeleter
				(
					IntPtr wrappedObj
				);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IVideoParameters_DV_Mutable_GetDvCodec
				(
					IntPtr This,
					out Int32 returnValue
				);

		/// <summary>
		/// Takes the same Int32 that GetDvCodec returns, so a value read can be written back
		/// unchanged.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IVideoParameters_DV_Mutable_SetDvCodec
				(
					IntPtr This,
					Int32 value
				);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IVideoParameters_DV_Mutable_GetVideoCodecFamily
				(
					IntPtr This,
					out Int32 returnValue
				);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IVideoParameters_DV_Mutable_GetCodecVariant
				(
					IntPtr This,
					out Int32 returnValue
				);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IVideoParameters_DV_Mutable_GetVideoChroma
				(
					IntPtr This,
					out Int32 returnValue
				);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IVideoParameters_DV_Mutable_GetVideoStoredWidth
				(
					IntPtr This,
					out UInt32 returnValue
				);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IVideoParameters_DV_Mutable_GetVideoStoredHeight
				(
					IntPtr This,
					out UInt32 returnValue
				);

		/// <summary>
		/// frame is a bare IntPtr that does not keep its managed owner alive; the caller must keep
		/// that owner reachable until this returns, for example with GC.KeepAlive.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IVideoParameters_DV_Mutable_CopyFrom
				(
					IntPtr This,
					IntPtr frame
				);

		/// <summary>
		/// Failure is reported only through garbetoResult and raises no exception, so the status must
		/// be checked before using returnValue.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IVideoParameters_DV_Mutable_GetPrettyPrint
				(
					IntPtr This,
					out garbetoString returnValue,
					UInt32 numberOfSpaces
				);

	}
}
