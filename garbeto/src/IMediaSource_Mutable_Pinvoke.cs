/*
 * Binds the native garbetoCore.dll exports for the mutable media source: deriving a const handle,
 * handing its handle to the deleter export, pulling a sample and reading its defined outputs.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
    internal class IMediaSource_Mutable_Pinvoke
    {
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr /* garbeto::IMediaSource_Const::SharedPtr */garbetoCore_garbeto_IMediaSource_ConvertMutableToConst(IntPtr mutableObject);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IMediaSource_Mutable_SharedPtrDeleter(IntPtr /*qualaza::IMediaSource_Mutable::SharedPtr* */  wrappedObj); 

        /// <summary>
        /// Both getters follow one pattern: garbetoResult carries the status, and the out IntPtr
        /// carries the object, which here is a sample handle.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMediaSource_Mutable_GetSample(IntPtr /* qualaza::IMediaSource_Mutable::SharedPtr* */ This, out IntPtr returnValue /* garbeto::ISample::SharedPtr* */);

        /// <summary>
        /// Unlike GetSample, this out handle is annotated as a vector of output configurations
        /// rather than as a single shared pointer.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMediaSource_Mutable_GetDefinedOutput(IntPtr /* qualaza::IMediaSource_Mutable::SharedPtr* */ This, out IntPtr returnValue /* garbeto::IMediaOutputConfigVector* */);
    }
}
