using System;
using System.Runtime.InteropServices;
using global::System;

namespace garbeto
{
	// This class (and its siblings) hold all of the platform dependent Pinvoke
	// code for the IVideoSampleParameters_DV_Const interface.	It is in this separate class to
	// allow for the developer to write their own platform dependent code for
	//specific application requirements
	internal class IVideoSampleParameters_DV_Const_Pinvoke
	{
		/// <summary>
		/// Releases the native shared handle; any wrapper still holding wrappedObj must stop using
		/// it.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern void garbetoCore_IVideoSampleParameters_DV_Const_SharedPtrDeleter
				(
					IntPtr wrappedObj
				);

	}
}
