/*
 * Maps an editable audio selection in garbetoCore.dll onto static Cdecl calls, each taking the
 * native object pointer This as its first argument. Reads come back through out parameters that
 * the marshaller fills after the native call returns, and writes pass their values by value. The
 * DLL is loaded on the first call to any method here. A missing library or entry point therefore
 * surfaces at that call as DllNotFoundException or EntryPointNotFoundException, not at startup.
 * The class has no fields, so pairing each pointer with its deleter is up to the caller.
 */
namespace garbeto {
  using System;
  using System.Runtime.InteropServices;
  
  /// <summary>
  /// Editable audio selection calls; every method except the converter and deleter reports a
  /// garbetoResult that should be checked before reading any out value.
  /// </summary>
  internal class IAudioSelection_Mutable_Pinvoke {
    
    /// <summary>
    /// Returns a raw IntPtr with no ownership wrapper, and nothing in the signature ties its
    /// lifetime to mutableObject.
    /// </summary>
    [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_garbeto_IAudioSelection_ConvertMutableToConst", CallingConvention=CallingConvention.Cdecl)]
    public static extern global::System.IntPtr garbetoCore_garbeto_IAudioSelection_ConvertMutableToConst(global::System.IntPtr mutableObject);
    
    /// <summary>
    /// Returns void, so unlike the other calls here it gives no garbetoResult to check.
    /// </summary>
    [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IAudioSelection_Mutable_SharedPtrDeleter", CallingConvention=CallingConvention.Cdecl)]
    public static extern void garbetoCore_IAudioSelection_Mutable_SharedPtrDeleter(global::System.IntPtr wrappedObj);
    
    /// <summary>
    /// Takes only the handle and gives back just the status, with no out value to inspect.
    /// </summary>
    [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IAudioSelection_Mutable_Reset", CallingConvention=CallingConvention.Cdecl)]
    public static extern garbeto.garbetoResult garbetoCore_IAudioSelection_Mutable_Reset(System.IntPtr This);
    
    /// <summary>
    /// Two results come back: the garbetoResult for the call itself and an Int32 in returnValue.
    /// cfg is passed by value as the native string struct.
    /// </summary>
    [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IAudioSelection_Mutable_SetFromString", CallingConvention=CallingConvention.Cdecl)]
    public static extern garbeto.garbetoResult garbetoCore_IAudioSelection_Mutable_SetFromString(System.IntPtr This,
                                                           out System.Int32 returnValue,
                                                           garbeto.garbetoString cfg);
    
    /// <summary>
    /// The count arrives as a UInt64, while GetAudioMatrix takes its channel count as an Int32.
    /// Passing one into the other needs an explicit cast that only holds up to Int32.MaxValue
    /// (2147483647).
    /// </summary>
    [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IAudioSelection_Mutable_GetNbSelectedCh", CallingConvention=CallingConvention.Cdecl)]
    public static extern garbeto.garbetoResult garbetoCore_IAudioSelection_Mutable_GetNbSelectedCh(System.IntPtr This,
                                                           out System.UInt64 returnValue);
    
    /// <summary>
    /// The mode is a plain Int32, the same type SetMode accepts, so a value read here can be
    /// written back unchanged.
    /// </summary>
    [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IAudioSelection_Mutable_GetMode", CallingConvention=CallingConvention.Cdecl)]
    public static extern garbeto.garbetoResult garbetoCore_IAudioSelection_Mutable_GetMode(System.IntPtr This,
                                                           out System.Int32 returnValue);
    
    /// <summary>
    /// Fills a garbetoIntVector struct by value, unlike GetSortedAndFilteredCanalList, which yields
    /// a bare pointer. The managed struct layout must match the native definition for the copied
    /// fields to read correctly.
    /// </summary>
    [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IAudioSelection_Mutable_GetCanalList", CallingConvention=CallingConvention.Cdecl)]
    public static extern garbeto.garbetoResult garbetoCore_IAudioSelection_Mutable_GetCanalList(System.IntPtr This,
                                                           out garbeto.garbetoIntVector returnValue);
    
    /// <summary>
    /// The out value here is an IntPtr rather than a vector struct, so the managed side receives
    /// only an address and has to interpret what it points to itself.
    /// </summary>
    [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IAudioSelection_Mutable_GetSortedAndFilteredCanalList", CallingConvention=CallingConvention.Cdecl)]
    public static extern garbeto.garbetoResult garbetoCore_IAudioSelection_Mutable_GetSortedAndFilteredCanalList(System.IntPtr This,
                                                           out System.IntPtr returnValue);
    
    /// <summary>
    /// From is passed as a raw pointer and nbCh as a signed 32-bit count. The matrix comes back as
    /// a garbetoIntVector written through the first out parameter.
    /// </summary>
    [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IAudioSelection_Mutable_GetAudioMatrix", CallingConvention=CallingConvention.Cdecl)]
    public static extern garbeto.garbetoResult garbetoCore_IAudioSelection_Mutable_GetAudioMatrix(System.IntPtr This,
                                                           out garbeto.garbetoIntVector returnValue,
                                                           System.IntPtr From,
                                                           System.Int32 nbCh);
    
    /// <summary>
    /// The garbetoString returned is a native struct; converting it to a managed string is left to
    /// the caller.
    /// </summary>
    [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IAudioSelection_Mutable_GetString", CallingConvention=CallingConvention.Cdecl)]
    public static extern garbeto.garbetoResult garbetoCore_IAudioSelection_Mutable_GetString(System.IntPtr This,
                                                           out garbeto.garbetoString returnValue);
    
    /// <summary>
    /// The answer is an Int32, not a bool, so no bool marshalling rule applies and the caller
    /// interprets the number itself.
    /// </summary>
    [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IAudioSelection_Mutable_IsUsed", CallingConvention=CallingConvention.Cdecl)]
    public static extern garbeto.garbetoResult garbetoCore_IAudioSelection_Mutable_IsUsed(System.IntPtr This,
                                                           out System.Int32 returnValue);
    
    /// <summary>
    /// CAS2 is a second selection pointer compared against This; the answer arrives as an Int32 in
    /// returnValue.
    /// </summary>
    [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IAudioSelection_Mutable_IsEqual", CallingConvention=CallingConvention.Cdecl)]
    public static extern garbeto.garbetoResult garbetoCore_IAudioSelection_Mutable_IsEqual(System.IntPtr This,
                                                           out System.Int32 returnValue,
                                                           System.IntPtr CAS2);
    
    /// <summary>
    /// A separate native entry with the same shape as IsEqual, so callers do not have to negate
    /// IsEqual's result.
    /// </summary>
    [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IAudioSelection_Mutable_IsNotEqual", CallingConvention=CallingConvention.Cdecl)]
    public static extern garbeto.garbetoResult garbetoCore_IAudioSelection_Mutable_IsNotEqual(System.IntPtr This,
                                                           out System.Int32 returnValue,
                                                           System.IntPtr CAS2);
    
    /// <summary>
    /// The whole list goes across as a garbetoIntVector by value, the same struct type GetCanalList
    /// fills, so a list read there can be passed back here.
    /// </summary>
    [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IAudioSelection_Mutable_SetCanalList", CallingConvention=CallingConvention.Cdecl)]
    public static extern garbeto.garbetoResult garbetoCore_IAudioSelection_Mutable_SetCanalList(System.IntPtr This,
                                                           garbeto.garbetoIntVector canalList);
    
    /// <summary>
    /// Takes a bare Int32, and the returned status is the only sign of whether the mode was
    /// accepted.
    /// </summary>
    [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IAudioSelection_Mutable_SetMode", CallingConvention=CallingConvention.Cdecl)]
    public static extern garbeto.garbetoResult garbetoCore_IAudioSelection_Mutable_SetMode(System.IntPtr This,
                                                           System.Int32 mode);
    
    public IAudioSelection_Mutable_Pinvoke() {
    }
  }
}
