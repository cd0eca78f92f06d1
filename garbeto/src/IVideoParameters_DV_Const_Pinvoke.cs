using System;
using System.Runtime.InteropServices;
using global::System;

namespace garbeto
{
	// This class (and its siblings) hold all of the platform dependent Pinvoke
	// code for the IVideoParameters_DV_Const interface.	It is in this separate class to
	// allow for the developer to write their own platform dependent code for
	//specific application requirements
	internal class IVideoParameters_DV_Const_Pinvoke
	{
		/// <summary>
		/// Releases wrappedObj; no IntPtr passed here may be used afterwards.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern void garbetoCore_IVideoParameters_DV_Const_SharedPtrDeleter
				(
					IntPtr wrappedObj
				);

		/// <summary>
		/// Status comes back as garbetoResult and is never turned into an exception, so callers must
		/// check it before trusting returnValue.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IVideoParameters_DV_Const_GetDvCodec
				(
					IntPtr This,
					out Int32 returnValue
				);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IVideoParameters_DV_Const_GetVideoCodecFamily
				(
					IntPtr This,
					out Int32 returnValue
				);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IVideoParameters_DV_Const_GetCodecVariant
				(
					IntPtr This,
					out Int32 returnValue
				);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IVideoParameters_DV_Const_GetVideoChroma
				(
					IntPtr This,
					out Int32 returnValue
				);

		/// <summary>
		/// Stored sizes are UInt32; a value above Int32.MaxValue, such as 2147483648, turns
		/// negative if cast unchecked to int.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IVideoParameters_DV_Const_GetVideoStoredWidth
				(
					IntPtr This,
					out UInt32 returnValue
				);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IVideoParameters_DV_Const_GetVideoStoredHeight
				(
					IntPtr This,
					out UInt32 returnValue
				);

		/// <summary>
		/// numberOfSpaces is unsigned, so a negative count cannot be passed without an explicit
		/// cast.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern garbetoResult garbetoCore_IVideoParameters_DV_Const_GetPrettyPrint
				(
					IntPtr This,
					out garbetoString returnValue,
					UInt32 numberOfSpaces
				);

	}
}
