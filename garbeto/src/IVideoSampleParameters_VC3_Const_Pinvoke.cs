/*
 * Declares one import for a const VC3 sample parameter object, which releases its native handle;
 * this class exposes no getters.
 */
#pragma warning disable 1591

namespace garbeto
{
	using System;
	using System.Runtime.InteropServices;
	
	internal class IVideoSampleParameters_VC3_Const_Pinvoke
	{
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoSampleParameters_VC3_Const_SharedPtrDeleter")]
		public static extern void garbetoCore_IVideoSampleParameters_VC3_Const_SharedPtrDeleter(IntPtr wrappedObj);
	}
	
}

#pragma warning restore 1591
