/*
 * Exposes two Cdecl calls on an editable generic parameters pointer: one derives a read-only
 * pointer from it, and the other releases a wrapped pointer.
 */
namespace garbeto {
  using System;
  using System.Runtime.InteropServices;
  
  /// <summary>
  /// Static entry points into garbetoCore.dll for the editable generic parameters object.
  /// </summary>
  internal class IGenericParameters_Mutable_Pinvoke {
    
    /// <summary>
    /// The returned IntPtr carries no ownership wrapper, so the caller must track it apart from
    /// mutableObject.
    /// </summary>
    [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_garbeto_IGenericParameters_ConvertMutableToConst", CallingConvention=CallingConvention.Cdecl)]
    public static extern global::System.IntPtr garbetoCore_garbeto_IGenericParameters_ConvertMutableToConst(global::System.IntPtr mutableObject);
    
    /// <summary>
    /// Void return, so no status is reported for the release.
    /// </summary>
    [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IGenericParameters_Mutable_SharedPtrDeleter", CallingConvention=CallingConvention.Cdecl)]
    public static extern void garbetoCore_IGenericParameters_Mutable_SharedPtrDeleter(global::System.IntPtr wrappedObj);
    
    public IGenericParameters_Mutable_Pinvoke() {
    }
  }
}
