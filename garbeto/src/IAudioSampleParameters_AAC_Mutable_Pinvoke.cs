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


    // You normally won't call this class directly. A IAudioSampleParameters_AAC_Mutable instance is returned instead.
    internal class IAudioSampleParameters_AAC_Mutable_Pinvoke
    {
        // This function is an internal utility that converts a mutable handle to a non-mutable handle.
        // The C API will perform two tasks:
        // 1) It will convert the mutable handle into its equivalent const handle
        // 2) It will increment the reference count
        [System.Runtime.InteropServices.DllImportAttribute("garbetoCore.dll", EntryPoint = "garbetoCore_garbeto_IAudioSampleParameters_AAC_ConvertMutableToConst", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        
            public static extern System.IntPtr garbetoCore_garbeto_IAudioSampleParameters_AAC_ConvertMutableToConst(System.IntPtr mutableObject);
        

        // This internal function decrements the wrapped object's ref count and is used as a shared_ptr deleter.
        [System.Runtime.InteropServices.DllImportAttribute("garbetoCore.dll", EntryPoint = "garbetoCore_IAudioSampleParameters_AAC_Mutable_SharedPtrDeleter", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        
            public static extern void garbetoCore_IAudioSampleParameters_AAC_Mutable_SharedPtrDeleter(System.IntPtr wrappedObj);
        
    }
}
