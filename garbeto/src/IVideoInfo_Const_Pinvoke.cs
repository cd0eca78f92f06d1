/*
 * Declares the native calls that read values from a video info handle in garbetoCore.dll. The
 * class is internal and keeps no state. Every member is a static extern using Cdecl and takes the
 * native pointer as This. Each getter reports status through its garbetoResult return and delivers
 * the value through an out parameter.
 */
using System.Runtime.InteropServices;
using System;
using garbeto;
namespace garbeto
{
    class IVideoInfo_Const_Pinvoke
    {
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IVideoInfo_Const_SharedPtrDeleter(IntPtr wrappedObj);
        /// <summary>
        /// Parameters, track and channel info come back as bare IntPtr values. The marshaler copies
        /// only the pointer, so the data it points to stays in native memory.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbeto.garbetoResult garbetoCore_IVideoInfo_Const_GetParameters(IntPtr This, out IntPtr returnValue);
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbeto.garbetoResult garbetoCore_IVideoInfo_Const_GetContentType(IntPtr This, out int returnValue);
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbeto.garbetoResult garbetoCore_IVideoInfo_Const_GetTrack(IntPtr This, out IntPtr returnValue);
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbeto.garbetoResult garbetoCore_IVideoInfo_Const_GetChannelInfo(IntPtr This, out IntPtr returnValue);
        /// <summary>
        /// numberOfSpaces controls indentation of the readable dump returned through the
        /// garbetoString out parameter.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbeto.garbetoResult garbetoCore_IVideoInfo_Const_GetPrettyPrint(IntPtr This, out garbeto.garbetoString returnValue, uint numberOfSpaces);
    }
}
