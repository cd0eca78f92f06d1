/*
 * Declares the native calls that read values from an audio info handle in garbetoCore.dll. The
 * class is internal and holds no state. Every member is a static extern using the Cdecl
 * convention, with the native pointer passed as This. Each getter returns a garbetoResult for
 * status and hands its value back through an out parameter.
 */
using System.Runtime.InteropServices;
using System;
using garbeto;
namespace garbeto
{
    class IAudioInfo_Const_Pinvoke
    {
        /// <summary>
        /// Returns void, so a failed release has no status to report back to the caller.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IAudioInfo_Const_SharedPtrDeleter(IntPtr wrappedObj);
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbeto.garbetoResult garbetoCore_IAudioInfo_Const_GetParameters(IntPtr This, out IntPtr returnValue);
        /// <summary>
        /// The content type arrives as a raw int rather than an enum, so whatever value the native
        /// side writes is accepted without any check here.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbeto.garbetoResult garbetoCore_IAudioInfo_Const_GetContentType(IntPtr This, out int returnValue);
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbeto.garbetoResult garbetoCore_IAudioInfo_Const_GetTrack(IntPtr This, out IntPtr returnValue);
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbeto.garbetoResult garbetoCore_IAudioInfo_Const_GetChannelInfo(IntPtr This, out IntPtr returnValue);
        /// <summary>
        /// numberOfSpaces sets the indentation of the text dump; the text comes back as a
        /// garbetoString, not a .NET string.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbeto.garbetoResult garbetoCore_IAudioInfo_Const_GetPrettyPrint(IntPtr This, out garbeto.garbetoString returnValue, uint numberOfSpaces);
    }
}
