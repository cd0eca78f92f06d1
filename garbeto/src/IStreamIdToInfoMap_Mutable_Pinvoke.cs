/*
 * Mirrors the const map's lookups for a mutable map and adds conversion to the const form,
 * deletion and an insert call. The lookups keep the same argument order: handle, out slot, then
 * id.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
  class IStreamIdToInfoMap_Mutable_Pinvoke
  {
    /// <summary>
    /// The converted handle comes back as the return value, so unlike the lookups there is no
    /// garbetoResult to inspect.
    /// </summary>
    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr garbetoCore_garbeto_IStreamIdToInfoMap_ConvertMutableToConst(IntPtr mutableObject);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern void garbetoCore_IStreamIdToInfoMap_Mutable_SharedPtrDeleter(IntPtr wrappedObj);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IStreamIdToInfoMap_Mutable_GetInfo(IntPtr This, out IntPtr returnValue, garbetoString streamId);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IStreamIdToInfoMap_Mutable_GetAncillaryInfo(IntPtr This, out IntPtr returnValue, garbetoString streamId);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IStreamIdToInfoMap_Mutable_GetAudioInfo(IntPtr This, out IntPtr returnValue, garbetoString streamId);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IStreamIdToInfoMap_Mutable_GetVideoInfo(IntPtr This, out IntPtr returnValue, garbetoString streamId);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IStreamIdToInfoMap_Mutable_GetMetadataInfo(IntPtr This, out IntPtr returnValue, garbetoString streamId);

    /// <summary>
    /// Here the id comes before the added info handle and there is no out parameter. The order
    /// differs from the lookups and must still match the native export.
    /// </summary>
    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IStreamIdToInfoMap_Mutable_AddInfo(IntPtr This, garbetoString streamId, IntPtr infoPtr);
  }
}
