using System;
using System.Runtime.InteropServices;

namespace garbeto
{
  /// <summary>
  /// Interface for SonyNonRealTimeMetaData Metadata
  /// </summary>
  internal class IMetadata_SonyNonRealTimeMetaData_Const_Pinvoke
  {
  
    /// <summary>
    /// shared_ptr delete operator call for instance of C++ object.
    /// </summary>
    /// <remarks>
    /// This method should *NOT* be invoked by user code directly.
    /// </remarks>
    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern void garbetoCore_IMetadata_SonyNonRealTimeMetaData_Const_SharedPtrDeleter(global::System.IntPtr wrappedObj);

  
  
    /// <summary>
    /// Native call that reports failure through the returned garbetoResult, so returnValue holds the
    /// codec only when that result is a success. Pair it with IsSetVideoCodec to tell an unset
    /// codec apart from an empty one.
    /// </summary>
    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_SonyNonRealTimeMetaData_Const_GetVideoCodec(System.IntPtr @This, out garbeto.garbetoString returnValue);
  
    /// <summary>
    /// The flag comes back as an int rather than a bool, so any nonzero value means the codec is
    /// set.
    /// </summary>
    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_SonyNonRealTimeMetaData_Const_IsSetVideoCodec(System.IntPtr @This, out int returnValue);
  }
}
