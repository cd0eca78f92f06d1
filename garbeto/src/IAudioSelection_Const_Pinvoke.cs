/*
 * Declares only the native release call for a read-only audio selection handle; the class has no
 * instance state.
 */
namespace garbeto {
  using System;
  using System.Runtime.InteropServices;
  
  internal class IAudioSelection_Const_Pinvoke {
    
    [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IAudioSelection_Const_SharedPtrDeleter", CallingConvention=CallingConvention.Cdecl)]
    public static extern void garbetoCore_IAudioSelection_Const_SharedPtrDeleter(global::System.IntPtr wrappedObj);
    
    public IAudioSelection_Const_Pinvoke() {
    }
  }
}
