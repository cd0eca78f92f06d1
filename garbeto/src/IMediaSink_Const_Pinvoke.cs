/*
 * Binds the single native garbetoCore.dll export for the const media sink handle, which is held as
 * an IntPtr.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
    internal class IMediaSink_Const_Pinvoke
    {
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IMediaSink_Const_SharedPtrDeleter(IntPtr /*qualaza::IMediaSink_Const::SharedPtr* */  wrappedObj); 
    }
}
