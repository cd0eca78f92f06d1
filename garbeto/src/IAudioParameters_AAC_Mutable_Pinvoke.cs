using garbeto;
using System;
using System.Security;

namespace garbeto
{
    // Disable the following warnings in auto-generated code:
    // 1591 - Disable "Missing XML comment for publicly visible type or member"
    // 1573 - Disable "Missing XML comment for method parameter"
    #pragma warning disable 1591, 1573

    // This is a PINvoke class which has an exact 1-1 mapping to a C API. It is not meant to be used directly.
    // It serves as a basis for building a .NET wrapper around the C API.

    // There is more than one way to manage ownership between .NET and the C API.
    // For wrapping the garbeto C API, the convention is to use reference counting. This allows easier sharing of
    // objects that originate in the C API.


    // You normally won't call this class directly. A IAudioParameters_AAC_Mutable instance is returned instead.
    internal class IAudioParameters_AAC_Mutable_Pinvoke
    {
        // This function is an internal utility that converts a mutable handle to a non-mutable handle.
        // The C API will perform two tasks:
        // 1) It will convert the mutable handle into its equivalent const handle
        // 2) It will increment the reference count
        [System.Runtime.InteropServices.DllImportAttribute("garbetoCore.dll", EntryPoint = "garbetoCore_garbeto_IAudioParameters_AAC_ConvertMutableToConst", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        
            public static extern System.IntPtr garbetoCore_garbeto_IAudioParameters_AAC_ConvertMutableToConst(System.IntPtr mutableObject);
        

        // This internal function decrements the wrapped object's ref count and is used as a shared_ptr deleter.
        [System.Runtime.InteropServices.DllImportAttribute("garbetoCore.dll", EntryPoint = "garbetoCore_IAudioParameters_AAC_Mutable_SharedPtrDeleter", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        
            public static extern void garbetoCore_IAudioParameters_AAC_Mutable_SharedPtrDeleter(System.IntPtr wrappedObj);
        

        // Return the number of channels in a packet. An error will be returned if this value is not set first.
        [System.Runtime.InteropServices.DllImportAttribute("garbetoCore.dll", EntryPoint = "garbetoCore_IAudioParameters_AAC_Mutable_GetNumberOfChannelsPerPacket", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        
            public static extern garbetoResult garbetoCore_IAudioParameters_AAC_Mutable_GetNumberOfChannelsPerPacket(System.IntPtr This, out uint returnValue);
        
        // Set the number of channels in a packet.
        [System.Runtime.InteropServices.DllImportAttribute("garbetoCore.dll", EntryPoint = "garbetoCore_IAudioParameters_AAC_Mutable_SetNumberOfChannelsPerPacket", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        
            public static extern garbetoResult garbetoCore_IAudioParameters_AAC_Mutable_SetNumberOfChannelsPerPacket(System.IntPtr This, uint value);
        

        // Return the number of samples in a packet. An error will be returned if this value is not set first.
        [System.Runtime.InteropServices.DllImportAttribute("garbetoCore.dll", EntryPoint = "garbetoCore_IAudioParameters_AAC_Mutable_GetNumberOfSamplesPerPacket", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        
            public static extern garbetoResult garbetoCore_IAudioParameters_AAC_Mutable_GetNumberOfSamplesPerPacket(System.IntPtr This, out uint returnValue);
        
        // Set the number of samples in a packet.
        [System.Runtime.InteropServices.DllImportAttribute("garbetoCore.dll", EntryPoint = "garbetoCore_IAudioParameters_AAC_Mutable_SetNumberOfSamplesPerPacket", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        
            public static extern garbetoResult garbetoCore_IAudioParameters_AAC_Mutable_SetNumberOfSamplesPerPacket(System.IntPtr This, uint value);
        

        // Return the Bit Rate. An error will be returned if this value is not set first.
        [System.Runtime.InteropServices.DllImportAttribute("garbetoCore.dll", EntryPoint = "garbetoCore_IAudioParameters_AAC_Mutable_GetBitRate", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        
            public static extern garbetoResult garbetoCore_IAudioParameters_AAC_Mutable_GetBitRate(System.IntPtr This, out uint returnValue);
        
        // Set the Bit Rate.
        [System.Runtime.InteropServices.DllImportAttribute("garbetoCore.dll", EntryPoint = "garbetoCore_IAudioParameters_AAC_Mutable_SetBitRate", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        
            public static extern garbetoResult garbetoCore_IAudioParameters_AAC_Mutable_SetBitRate(System.IntPtr This, uint value);
        

        // Return the Bits Per Sample. An error will be returned if this value is not set first.
        [System.Runtime.InteropServices.DllImportAttribute("garbetoCore.dll", EntryPoint = "garbetoCore_IAudioParameters_AAC_Mutable_GetBitsPerSample", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        
            public static extern garbetoResult garbetoCore_IAudioParameters_AAC_Mutable_GetBitsPerSample(System.IntPtr This, out uint returnValue);
        
        // Set the Bits Per Sample.
        [System.Runtime.InteropServices.DllImportAttribute("garbetoCore.dll", EntryPoint = "garbetoCore_IAudioParameters_AAC_Mutable_SetBitsPerSample", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        
            public static extern garbetoResult garbetoCore_IAudioParameters_AAC_Mutable_SetBitsPerSample(System.IntPtr This, uint value);
        
        // Set the audio sample rate. The audio sample rate should be between 8 and 192 kHZ.
        [System.Runtime.InteropServices.DllImportAttribute("garbetoCore.dll", EntryPoint = "garbetoCore_IAudioParameters_AAC_Mutable_SetAudioSampleRate", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        
            public static extern garbetoResult garbetoCore_IAudioParameters_AAC_Mutable_SetAudioSampleRate(System.IntPtr This, uint audioSampleRate);
        

        // Returns true if the object's properties are a match. Will return False if the other object's properties are
        // NOT a match.
        // 
        // This function will save an application a lot of time and effort in determining if if a specific object
        // is of a certain type.
        [System.Runtime.InteropServices.DllImportAttribute("garbetoCore.dll", EntryPoint = "garbetoCore_IAudioParameters_AAC_Mutable_IsEqual", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        
            public static extern garbetoResult garbetoCore_IAudioParameters_AAC_Mutable_IsEqual(System.IntPtr This, out int returnValue, System.IntPtr other);
        

        // Returns the audio codec family for this instance
        [System.Runtime.InteropServices.DllImportAttribute("garbetoCore.dll", EntryPoint = "garbetoCore_IAudioParameters_AAC_Mutable_GetAudioCodecFamily", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        
            public static extern garbetoResult garbetoCore_IAudioParameters_AAC_Mutable_GetAudioCodecFamily(System.IntPtr This, out int returnValue);
        
        // Return the audio sample rate. An error will be returned if this value is not set first.
        [System.Runtime.InteropServices.DllImportAttribute("garbetoCore.dll", EntryPoint = "garbetoCore_IAudioParameters_AAC_Mutable_GetAudioSampleRate", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        
            public static extern garbetoResult garbetoCore_IAudioParameters_AAC_Mutable_GetAudioSampleRate(System.IntPtr This, out uint returnValue);
        

        // Copies the settings from another IAudioParameters_AAC object
        [System.Runtime.InteropServices.DllImportAttribute("garbetoCore.dll", EntryPoint = "garbetoCore_IAudioParameters_AAC_Mutable_CopyFrom", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        
            public static extern garbetoResult garbetoCore_IAudioParameters_AAC_Mutable_CopyFrom(System.IntPtr This, System.IntPtr frame);
        

        // This function is a bit of a misnomer. It returns the object's properties as an XML
        // formatted string. This can be useful for debugging purposes. This function will
        // indent the output by no spaces, so the XML will display on a tight left margin.
        [System.Runtime.InteropServices.DllImportAttribute("garbetoCore.dll", EntryPoint = "garbetoCore_IAudioParameters_AAC_Mutable_GetPrettyPrint", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        
            public static extern garbetoResult garbetoCore_IAudioParameters_AAC_Mutable_GetPrettyPrint(System.IntPtr This, out garbetoString returnValue);
        

        // This function is a bit of a misnomer. It returns the object's properties as an XML
        // formatted string. This can be useful for debugging purposes. This function takes
        // a parameter for indenting the output by a certain number of spaces.
        [System.Runtime.InteropServices.DllImportAttribute("garbetoCore.dll", EntryPoint = "garbetoCore_IAudioParameters_AAC_Mutable_GetPrettyPrint_numberOfSpaces", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        
            public static extern garbetoResult garbetoCore_IAudioParameters_AAC_Mutable_GetPrettyPrint_numberOfSpaces(System.IntPtr This, out garbetoString returnValue, uint numberOfSpaces);
        
    }
}
