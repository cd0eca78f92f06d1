/*
 * Declares the native entry points in garbetoCore.dll that work on a mutable ancillary-info
 * handle. Each getter takes the handle first, returns a garbetoResult status and delivers its
 * value through an out parameter. The conversion and deleter calls instead return directly.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
  class IAncillaryInfo_Mutable_Pinvoke
  {
    /// <summary>
    /// Returns the converted handle as its own return value rather than a garbetoResult, so this
    /// call has no status to check.
    /// </summary>
    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr garbetoCore_garbeto_IAncillaryInfo_ConvertMutableToConst(IntPtr mutableObject);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern void garbetoCore_IAncillaryInfo_Mutable_SharedPtrDeleter(IntPtr wrappedObj);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IAncillaryInfo_Mutable_GetParameters(IntPtr This, out IntPtr returnValue);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IAncillaryInfo_Mutable_GetContentType(IntPtr This, out int returnValue);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IAncillaryInfo_Mutable_GetTrack(IntPtr This, out IntPtr returnValue);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IAncillaryInfo_Mutable_GetChannelInfo(IntPtr This, out IntPtr returnValue);

    /// <summary>
    /// Marshalling binds arguments by position, so the out string placed before numberOfSpaces must
    /// match the native parameter order exactly.
    /// </summary>
    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IAncillaryInfo_Mutable_GetPrettyPrint(IntPtr This, out garbetoString returnValue, uint numberOfSpaces);
  }
}
