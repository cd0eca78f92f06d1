using System;
using System.Runtime.InteropServices;

namespace garbeto
{
  /// <summary>
  /// Const audio handle that exposes only its deleter and a sample-rate read.
  /// </summary>
  internal class IAudioSourceLegacyWrapper_Const_Pinvoke
  {
    /// <summary>
    /// shared_ptr delete operator call for instance of C++ object.
    /// </summary>
    /// <remarks>
    /// This method should *NOT* be invoked by user code directly.
    /// </remarks>
    [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern void garbetoWorkflow_IAudioSourceLegacyWrapper_Const_SharedPtrDeleter(global::System.IntPtr wrappedObj);
  
  
    /// <summary>
    /// The sample rate is unsigned and valid only when the result is a success.
    /// </summary>
    [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoWorkflow_IAudioSourceLegacyWrapper_Const_GetSampleRate(System.IntPtr @This, out uint returnValue);
  }
}
