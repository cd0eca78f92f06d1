using System;
using System.Runtime.InteropServices;
using global::System;

namespace garbeto
{
	// This class (and its siblings) hold all of the platform dependent Pinvoke
	// code for the IVideoSampleParameters_ProRes_Const interface.	It is in this separate class to
	// allow for the developer to write their own platform dependent code for
	//specific application requirements
	internal class IVideoSampleParameters_ProRes_Const_Pinvoke
	{
		/// <summary>
		/// Cdecl must match how the native export was built; a mismatch corrupts the stack on
		/// 32-bit x86.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern void garbetoCore_IVideoSampleParameters_ProRes_Const_SharedPtrDeleter
				(
					IntPtr wrappedObj
				);

	}
}
