/*
 * Declares the garbetoCore.dll imports that read MPEG-1 video parameter objects held on the native
 * side and reached only through an IntPtr handle passed as This. A const and a mutable class
 * expose the same five getters and a pretty-print, each under its own export name. The mutable
 * class adds CopyFrom and a conversion that yields a const handle. Each class has its own deleter
 * import for the kind of handle it works on.
 */
using System;
using System.Runtime.InteropServices;   // For DllImport

namespace garbeto
{   // This is a private class
    /// <summary>
    /// Every getter returns a garbetoResult status; the out value is meaningful only when that
    /// status reports success.
    /// </summary>
    internal class IVideoParameters_Mpeg1_Const_Pinvoke
    {
        /// <summary>
        /// Releases a const handle; the getters below take the same kind of IntPtr as their This
        /// argument.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IVideoParameters_Mpeg1_Const_SharedPtrDeleter(IntPtr wrappedObj);

        /// <summary>
        /// The codec family crosses the boundary as a raw 4-byte Int32, not a managed enum, so any
        /// mapping to named values happens in the caller.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Mpeg1_Const_GetVideoCodecFamily(
            IntPtr This, 
            [Out] out Int32 returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Mpeg1_Const_GetCodecVariant(
            IntPtr This, 
            [Out] out Int32 returnValue);

        /// <summary>
        /// Chroma is returned the same way, as a plain Int32.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Mpeg1_Const_GetVideoChroma(
            IntPtr This, 
            [Out] out Int32 returnValue);

        /// <summary>
        /// Dimensions use UInt32 rather than the Int32 of the values above, so a width can never be
        /// negative on the managed side.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Mpeg1_Const_GetVideoStoredWidth(
            IntPtr This, 
            [Out] out UInt32 returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Mpeg1_Const_GetVideoStoredHeight(
            IntPtr This, 
            [Out] out UInt32 returnValue);

        /// <summary>
        /// numberOfSpaces sets the indentation of the description; the text is returned through a
        /// garbetoString struct marshalled by value.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Mpeg1_Const_GetPrettyPrint(
            IntPtr This,
		    [Out][MarshalAs(UnmanagedType.Struct)] out garbetoString returnValue,
            UInt32 numberOfSpaces);
    }

    /// <summary>
    /// Repeats the const getters under separate Mutable export names, so a mutable handle is passed
    /// to these entries rather than to the const class.
    /// </summary>
    internal class IVideoParameters_Mpeg1_Mutable_Pinvoke
    {
        /// <summary>
        /// Returns the const handle directly as an IntPtr with no garbetoResult status, unlike the
        /// getters; that handle is the kind the const class functions and deleter take.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr garbetoCore_garbeto_IVideoParameters_Mpeg1_ConvertMutableToConst(IntPtr mutableObject);

        /// <summary>
        /// Releases a mutable handle; a handle obtained from ConvertMutableToConst is a separate
        /// IntPtr.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IVideoParameters_Mpeg1_Mutable_SharedPtrDeleter(IntPtr wrappedObj);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Mpeg1_Mutable_GetVideoCodecFamily(
            IntPtr This,
            [Out] out Int32 returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Mpeg1_Mutable_GetCodecVariant(
            IntPtr This,
            [Out] out Int32 returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Mpeg1_Mutable_GetVideoChroma(
            IntPtr This,
            [Out] out Int32 returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Mpeg1_Mutable_GetVideoStoredWidth(
            IntPtr This,
            [Out] out UInt32 returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Mpeg1_Mutable_GetVideoStoredHeight(
            IntPtr This,
            [Out] out UInt32 returnValue);

        /// <summary>
        /// Takes the second object as another raw IntPtr; there is no out value, so the
        /// garbetoResult status is the only result.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Mpeg1_Mutable_CopyFrom(
            IntPtr This, 
            IntPtr frame);

        /// <summary>
        /// Same signature as the const GetPrettyPrint, with the description returned through a
        /// garbetoString struct and numberOfSpaces passed by value.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_Mpeg1_Mutable_GetPrettyPrint(
            IntPtr This,
		    [Out][MarshalAs(UnmanagedType.Struct)] out garbetoString returnValue,
            UInt32 numberOfSpaces);
    }
}
