namespace garbeto {
  using System;
  using System.Runtime.InteropServices;
  
  /// <summary>
  /// Static entry points into garbetoCore.dll for the read-only generic parameters object; all use
  /// the Cdecl calling convention.
  /// </summary>
  internal class IGenericParameters_Const_Pinvoke {
    
    /// <summary>
    /// Releases the native shared pointer behind a handle; call it once per handle and never use
    /// the handle afterwards.
    /// </summary>
    [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IGenericParameters_Const_SharedPtrDeleter", CallingConvention=CallingConvention.Cdecl)]
    public static extern void garbetoCore_IGenericParameters_Const_SharedPtrDeleter(global::System.IntPtr wrappedObj);
    
    public IGenericParameters_Const_Pinvoke() {
    }
  }
}
