/*
 * Declares garbetoCore.dll imports for MPEG-1 video sample parameter handles: a deleter for the
 * const form, and for the mutable form a deleter plus a conversion that returns a const handle.
 */
using System;
using System.Runtime.InteropServices;   // For DllImport

namespace garbeto
{   // This is a private class
    internal class IVideoSampleParameters_Mpeg1_Const_Pinvoke
    {
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IVideoSampleParameters_Mpeg1_Const_SharedPtrDeleter(IntPtr wrappedObj);
    }

    internal class IVideoSampleParameters_Mpeg1_Mutable_Pinvoke
    {
        /// <summary>
        /// Returns the const handle as a bare IntPtr with no status value.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr garbetoCore_garbeto_IVideoSampleParameters_Mpeg1_ConvertMutableToConst(IntPtr mutableObject);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IVideoSampleParameters_Mpeg1_Mutable_SharedPtrDeleter(IntPtr wrappedObj);
    }
}
