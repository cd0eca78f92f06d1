/*
 * Binds the single native garbetoCore.dll export for the const engine front-end handle, which
 * crosses the boundary as an opaque IntPtr.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
    internal class IEngineFrontEnd_Const_Pinvoke
    {
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IEngineFrontEnd_Const_SharedPtrDeleter(IntPtr /*qualaza::IEngineFrontEnd_Const::SharedPtr* */  wrappedObj); 
    }
}
