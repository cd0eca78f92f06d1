/*
 * Declares two imports for a mutable VC3 sample parameter handle: one converts it to a const
 * handle, and one releases it.
 */
#pragma warning disable 1591

namespace garbeto
{
	using System;
	using System.Runtime.InteropServices;
	
	internal class IVideoSampleParameters_VC3_Mutable_Pinvoke
	{
		/// <summary>
		/// Returns a raw IntPtr with no garbetoResult, so any check on the result falls to the
		/// caller.
		/// </summary>
		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_garbeto_IVideoSampleParameters_VC3_ConvertMutableToConst")]
		public static extern IntPtr garbetoCore_garbeto_IVideoSampleParameters_VC3_ConvertMutableToConst(IntPtr mutableObject);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint="garbetoCore_IVideoSampleParameters_VC3_Mutable_SharedPtrDeleter")]
		public static extern void garbetoCore_IVideoSampleParameters_VC3_Mutable_SharedPtrDeleter(IntPtr wrappedObj);
	}
	
}

#pragma warning restore 1591
