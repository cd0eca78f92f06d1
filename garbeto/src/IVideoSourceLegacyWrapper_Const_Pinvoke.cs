using System;
using System.Runtime.InteropServices;

namespace garbeto
{
  /// <summary>
  /// Holds only the deleter for const video source handles. The const handle exposes no other entry
  /// points here, so all work goes through the mutable wrapper.
  /// </summary>
  internal class IVideoSourceLegacyWrapper_Const_Pinvoke
  {
  
    /// <summary>
    /// shared_ptr delete operator call for instance of C++ object.
    /// </summary>
    /// <remarks>
    /// This method should *NOT* be invoked by user code directly.
    /// </remarks>
    [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern void garbetoWorkflow_IVideoSourceLegacyWrapper_Const_SharedPtrDeleter(global::System.IntPtr wrappedObj);  
  }
}
