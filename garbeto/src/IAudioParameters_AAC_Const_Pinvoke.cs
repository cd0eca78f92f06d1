namespace garbeto
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// P/Invoke bindings for the read-only AAC audio parameters. There are getters but no setters.
    /// Each returns a garbetoResult status, with the value in an out parameter. Channels per packet,
    /// samples per packet, bit rate, bits per sample and sample rate are all unsigned 32-bit
    /// values. The codec family crosses as int, so its managed enum must match the native
    /// numbering. The two getPrettyPrint overloads need separate entry points because exported C
    /// functions cannot be overloaded. The second one adds a numberOfSpaces argument to control
    /// indentation. The Cdecl convention and the exact EntryPoint strings must match the native
    /// library's exports.
    /// </summary>
    internal class IAudioParameters_AAC_Const_Pinvoke
    {
        // The following method is the SharedPtrDeleter function for smart pointer std::shared_ptr<garbeto::uxr::IAudioParameters_AAC_Const>
        [DllImport (dllName:"garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint= "garbetoCore_IAudioParameters_AAC_Const_SharedPtrDeleter")]
        public static extern void garbetoCore_IAudioParameters_AAC_Const_SharedPtrDeleter(System.IntPtr wrappedObj);

        // The following method is the wrapped method for garbeto::uxr::IAudioParameters_AAC_Const::getNumberOfChannelsPerPacket()
        [DllImport (dllName:"garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint= "garbetoCore_IAudioParameters_AAC_Const_GetNumberOfChannelsPerPacket")]
        public static extern garbeto.garbetoResult garbetoCore_IAudioParameters_AAC_Const_GetNumberOfChannelsPerPacket(System.IntPtr This, out uint returnValue);

        // The following method is the wrapped method for garbeto::uxr::IAudioParameters_AAC_Const::getNumberOfSamplesPerPacket()
        [DllImport (dllName:"garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint= "garbetoCore_IAudioParameters_AAC_Const_GetNumberOfSamplesPerPacket")]
        public static extern garbeto.garbetoResult garbetoCore_IAudioParameters_AAC_Const_GetNumberOfSamplesPerPacket(System.IntPtr This, out uint returnValue);

        // The following method is the wrapped method for garbeto::uxr::IAudioParameters_AAC_Const::getBitRate()
        [DllImport (dllName:"garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint= "garbetoCore_IAudioParameters_AAC_Const_GetBitRate")]
        public static extern garbeto.garbetoResult garbetoCore_IAudioParameters_AAC_Const_GetBitRate(System.IntPtr This, out uint returnValue);

        // The following method is the wrapped method for garbeto::uxr::IAudioParameters_AAC_Const::getBitsPerSample()
        [DllImport (dllName:"garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint= "garbetoCore_IAudioParameters_AAC_Const_GetBitsPerSample")]
        public static extern garbeto.garbetoResult garbetoCore_IAudioParameters_AAC_Const_GetBitsPerSample(System.IntPtr This, out uint returnValue);

        // The following method is the wrapped method for garbeto::uxr::IAudioParameters_AAC_Const::getAudioCodecFamily()
        [DllImport (dllName:"garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint= "garbetoCore_IAudioParameters_AAC_Const_GetAudioCodecFamily")]
        public static extern garbeto.garbetoResult garbetoCore_IAudioParameters_AAC_Const_GetAudioCodecFamily(System.IntPtr This, out int returnValue);

        // The following method is the wrapped method for garbeto::uxr::IAudioParameters_AAC_Const::getAudioSampleRate()
        [DllImport (dllName:"garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint= "garbetoCore_IAudioParameters_AAC_Const_GetAudioSampleRate")]
        public static extern garbeto.garbetoResult garbetoCore_IAudioParameters_AAC_Const_GetAudioSampleRate(System.IntPtr This, out uint returnValue);

        // The following method is the wrapped method for garbeto::uxr::IAudioParameters_AAC_Const::getPrettyPrint()
        [DllImport (dllName:"garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint= "garbetoCore_IAudioParameters_AAC_Const_GetPrettyPrint")]
        public static extern garbeto.garbetoResult garbetoCore_IAudioParameters_AAC_Const_GetPrettyPrint(System.IntPtr This, out garbeto.garbetoString returnValue);

        // The following method is the wrapped method for garbeto::uxr::IAudioParameters_AAC_Const::getPrettyPrint(__garbeto_uint32_t)
        [DllImport (dllName:"garbetoCore.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint= "garbetoCore_IAudioParameters_AAC_Const_GetPrettyPrint_numberOfSpaces")]
        public static extern garbeto.garbetoResult garbetoCore_IAudioParameters_AAC_Const_GetPrettyPrint_numberOfSpaces(System.IntPtr This, out garbeto.garbetoString returnValue, uint numberOfSpaces);

    }
}
