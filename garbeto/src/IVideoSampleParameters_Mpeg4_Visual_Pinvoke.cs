/*
 * Declares the garbetoCore.dll entry points for Mpeg4 Visual video sample parameters: a
 * SharedPtrDeleter for each of the Const and Mutable forms, and a conversion from a mutable
 * pointer to a const one.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
    internal class IVideoSampleParameters_Mpeg4_Visual_Const_Pinvoke
    {
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IVideoSampleParameters_Mpeg4_Visual_Const_SharedPtrDeleter(IntPtr wrappedObj);
    }

    internal class IVideoSampleParameters_Mpeg4_Visual_Mutable_Pinvoke
    {
        /// <summary>
        /// Returns the const pointer directly as an IntPtr, with no garbetoResult status.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr garbetoCore_garbeto_IVideoSampleParameters_Mpeg4_Visual_ConvertMutableToConst(IntPtr mutableObject);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IVideoSampleParameters_Mpeg4_Visual_Mutable_SharedPtrDeleter(IntPtr wrappedObj);
    }
}
