using System;
using System.Runtime.InteropServices;
using global::System;

namespace garbeto
{
	// This class (and its siblings) hold all of the platform dependent Pinvoke
	// code for the IVideoSampleParameters_ProRes_Mutable interface.	It is in this separate class to
	// allow for the developer to write their own platform dependent code for
	//specific application requirements
	internal class IVideoSampleParameters_ProRes_Mutable_Pinvoke
	{
		/// <summary>
		/// Returns a raw handle the runtime never frees; the wrapper must release it through a
		/// deleter.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr garbetoCore_garbeto_IVideoSampleParameters_ProRes_ConvertMutableToConst
				(
					IntPtr mutableObject
				);

		/// <summary>
		/// The handle must not be used after this call.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern void garbetoCore_IVideoSampleParameters_ProRes_Mutable_SharedPtrDeleter
				(
					IntPtr wrappedObj
				);

	}
}
