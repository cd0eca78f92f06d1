using System;
using System.Runtime.InteropServices;   // For DllImport

namespace garbeto
{   // This is a private class
    /// <summary>
    /// Raw entry points into garbetoCore.dll; the functions are exported with Cdecl, so each import
    /// must name that convention or the stack is left unbalanced after the call.
    /// </summary>
    internal class IVideoSampleParameters_MJPEG_Const_Pinvoke
    {
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IVideoSampleParameters_MJPEG_Const_SharedPtrDeleter(IntPtr wrappedObj);
    }

    /// <summary>
    /// Mutable handles can be turned into const handles for read-only use.
    /// </summary>
    internal class IVideoSampleParameters_MJPEG_Mutable_Pinvoke
    {
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern IntPtr garbetoCore_garbeto_IVideoSampleParameters_MJPEG_ConvertMutableToConst(IntPtr mutableObject);

        /// <summary>
        /// Each handle wraps a native shared pointer; pass it here exactly once when the managed
        /// side is done with it.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IVideoSampleParameters_MJPEG_Mutable_SharedPtrDeleter(IntPtr wrappedObj);
    }
}
