using garbeto;
using System;
using System.Security;

#pragma warning disable 1591, 1573

namespace garbeto
{
    // This is a PINvoke class which has an exact 1-1 mapping to a C API. It is not meant to be used directly.
    // It serves as a basis for building a .NET wrapper around the C API.

    // There is more than one way to manage ownership between .NET and the C API.
    // For wrapping the garbeto C API, the convention is to use reference counting. This allows easier sharing of
    // objects that originate in the C API.


    // You normally won't call this class directly. A IAudioParameters_A_LAW_Const instance is returned instead.
    internal class IAudioParameters_A_LAW_Const_Pinvoke
    {
        // This internal function decrements the wrapped object's ref count and is used as a shared_ptr deleter.
        [System.Runtime.InteropServices.DllImportAttribute("garbetoCore.dll", EntryPoint = "garbetoCore_IAudioParameters_A_LAW_Const_SharedPtrDeleter", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        
            public static extern void garbetoCore_IAudioParameters_A_LAW_Const_SharedPtrDeleter(System.IntPtr wrappedObj);
        

        // Returns the audio codec family for this instance
        [System.Runtime.InteropServices.DllImportAttribute("garbetoCore.dll", EntryPoint = "garbetoCore_IAudioParameters_A_LAW_Const_GetAudioCodecFamily", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        
            public static extern garbetoResult garbetoCore_IAudioParameters_A_LAW_Const_GetAudioCodecFamily(System.IntPtr This, out int returnValue);
        
        // Return the audio sample rate for the A-law audio samples. A sampling rate of 8000 Hz is the default.
        // This function will always succeed and return a valid sample rate.
        [System.Runtime.InteropServices.DllImportAttribute("garbetoCore.dll", EntryPoint = "garbetoCore_IAudioParameters_A_LAW_Const_GetAudioSampleRate", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        
            public static extern garbetoResult garbetoCore_IAudioParameters_A_LAW_Const_GetAudioSampleRate(System.IntPtr This, out uint returnValue);

        // This function is a bit of a misnomer. It returns the object's properties as an XML
        // formatted string. This can be useful for debugging purposes. This function will
        // indent the output by no spaces, so the XML will display on a tight left margin.
        [System.Runtime.InteropServices.DllImportAttribute("garbetoCore.dll", EntryPoint = "garbetoCore_IAudioParameters_A_LAW_Const_GetPrettyPrint", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        
            public static extern garbetoResult garbetoCore_IAudioParameters_A_LAW_Const_GetPrettyPrint(System.IntPtr This, out garbetoString returnValue);
        

        // This function is a bit of a misnomer. It returns the object's properties as an XML
        // formatted string. This can be useful for debugging purposes. This function takes
        // a parameter for indenting the output by a certain number of spaces.
        [System.Runtime.InteropServices.DllImportAttribute("garbetoCore.dll", EntryPoint = "garbetoCore_IAudioParameters_A_LAW_Const_GetPrettyPrint_numberOfSpaces", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        
            public static extern garbetoResult garbetoCore_IAudioParameters_A_LAW_Const_GetPrettyPrint_numberOfSpaces(System.IntPtr This, out garbetoString returnValue, uint numberOfSpaces);
    }
}
