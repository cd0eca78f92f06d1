/*
 * Declares the read-only native entry points in garbetoCore.dll for VC-3 video parameter handles,
 * all using the Cdecl convention. Apart from the deleter, each call takes the handle first,
 * returns a garbetoResult and delivers its value through an out parameter. GetDNxQuality is the
 * one getter these VC-3 calls have that the VC-1 sets lack, and the rest have the same shapes as
 * the VC-1 Const calls.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
    class IVideoParameters_VC3_Const_Pinvoke
    {
        /// <summary>
        /// The deleter returns no garbetoResult, unlike every other call in this class.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IVideoParameters_VC3_Const_SharedPtrDeleter(IntPtr wrappedObj);

        /// <summary>
        /// Check the returned garbetoResult before using returnValue.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_VC3_Const_GetDNxQuality(IntPtr This,
                  out int returnValue);

        /// <summary>
        /// Family, variant and chroma are all marshalled as int, so whatever the native side writes
        /// arrives as a raw number.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_VC3_Const_GetVideoCodecFamily(IntPtr This,
                  out int returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_VC3_Const_GetCodecVariant(IntPtr This,
                  out int returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_VC3_Const_GetVideoChroma(IntPtr This,
                  out int returnValue);

        /// <summary>
        /// Width is a uint, so a value above int.MaxValue is kept intact here but would overflow if
        /// cast to int.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_VC3_Const_GetVideoStoredWidth(IntPtr This,
                  out uint returnValue);

        /// <summary>
        /// Height is marshalled as a uint, the same way as width.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_VC3_Const_GetVideoStoredHeight(IntPtr This,
                  out uint returnValue);

        /// <summary>
        /// The text comes back through the out garbetoString, and numberOfSpaces is unsigned, so it
        /// cannot be negative.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_VC3_Const_GetPrettyPrint(IntPtr This,
                  out garbetoString returnValue,
                  uint numberOfSpaces);
    }
}
