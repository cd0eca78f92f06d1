/*
 * Binds two garbetoCore.dll calls for an editable audio sample parameters handle: one derives a
 * read-only handle from it, and the other releases a wrapped pointer.
 */
namespace garbeto {
  using System;
  using System.Runtime.InteropServices;
  
  internal class IAudioSampleParameters_Mutable_Pinvoke {
    
    /// <summary>
    /// Returns a bare IntPtr with no SafeHandle around it, so the caller has to track and release
    /// it.
    /// </summary>
    [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_garbeto_IAudioSampleParameters_ConvertMutableToConst", CallingConvention=CallingConvention.Cdecl)]
    public static extern global::System.IntPtr garbetoCore_garbeto_IAudioSampleParameters_ConvertMutableToConst(global::System.IntPtr mutableObject);
    
    [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IAudioSampleParameters_Mutable_SharedPtrDeleter", CallingConvention=CallingConvention.Cdecl)]
    public static extern void garbetoCore_IAudioSampleParameters_Mutable_SharedPtrDeleter(global::System.IntPtr wrappedObj);
    
    public IAudioSampleParameters_Mutable_Pinvoke() {
    }
  }
}
