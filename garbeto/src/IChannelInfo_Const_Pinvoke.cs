namespace garbeto {
  using System;
  using System.Runtime.InteropServices;
  
  /// <summary>
  /// Read-only channel info calls; each returns a garbetoResult status, and the out value only holds
  /// meaning when the call succeeds.
  /// </summary>
  internal class IChannelInfo_Const_Pinvoke {
    
    [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IChannelInfo_Const_SharedPtrDeleter", CallingConvention=CallingConvention.Cdecl)]
    public static extern void garbetoCore_IChannelInfo_Const_SharedPtrDeleter(global::System.IntPtr wrappedObj);
    
    /// <summary>
    /// The count comes back as an unsigned 32-bit value, so callers converting it to int must
    /// handle values above Int32.MaxValue.
    /// </summary>
    [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IChannelInfo_Const_GetNumberChannels", CallingConvention=CallingConvention.Cdecl)]
    public static extern garbeto.garbetoResult garbetoCore_IChannelInfo_Const_GetNumberChannels(System.IntPtr This,
                                                           out System.UInt32 returnValue);
    
    /// <summary>
    /// The vector struct is marshalled by value from native memory; its contents follow the
    /// engine's layout for garbetoInt32Vector.
    /// </summary>
    [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IChannelInfo_Const_GetChannels", CallingConvention=CallingConvention.Cdecl)]
    public static extern garbeto.garbetoResult garbetoCore_IChannelInfo_Const_GetChannels(System.IntPtr This,
                                                           out garbeto.garbetoInt32Vector returnValue);
    
    /// <summary>
    /// Yields a raw native handle for the track; the caller has to wrap it and arrange its release.
    /// </summary>
    [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IChannelInfo_Const_GetTrack", CallingConvention=CallingConvention.Cdecl)]
    public static extern garbeto.garbetoResult garbetoCore_IChannelInfo_Const_GetTrack(System.IntPtr This,
                                                           out System.IntPtr returnValue);
    
    public IChannelInfo_Const_Pinvoke() {
    }
  }
}
