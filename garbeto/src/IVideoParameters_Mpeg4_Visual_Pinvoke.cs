/*
 * Declares the garbetoCore.dll entry points for Mpeg4 Visual video parameters in two forms, Const
 * and Mutable, each taking the native object as an IntPtr and using Cdecl. Both classes share the
 * same getters and each has its own SharedPtrDeleter. The Mutable class adds CopyFrom, which takes
 * a second native pointer, and a conversion that returns an IntPtr for the Const side.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
    /// <summary>
    /// The read-only side: the same getters as the Mutable class below, with no CopyFrom and no
    /// conversion.
    /// </summary>
    internal class IVideoParameters_Mpeg4_Visual_Const_Pinvoke
    {
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IVideoParameters_Mpeg4_Visual_Const_SharedPtrDeleter(IntPtr wrappedObj);

        /// <summary>
        /// Returns a garbetoResult status and writes the value through the out parameter, as every
        /// getter in this file does.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Mpeg4_Visual_Const_GetVideoCodecFamily(IntPtr This, out Int32 returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Mpeg4_Visual_Const_GetCodecVariant(IntPtr This, out Int32 returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Mpeg4_Visual_Const_GetVideoChroma(IntPtr This, out Int32 returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Mpeg4_Visual_Const_GetVideoStoredWidth(IntPtr This, out UInt32 returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Mpeg4_Visual_Const_GetVideoStoredHeight(IntPtr This, out UInt32 returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Mpeg4_Visual_Const_GetPrettyPrint(IntPtr This, out garbetoString returnValue, UInt32 numberOfSpaces);
    }

    /// <summary>
    /// The mutable side, whose pointers can be turned into Const ones through
    /// ConvertMutableToConst.
    /// </summary>
    internal class IVideoParameters_Mpeg4_Visual_Mutable_Pinvoke
    {
        /// <summary>
        /// Takes the mutable native pointer and returns an IntPtr for the Const class directly,
        /// with no garbetoResult, unlike the getters.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr garbetoCore_garbeto_IVideoParameters_Mpeg4_Visual_ConvertMutableToConst(IntPtr mutableObject);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IVideoParameters_Mpeg4_Visual_Mutable_SharedPtrDeleter(IntPtr wrappedObj);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Mpeg4_Visual_Mutable_GetVideoCodecFamily(IntPtr This, out Int32 returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Mpeg4_Visual_Mutable_GetCodecVariant(IntPtr This, out Int32 returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Mpeg4_Visual_Mutable_GetVideoChroma(IntPtr This, out Int32 returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Mpeg4_Visual_Mutable_GetVideoStoredWidth(IntPtr This, out UInt32 returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Mpeg4_Visual_Mutable_GetVideoStoredHeight(IntPtr This, out UInt32 returnValue);

        /// <summary>
        /// Takes two native pointers, This and frame, and returns only a status, with no out value.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Mpeg4_Visual_Mutable_CopyFrom(IntPtr This, IntPtr frame);

        /// <summary>
        /// numberOfSpaces is passed in and the text is returned as a garbetoString, as on the Const
        /// side.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Mpeg4_Visual_Mutable_GetPrettyPrint(IntPtr This, out garbetoString returnValue, UInt32 numberOfSpaces);
    }
}
