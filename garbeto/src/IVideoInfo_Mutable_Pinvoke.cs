/*
 * Declares native calls for a writable video info handle: the same getters as the read-only set,
 * plus a conversion to the read-only form. Every member is a static extern on garbetoCore.dll
 * using Cdecl. The internal class holds no state, so the callers manage the handle's lifetime.
 */
using System.Runtime.InteropServices;
using System;
using garbeto;
namespace garbeto
{
    class IVideoInfo_Mutable_Pinvoke
    {
        /// <summary>
        /// Returns the converted pointer directly with no garbetoResult, unlike every getter in
        /// this class.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr garbetoCore_garbeto_IVideoInfo_ConvertMutableToConst(IntPtr mutableObject);
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IVideoInfo_Mutable_SharedPtrDeleter(IntPtr wrappedObj);
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbeto.garbetoResult garbetoCore_IVideoInfo_Mutable_GetParameters(IntPtr This, out IntPtr returnValue);
        /// <summary>
        /// This has the same signature as the read-only getter and only the exported name differs,
        /// so the entry point called decides which handle kind the pointer is read as.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbeto.garbetoResult garbetoCore_IVideoInfo_Mutable_GetContentType(IntPtr This, out int returnValue);
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbeto.garbetoResult garbetoCore_IVideoInfo_Mutable_GetTrack(IntPtr This, out IntPtr returnValue);
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbeto.garbetoResult garbetoCore_IVideoInfo_Mutable_GetChannelInfo(IntPtr This, out IntPtr returnValue);
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbeto.garbetoResult garbetoCore_IVideoInfo_Mutable_GetPrettyPrint(IntPtr This, out garbeto.garbetoString returnValue, uint numberOfSpaces);
    }
}
