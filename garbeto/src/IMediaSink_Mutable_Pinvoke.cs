/*
 * Binds the native garbetoCore.dll exports for the mutable media sink: deriving a const handle,
 * handing its handle to the deleter export, pushing samples, and setting and reading its input
 * configuration. Each call takes the sink handle first, as This.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
    internal class IMediaSink_Mutable_Pinvoke
    {
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr /* garbeto::IMediaSink_Const::SharedPtr */garbetoCore_garbeto_IMediaSink_ConvertMutableToConst(IntPtr mutableObject);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IMediaSink_Mutable_SharedPtrDeleter(IntPtr /*qualaza::IMediaSink_Mutable::SharedPtr* */  wrappedObj); 

        /// <summary>
        /// The sample is passed as an IntPtr that its annotation marks as a const shared-pointer
        /// reference. The call returns only a status.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMediaSink_Mutable_PushSample(IntPtr /* qualaza::IMediaSink_Mutable::SharedPtr* */ This, IntPtr /* const garbeto::ISample::SharedPtr& */ sample);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMediaSink_Mutable_DefineInput(IntPtr /* qualaza::IMediaSink_Mutable::SharedPtr* */ This, IntPtr /* const garbeto::IMediaInputConfig::SharedPtr& */ inputConfig);

        /// <summary>
        /// The status comes back as the return value, and the configuration handle is written to
        /// the out parameter, which is annotated as an input-config shared pointer.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IMediaSink_Mutable_GetDefinedInput(IntPtr /* qualaza::IMediaSink_Mutable::SharedPtr* */ This, out IntPtr returnValue /* garbeto::IMediaInputConfig::SharedPtr* */);
    }
}
