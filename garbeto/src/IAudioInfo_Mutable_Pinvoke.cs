/*
 * Declares native calls for a writable audio info handle: the same getters as the read-only set,
 * plus a conversion to the read-only form. Every member is a static extern on garbetoCore.dll
 * using Cdecl. The internal class keeps no state, so the callers alone manage the handle's
 * lifetime.
 */
using System.Runtime.InteropServices;
using System;
using garbeto;
namespace garbeto
{
    class IAudioInfo_Mutable_Pinvoke
    {
        /// <summary>
        /// Unlike the getters, this call returns the new pointer directly rather than through a
        /// garbetoResult, so there is no status code to check.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr garbetoCore_garbeto_IAudioInfo_ConvertMutableToConst(IntPtr mutableObject);
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IAudioInfo_Mutable_SharedPtrDeleter(IntPtr wrappedObj);
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbeto.garbetoResult garbetoCore_IAudioInfo_Mutable_GetParameters(IntPtr This, out IntPtr returnValue);
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbeto.garbetoResult garbetoCore_IAudioInfo_Mutable_GetContentType(IntPtr This, out int returnValue);
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbeto.garbetoResult garbetoCore_IAudioInfo_Mutable_GetTrack(IntPtr This, out IntPtr returnValue);
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbeto.garbetoResult garbetoCore_IAudioInfo_Mutable_GetChannelInfo(IntPtr This, out IntPtr returnValue);
        /// <summary>
        /// numberOfSpaces is a uint, so a negative indentation cannot be passed.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbeto.garbetoResult garbetoCore_IAudioInfo_Mutable_GetPrettyPrint(IntPtr This, out garbeto.garbetoString returnValue, uint numberOfSpaces);
    }
}
