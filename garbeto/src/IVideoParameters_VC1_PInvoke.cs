/*
 * Declares the native entry points in garbetoCore.dll for VC-1 video parameter handles, split into
 * a read-only set and a mutable set that both take an IntPtr handle as their first argument. The
 * getters never hand back their value directly: each returns a garbetoResult and writes the value
 * through an out parameter, so the result is checked before the value is used. A mutable handle
 * can be passed to the conversion entry point, which returns an IntPtr, and each set has its own
 * deleter entry point.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
    /// <summary>
    /// Raw entry points for the read-only VC-1 parameter object. Every call takes the native handle
    /// as This, and Cdecl must match how garbetoCore.dll exports them or the stack is left unbalanced.
    /// </summary>
    class IVideoParameters_VC1_Const_Pinvoke
    {
        /// <summary>
        /// Takes the wrapped handle and returns nothing, so no status reports how the call went;
        /// mutable handles have their own deleter in the class below.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IVideoParameters_VC1_Const_SharedPtrDeleter(IntPtr wrappedObj);

        /// <summary>
        /// The codec family comes back as a plain int rather than an enum, and returnValue should
        /// only be used once the returned garbetoResult has been checked.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_VC1_Const_GetVideoCodecFamily(IntPtr This,
                  out int returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_VC1_Const_GetCodecVariant(IntPtr This,
                  out int returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_VC1_Const_GetVideoChroma(IntPtr This,
                  out int returnValue);

        /// <summary>
        /// Width and height are marshalled as uint, so they can be zero but never negative, and
        /// values above int.MaxValue would overflow if cast to int.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_VC1_Const_GetVideoStoredWidth(IntPtr This,
                  out uint returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_VC1_Const_GetVideoStoredHeight(IntPtr This,
                  out uint returnValue);

        /// <summary>
        /// The text arrives in a garbetoString that the native side writes, while numberOfSpaces is
        /// passed by value as an unsigned count.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_VC1_Const_GetPrettyPrint(IntPtr This,
                  out garbetoString returnValue,
                  uint numberOfSpaces);
    }
    /// <summary>
    /// Repeats the read-only getters under Mutable-prefixed exports and adds the conversion and
    /// CopyFrom calls.
    /// </summary>
    class IVideoParameters_VC1_Mutable_Pinvoke
    {
        /// <summary>
        /// Unlike the getters, this returns a bare IntPtr instead of a garbetoResult, so there is
        /// no status code to check.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern System.IntPtr garbetoCore_garbeto_IVideoParameters_VC1_ConvertMutableToConst(IntPtr mutableObject);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IVideoParameters_VC1_Mutable_SharedPtrDeleter(IntPtr wrappedObj);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_VC1_Mutable_GetVideoCodecFamily(IntPtr This,
                  out int returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_VC1_Mutable_GetCodecVariant(IntPtr This,
                  out int returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_VC1_Mutable_GetVideoChroma(IntPtr This,
                  out int returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_VC1_Mutable_GetVideoStoredWidth(IntPtr This,
                  out uint returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_VC1_Mutable_GetVideoStoredHeight(IntPtr This,
                  out uint returnValue);

        /// <summary>
        /// This is the only entry point here that takes a second handle, and its garbetoResult is
        /// its only output.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_VC1_Mutable_CopyFrom(IntPtr This,
                  IntPtr frame);

        /// <summary>
        /// The signature matches the Const pretty-print call, but it goes to the Mutable export, so
        /// the handle must be a mutable one.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_VC1_Mutable_GetPrettyPrint(IntPtr This,
                  out garbetoString returnValue,
                  uint numberOfSpaces);
    }
}
