using System;
using System.Runtime.InteropServices;
using global::System;

namespace garbeto
{
	// This class (and its siblings) hold all of the platform dependent Pinvoke
	// code for the IVideoSampleParameters_DV_Mutable interface.	It is in this separate class to
	// allow for the developer to write their own platform dependent code for
	//specific application requirements
	internal class IVideoSampleParameters_DV_Mutable_Pinvoke
	{
		/// <summary>
		/// Returns a raw handle outside the garbage collector's reach; it must later be given to a
		/// deleter.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern IntPtr garbetoCore_garbeto_IVideoSampleParameters_DV_ConvertMutableToConst
				(
					IntPtr mutableObject
				);

		/// <summary>
		/// Call once per handle; the pointer is dead afterwards.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern void garbetoCore_IVideoSampleParameters_DV_Mutable_SharedPtrDeleter
				(
					IntPtr wrappedObj
				);

	}
}
