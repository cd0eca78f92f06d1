using System.Runtime.InteropServices;
using System;
using garbeto;
namespace garbeto
{
    /// <summary>
    /// Native entry points for read-only ancillary data handles; each getter reports success
    /// through garbetoResult and writes its value to the out parameter.
    /// </summary>
    class IAncillaryInfo_Const_Pinvoke
    {
        /// <summary>
        /// Releases the native shared pointer; the handle must not be used after this call.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern void garbetoCore_IAncillaryInfo_Const_SharedPtrDeleter(IntPtr wrappedObj);
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbeto.garbetoResult garbetoCore_IAncillaryInfo_Const_GetParameters(IntPtr This, out IntPtr returnValue);
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbeto.garbetoResult garbetoCore_IAncillaryInfo_Const_GetContentType(IntPtr This, out int returnValue);
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbeto.garbetoResult garbetoCore_IAncillaryInfo_Const_GetTrack(IntPtr This, out IntPtr returnValue);
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbeto.garbetoResult garbetoCore_IAncillaryInfo_Const_GetChannelInfo(IntPtr This, out IntPtr returnValue);
        /// <summary>
        /// The dump is indented by numberOfSpaces and returned as a garbetoString owned by the
        /// caller.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbeto.garbetoResult garbetoCore_IAncillaryInfo_Const_GetPrettyPrint(IntPtr This, out garbeto.garbetoString returnValue, uint numberOfSpaces);
    }
}
