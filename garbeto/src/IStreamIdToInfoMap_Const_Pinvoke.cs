/*
 * Declares the Cdecl entry points for lookups in a const map keyed by stream id. Each lookup
 * passes the handle, an out slot for the found handle and the id, and reports success through its
 * garbetoResult.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
  class IStreamIdToInfoMap_Const_Pinvoke
  {
    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern void garbetoCore_IStreamIdToInfoMap_Const_SharedPtrDeleter(IntPtr wrappedObj);

    /// <summary>
    /// The out handle is declared before the streamId argument, and this order must match the
    /// native export because marshalling binds arguments by position.
    /// </summary>
    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IStreamIdToInfoMap_Const_GetInfo(IntPtr This, out IntPtr returnValue, garbetoString streamId);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IStreamIdToInfoMap_Const_GetAncillaryInfo(IntPtr This, out IntPtr returnValue, garbetoString streamId);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IStreamIdToInfoMap_Const_GetAudioInfo(IntPtr This, out IntPtr returnValue, garbetoString streamId);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IStreamIdToInfoMap_Const_GetVideoInfo(IntPtr This, out IntPtr returnValue, garbetoString streamId);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IStreamIdToInfoMap_Const_GetMetadataInfo(IntPtr This, out IntPtr returnValue, garbetoString streamId);
  }
}
