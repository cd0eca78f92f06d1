namespace garbeto
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Holds only conversion and release. The pointer from ConvertMutableToConst refers to the
    /// const interface, so it belongs with the const deleter rather than this one.
    /// </summary>
    internal class IVideoSampleParameters_H264_Mutable_Pinvoke
    {
        // The following method returns the pointer for dotnet_wrapper of ptr1Object
        [DllImport (dllName:"garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint= "garbetoCore_garbeto_IVideoSampleParameters_H264_ConvertMutableToConst")]
        public static extern System.IntPtr garbetoCore_garbeto_IVideoSampleParameters_H264_ConvertMutableToConst(System.IntPtr mutableObject);

        // The following method is the SharedPtrDeleter function for smart pointer std::shared_ptr<garbeto::uxr::IVideoSampleParameters_H264_Mutable>
        [DllImport (dllName:"garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint= "garbetoCore_IVideoSampleParameters_H264_Mutable_SharedPtrDeleter")]
        public static extern void garbetoCore_IVideoSampleParameters_H264_Mutable_SharedPtrDeleter(System.IntPtr wrappedObj);

    }
}
