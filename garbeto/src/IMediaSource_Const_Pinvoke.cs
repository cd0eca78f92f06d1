/*
 * Binds the single native garbetoCore.dll export for the const media source handle, which is held
 * as an IntPtr.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
    internal class IMediaSource_Const_Pinvoke
    {
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IMediaSource_Const_SharedPtrDeleter(IntPtr /*qualaza::IMediaSource_Const::SharedPtr* */  wrappedObj); 
    }
}
