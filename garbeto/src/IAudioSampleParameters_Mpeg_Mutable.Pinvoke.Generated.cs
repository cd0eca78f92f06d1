/*
 * Binds two entry points for a changeable MPEG audio sample parameter handle: one that yields a
 * read-only counterpart handle, and one that releases the wrapped native object.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;


namespace garbeto
{
	internal class IAudioSampleParameters_Mpeg_Mutable_Pinvoke
	{

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern System.IntPtr garbetoCore_garbeto_IAudioSampleParameters_Mpeg_ConvertMutableToConst (System.IntPtr mutableObject);

		[DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern void garbetoCore_IAudioSampleParameters_Mpeg_Mutable_SharedPtrDeleter (System.IntPtr wrappedObj);

	}
}
