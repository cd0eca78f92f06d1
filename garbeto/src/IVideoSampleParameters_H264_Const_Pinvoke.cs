namespace garbeto
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Only the deleter is bound here, so a const sample-parameters handle can be released but not
    /// read through these bindings.
    /// </summary>
    internal class IVideoSampleParameters_H264_Const_Pinvoke
    {
        // The following method is the SharedPtrDeleter function for smart pointer std::shared_ptr<garbeto::uxr::IVideoSampleParameters_H264_Const>
        [DllImport (dllName:"garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint= "garbetoCore_IVideoSampleParameters_H264_Const_SharedPtrDeleter")]
        public static extern void garbetoCore_IVideoSampleParameters_H264_Const_SharedPtrDeleter(System.IntPtr wrappedObj);

    }
}
