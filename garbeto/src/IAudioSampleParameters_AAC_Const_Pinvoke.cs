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


    // You normally won't call this class directly. A IAudioSampleParameters_AAC_Const instance is returned instead.
    internal class IAudioSampleParameters_AAC_Const_Pinvoke
    {
        // This internal function decrements the wrapped object's ref count and is used as a shared_ptr deleter.
        [System.Runtime.InteropServices.DllImportAttribute("garbetoCore.dll", EntryPoint = "garbetoCore_IAudioSampleParameters_AAC_Const_SharedPtrDeleter", CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        
            public static extern void garbetoCore_IAudioSampleParameters_AAC_Const_SharedPtrDeleter(System.IntPtr wrappedObj);
        
    }
}
