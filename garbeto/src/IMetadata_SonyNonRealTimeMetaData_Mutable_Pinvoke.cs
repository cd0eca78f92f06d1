using System;
using System.Runtime.InteropServices;

namespace garbeto
{
  /// <summary>
  /// Interface for SonyNonRealTimeMetaData Metadata
  /// </summary>
  internal class IMetadata_SonyNonRealTimeMetaData_Mutable_Pinvoke
  {

    /// <summary>
    /// Convert mutable to const object.
    /// </summary>
    /// <remarks>
    /// This method should *NOT* be invoked by user code directly.
    /// </remarks>
    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern global::System.IntPtr garbetoCore_garbeto_IMetadata_SonyNonRealTimeMetaData_ConvertMutableToConst(global::System.IntPtr mutableObject);


    /// <summary>
    /// shared_ptr delete operator call for instance of C++ object.
    /// </summary>
    /// <remarks>
    /// This method should *NOT* be invoked by user code directly.
    /// </remarks>
    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern void garbetoCore_IMetadata_SonyNonRealTimeMetaData_Mutable_SharedPtrDeleter(global::System.IntPtr wrappedObj);

  
  
    /// <summary>
    /// Reads the same codec field as the const wrapper, but through the mutable handle, so no
    /// conversion is needed before reading.
    /// </summary>
    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_SonyNonRealTimeMetaData_Mutable_GetVideoCodec(System.IntPtr @This, out garbeto.garbetoString returnValue);
  
    /// <summary>
    /// Writes the codec into the native metadata. Afterwards IsSetVideoCodec is expected to report
    /// nonzero on this object.
    /// </summary>
    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_SonyNonRealTimeMetaData_Mutable_SetVideoCodec(System.IntPtr @This, garbeto.garbetoString value);
  
    /// <summary>
    /// Same int flag as the const version: zero means unset, nonzero means set.
    /// </summary>
    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_SonyNonRealTimeMetaData_Mutable_IsSetVideoCodec(System.IntPtr @This, out int returnValue);
  }
}
