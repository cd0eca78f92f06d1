/*
 * Binds only the release entry point for a read-only MPEG audio sample parameter handle, with no
 * accessors.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;


namespace garbeto
{
	internal class IAudioSampleParameters_Mpeg_Const_Pinvoke
	{

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern void garbetoCore_IAudioSampleParameters_Mpeg_Const_SharedPtrDeleter (System.IntPtr wrappedObj);

	}
}
