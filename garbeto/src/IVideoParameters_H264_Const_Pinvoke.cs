/*
 * Declares the native entry points of garbetoCore.dll for a read-only set of H264 video
 * parameters, all using the Cdecl convention. Each getter takes the native object as an IntPtr
 * named This, writes its value through an out parameter and returns a garbetoResult.
 * SharedPtrDeleter takes the wrapped pointer and returns nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
    /// <summary>
    /// Internal, so only code in this assembly calls these entry points directly.
    /// </summary>
    internal class IVideoParameters_H264_Const_Pinvoke
    {
        /// <summary>
        /// The only entry here that returns no garbetoResult, so there is no status to check after
        /// it.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IVideoParameters_H264_Const_SharedPtrDeleter(IntPtr wrappedObj);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_H264_Const_GetBitsDepth(IntPtr This, out byte returnValue);

        /// <summary>
        /// Most values come back as Int32; only the bit depth (byte) and the stored width and
        /// height (UInt32) use other types.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_H264_Const_GetVideoFrameType(IntPtr This, out Int32 returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_H264_Const_GetH264Codec(IntPtr This, out Int32 returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_H264_Const_GetTemporalOffset(IntPtr This, out Int32 returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_H264_Const_GetVideoCodecFamily(IntPtr This, out Int32 returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_H264_Const_GetCodecVariant(IntPtr This, out Int32 returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_H264_Const_GetVideoChroma(IntPtr This, out Int32 returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_H264_Const_GetVideoStoredWidth(IntPtr This, out UInt32 returnValue);

        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_H264_Const_GetVideoStoredHeight(IntPtr This, out UInt32 returnValue);

        /// <summary>
        /// The only getter with an input besides This, numberOfSpaces; the text comes back as a
        /// garbetoString.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_IVideoParameters_H264_Const_GetPrettyPrint(IntPtr This, out garbetoString returnValue, UInt32 numberOfSpaces);
    }
}
