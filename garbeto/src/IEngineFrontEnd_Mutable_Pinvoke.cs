/*
 * Binds the native garbetoCore.dll exports for the mutable engine front-end: deriving a const
 * handle from it, handing its handle to the deleter export, and running it. Handles cross the
 * boundary as opaque IntPtr values.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
    internal class IEngineFrontEnd_Mutable_Pinvoke
    {
        /// <summary>
        /// Takes the mutable handle and returns a second IntPtr, which its annotation marks as the
        /// const shared pointer.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr /* garbeto::IEngineFrontEnd_Const::SharedPtr */garbetoCore_garbeto_IEngineFrontEnd_ConvertMutableToConst(IntPtr mutableObject);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IEngineFrontEnd_Mutable_SharedPtrDeleter(IntPtr /*qualaza::IEngineFrontEnd_Mutable::SharedPtr* */  wrappedObj); 

        /// <summary>
        /// Cdecl must match how the export was built, because the caller then clears the arguments
        /// from the stack.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IEngineFrontEnd_Mutable_Run(IntPtr /* qualaza::IEngineFrontEnd_Mutable::SharedPtr* */ This);
    }
}
