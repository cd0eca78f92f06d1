/*
 * Binds the native garbetoCore.dll exports for the const sample container: handing its handle to
 * the deleter export and listing its audio or video samples. Each media kind has three exports:
 * one with no format, one with a format, and one with a format plus a list of incompatible
 * formats. An unmangled export name cannot be overloaded, so each argument set is bound under its
 * own name, built from its parameter names. The list comes back through an out
 * garbetoVoidPtrVector, and the status comes back through garbetoResult.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
    internal class ISampleContainer_Const_Pinvoke
    {
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_ISampleContainer_Const_SharedPtrDeleter(IntPtr /*garbeto::ga::ISampleContainer_Const::SharedPtr* */  wrappedObj); 

        /// <summary>
        /// Both parameters and incompatible_parameters are raw IntPtr values annotated as C++
        /// references. The caller therefore passes pointers to native AudioFormat data, not managed
        /// objects.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_ISampleContainer_Const_GetAudioSampleList_parameters_incompatible_parameters(IntPtr /* qualaza::garbeto::ga::ISampleContainer_Const::SharedPtr* */ This, out garbetoVoidPtrVector returnValue /* std::vector<void*>* */, IntPtr /* const garbeto::ga::AudioFormat& */ parameters, IntPtr /* const std::vector<garbeto::ga::AudioFormat>& */ incompatible_parameters);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_ISampleContainer_Const_GetAudioSampleList_parameters(IntPtr /* qualaza::garbeto::ga::ISampleContainer_Const::SharedPtr* */ This, out garbetoVoidPtrVector returnValue /* std::vector<void*>* */, IntPtr /* const garbeto::ga::AudioFormat& */ parameters);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_ISampleContainer_Const_GetAudioSampleList(IntPtr /* qualaza::garbeto::ga::ISampleContainer_Const::SharedPtr* */ This, out garbetoVoidPtrVector returnValue /* std::vector<void*>* */);

        /// <summary>
        /// Mirrors the audio exports with VideoFormat in place of AudioFormat. The returned vector
        /// is again annotated as holding untyped void pointers.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_ISampleContainer_Const_GetVideoSampleList_parameters_incompatible_parameters(IntPtr /* qualaza::garbeto::ga::ISampleContainer_Const::SharedPtr* */ This, out garbetoVoidPtrVector returnValue /* std::vector<void*>* */, IntPtr /* const garbeto::ga::VideoFormat& */ parameters, IntPtr /* const std::vector<garbeto::ga::VideoFormat>& */ incompatible_parameters);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_ISampleContainer_Const_GetVideoSampleList_parameters(IntPtr /* qualaza::garbeto::ga::ISampleContainer_Const::SharedPtr* */ This, out garbetoVoidPtrVector returnValue /* std::vector<void*>* */, IntPtr /* const garbeto::ga::VideoFormat& */ parameters);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_ISampleContainer_Const_GetVideoSampleList(IntPtr /* qualaza::garbeto::ga::ISampleContainer_Const::SharedPtr* */ This, out garbetoVoidPtrVector returnValue /* std::vector<void*>* */);
    }
}
