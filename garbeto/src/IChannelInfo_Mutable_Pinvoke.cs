/*
 * Declares garbetoCore.dll calls for an editable channel info handle. These are a converter to a
 * read-only handle, a deleter, and three getters that each return a garbetoResult and write their
 * answer through an out parameter. The class has no fields.
 */
namespace garbeto {
  using System;
  using System.Runtime.InteropServices;
  
  internal class IChannelInfo_Mutable_Pinvoke {
    
    /// <summary>
    /// The returned IntPtr has no ownership wrapper, so the caller tracks it separately from
    /// mutableObject.
    /// </summary>
    [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_garbeto_IChannelInfo_ConvertMutableToConst", CallingConvention=CallingConvention.Cdecl)]
    public static extern global::System.IntPtr garbetoCore_garbeto_IChannelInfo_ConvertMutableToConst(global::System.IntPtr mutableObject);
    
    /// <summary>
    /// Void return: no status is reported for the release.
    /// </summary>
    [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IChannelInfo_Mutable_SharedPtrDeleter", CallingConvention=CallingConvention.Cdecl)]
    public static extern void garbetoCore_IChannelInfo_Mutable_SharedPtrDeleter(global::System.IntPtr wrappedObj);
    
    /// <summary>
    /// The count arrives as a UInt32, unlike the UInt64 count used by the selection calls.
    /// </summary>
    [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IChannelInfo_Mutable_GetNumberChannels", CallingConvention=CallingConvention.Cdecl)]
    public static extern garbeto.garbetoResult garbetoCore_IChannelInfo_Mutable_GetNumberChannels(System.IntPtr This,
                                                           out System.UInt32 returnValue);
    
    /// <summary>
    /// Fills a garbetoInt32Vector, which is a different C# type from the garbetoIntVector used by
    /// the selection calls, so the two cannot be swapped.
    /// </summary>
    [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IChannelInfo_Mutable_GetChannels", CallingConvention=CallingConvention.Cdecl)]
    public static extern garbeto.garbetoResult garbetoCore_IChannelInfo_Mutable_GetChannels(System.IntPtr This,
                                                           out garbeto.garbetoInt32Vector returnValue);
    
    /// <summary>
    /// The track is handed back as a bare IntPtr with no wrapper.
    /// </summary>
    [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IChannelInfo_Mutable_GetTrack", CallingConvention=CallingConvention.Cdecl)]
    public static extern garbeto.garbetoResult garbetoCore_IChannelInfo_Mutable_GetTrack(System.IntPtr This,
                                                           out System.IntPtr returnValue);
    
    public IChannelInfo_Mutable_Pinvoke() {
    }
  }
}
