/*
 * Declares the garbetoCore.dll entry points for VC-1 sample parameter handles: a deleter for
 * read-only handles, and a conversion call and a deleter for mutable handles. No getters are
 * declared, so these classes only cover conversion and deletion.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
    class IVideoSampleParameters_VC1_Const_Pinvoke
    {
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IVideoSampleParameters_VC1_Const_SharedPtrDeleter(IntPtr wrappedObj);
    }
    class IVideoSampleParameters_VC1_Mutable_Pinvoke
    {
        /// <summary>
        /// Returns a raw IntPtr with no garbetoResult to check.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr garbetoCore_garbeto_IVideoSampleParameters_VC1_ConvertMutableToConst(IntPtr mutableObject);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IVideoSampleParameters_VC1_Mutable_SharedPtrDeleter(IntPtr wrappedObj);
    }
}
