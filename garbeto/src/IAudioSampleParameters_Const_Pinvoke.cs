/*
 * Declares the single native release call for a read-only audio sample parameters handle in
 * garbetoCore.dll, using Cdecl; the class holds no state.
 */
namespace garbeto {
  using System;
  using System.Runtime.InteropServices;
  
  internal class IAudioSampleParameters_Const_Pinvoke {
    
    [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IAudioSampleParameters_Const_SharedPtrDeleter", CallingConvention=CallingConvention.Cdecl)]
    public static extern void garbetoCore_IAudioSampleParameters_Const_SharedPtrDeleter(global::System.IntPtr wrappedObj);
    
    public IAudioSampleParameters_Const_Pinvoke() {
    }
  }
}
