namespace garbeto
{
    using System;
    using System.Runtime.InteropServices;

    internal class IVideoParameters_H264_Mutable_Pinvoke
    {
        // The following method returns the pointer for dotnet_wrapper of ptr1Object
        [DllImport (dllName:"garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint= "garbetoCore_garbeto_IVideoParameters_H264_ConvertMutableToConst")]
        public static extern System.IntPtr garbetoCore_garbeto_IVideoParameters_H264_ConvertMutableToConst(System.IntPtr mutableObject);

        // The following method is the SharedPtrDeleter function for smart pointer std::shared_ptr<garbeto::uxr::IVideoParameters_H264_Mutable>
        [DllImport (dllName:"garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint= "garbetoCore_IVideoParameters_H264_Mutable_SharedPtrDeleter")]
        public static extern void garbetoCore_IVideoParameters_H264_Mutable_SharedPtrDeleter(System.IntPtr wrappedObj);

        // The following method is the wrapped method for garbeto::uxr::IVideoParameters_H264_Mutable::getBitsDepth()
        [DllImport (dllName:"garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint= "garbetoCore_IVideoParameters_H264_Mutable_GetBitsDepth")]
        public static extern garbeto.garbetoResult garbetoCore_IVideoParameters_H264_Mutable_GetBitsDepth(System.IntPtr This, out byte returnValue);

        // The following method is the wrapped method for garbeto::uxr::IVideoParameters_H264_Mutable::setBitsDepth(uint8_t)
        [DllImport (dllName:"garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint= "garbetoCore_IVideoParameters_H264_Mutable_SetBitsDepth")]
        public static extern garbeto.garbetoResult garbetoCore_IVideoParameters_H264_Mutable_SetBitsDepth(System.IntPtr This, byte value);

        // The following method is the wrapped method for garbeto::uxr::IVideoParameters_H264_Mutable::getVideoFrameType()
        [DllImport (dllName:"garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint= "garbetoCore_IVideoParameters_H264_Mutable_GetVideoFrameType")]
        public static extern garbeto.garbetoResult garbetoCore_IVideoParameters_H264_Mutable_GetVideoFrameType(System.IntPtr This, out int returnValue);

        // The following method is the wrapped method for garbeto::uxr::IVideoParameters_H264_Mutable::setVideoFrameType(VIDEO_FRAME_TYPE)
        [DllImport (dllName:"garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint= "garbetoCore_IVideoParameters_H264_Mutable_SetVideoFrameType")]
        public static extern garbeto.garbetoResult garbetoCore_IVideoParameters_H264_Mutable_SetVideoFrameType(System.IntPtr This, int value);

        // The following method is the wrapped method for garbeto::uxr::IVideoParameters_H264_Mutable::getH264Codec()
        [DllImport (dllName:"garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint= "garbetoCore_IVideoParameters_H264_Mutable_GetH264Codec")]
        public static extern garbeto.garbetoResult garbetoCore_IVideoParameters_H264_Mutable_GetH264Codec(System.IntPtr This, out int returnValue);

        // The following method is the wrapped method for garbeto::uxr::IVideoParameters_H264_Mutable::setH264Codec(H264_CODECS)
        [DllImport (dllName:"garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint= "garbetoCore_IVideoParameters_H264_Mutable_SetH264Codec")]
        public static extern garbeto.garbetoResult garbetoCore_IVideoParameters_H264_Mutable_SetH264Codec(System.IntPtr This, int value);

        // The following method is the wrapped method for garbeto::uxr::IVideoParameters_H264_Mutable::getTemporalOffset()
        [DllImport (dllName:"garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint= "garbetoCore_IVideoParameters_H264_Mutable_GetTemporalOffset")]
        public static extern garbeto.garbetoResult garbetoCore_IVideoParameters_H264_Mutable_GetTemporalOffset(System.IntPtr This, out int returnValue);

        // The following method is the wrapped method for garbeto::uxr::IVideoParameters_H264_Mutable::setTemporalOffset(int32_t)
        [DllImport (dllName:"garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint= "garbetoCore_IVideoParameters_H264_Mutable_SetTemporalOffset")]
        public static extern garbeto.garbetoResult garbetoCore_IVideoParameters_H264_Mutable_SetTemporalOffset(System.IntPtr This, int value);

        // The following method is the wrapped method for garbeto::uxr::IVideoParameters_H264_Mutable::getVideoCodecFamily()
        [DllImport (dllName:"garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint= "garbetoCore_IVideoParameters_H264_Mutable_GetVideoCodecFamily")]
        public static extern garbeto.garbetoResult garbetoCore_IVideoParameters_H264_Mutable_GetVideoCodecFamily(System.IntPtr This, out int returnValue);

        // The following method is the wrapped method for garbeto::uxr::IVideoParameters_H264_Mutable::getCodecVariant()
        [DllImport (dllName:"garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint= "garbetoCore_IVideoParameters_H264_Mutable_GetCodecVariant")]
        public static extern garbeto.garbetoResult garbetoCore_IVideoParameters_H264_Mutable_GetCodecVariant(System.IntPtr This, out int returnValue);

        // The following method is the wrapped method for garbeto::uxr::IVideoParameters_H264_Mutable::getVideoChroma()
        [DllImport (dllName:"garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint= "garbetoCore_IVideoParameters_H264_Mutable_GetVideoChroma")]
        public static extern garbeto.garbetoResult garbetoCore_IVideoParameters_H264_Mutable_GetVideoChroma(System.IntPtr This, out int returnValue);

        // The following method is the wrapped method for garbeto::uxr::IVideoParameters_H264_Mutable::getVideoStoredWidth()
        [DllImport (dllName:"garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint= "garbetoCore_IVideoParameters_H264_Mutable_GetVideoStoredWidth")]
        public static extern garbeto.garbetoResult garbetoCore_IVideoParameters_H264_Mutable_GetVideoStoredWidth(System.IntPtr This, out uint returnValue);

        // The following method is the wrapped method for garbeto::uxr::IVideoParameters_H264_Mutable::getVideoStoredHeight()
        [DllImport (dllName:"garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint= "garbetoCore_IVideoParameters_H264_Mutable_GetVideoStoredHeight")]
        public static extern garbeto.garbetoResult garbetoCore_IVideoParameters_H264_Mutable_GetVideoStoredHeight(System.IntPtr This, out uint returnValue);

        // The following method is the wrapped method for garbeto::uxr::IVideoParameters_H264_Mutable::copyFrom(const std::shared_ptr<garbeto::uxr::IVideoParameters_H264_Const> &)
        [DllImport (dllName:"garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint= "garbetoCore_IVideoParameters_H264_Mutable_CopyFrom")]
        public static extern garbeto.garbetoResult garbetoCore_IVideoParameters_H264_Mutable_CopyFrom(System.IntPtr This, System.IntPtr frame);

        // The following method is the wrapped method for garbeto::uxr::IVideoParameters_H264_Mutable::getPrettyPrint(__garbeto_uint32_t)
        [DllImport (dllName:"garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint= "garbetoCore_IVideoParameters_H264_Mutable_GetPrettyPrint")]
        public static extern garbeto.garbetoResult garbetoCore_IVideoParameters_H264_Mutable_GetPrettyPrint(System.IntPtr This, out garbeto.garbetoString returnValue, uint numberOfSpaces);

    }
}
