/*
 * Declares the native entry points in garbetoWorkflow.dll that drive a mutable video source
 * object, each taking that object's native pointer as its first argument. Apart from the const
 * conversion and the deleter, every call returns a garbetoResult and passes any answer back
 * through an out parameter. Overloaded native operations appear as separate exports whose name
 * suffix lists their parameters, such as Preload, LockVideoTarget and Wait4SourceReady. Flags come
 * back as int rather than bool.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
  /// <summary>
  /// All members are static extern cdecl imports, so each managed signature must match its native
  /// export in parameter order and type.
  /// </summary>
  internal class IVideoSourceLegacyWrapper_Mutable_Pinvoke
  {
    /// <summary>
    /// Convert mutable to const object.
    /// </summary>
    /// <remarks>
    /// This method should *NOT* be invoked by user code directly.
    /// </remarks>
    [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern global::System.IntPtr garbetoWorkflow_garbeto_IVideoSourceLegacyWrapper_ConvertMutableToConst(global::System.IntPtr mutableObject);
    /// <summary>
    /// shared_ptr delete operator call for instance of C++ object.
    /// </summary>
    /// <remarks>
    /// This method should *NOT* be invoked by user code directly.
    /// </remarks>
    [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern void garbetoWorkflow_IVideoSourceLegacyWrapper_Mutable_SharedPtrDeleter(global::System.IntPtr wrappedObj);
  
  
    /// <summary>
    /// The file name is marshaled as a wide string, while the second argument uses the narrow
    /// garbetoString type.
    /// </summary>
    [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoWorkflow_IVideoSourceLegacyWrapper_Mutable_Open(System.IntPtr @This, garbeto.garbetoWString fileName, garbeto.garbetoString arg);
  
    [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoWorkflow_IVideoSourceLegacyWrapper_Mutable_Close(System.IntPtr @This);
  
    /// <summary>
    /// The open state comes back as an int in returnValue, and the caller decides how to read it as
    /// a flag.
    /// </summary>
    [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoWorkflow_IVideoSourceLegacyWrapper_Mutable_IsOpen(System.IntPtr @This, out int returnValue);
  
    /// <summary>
    /// Here the out flag precedes the CapiMediaTime argument. Because binding is positional,
    /// swapping them would misalign the native call.
    /// </summary>
    [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoWorkflow_IVideoSourceLegacyWrapper_Mutable_IsEof(System.IntPtr @This, out int returnValue, garbeto.CapiMediaTime ts);
  
    [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoWorkflow_IVideoSourceLegacyWrapper_Mutable_IsBof(System.IntPtr @This, out int returnValue, garbeto.CapiMediaTime ts);
  
    /// <summary>
    /// The position reached is written to returnValue as a CapiMediaTime.
    /// </summary>
    [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoWorkflow_IVideoSourceLegacyWrapper_Mutable_GotoStart(System.IntPtr @This, out garbeto.CapiMediaTime returnValue);
  
    [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoWorkflow_IVideoSourceLegacyWrapper_Mutable_GotoEnd(System.IntPtr @This, out garbeto.CapiMediaTime returnValue);
  
    /// <summary>
    /// Takes the target time ts and writes the position reached to returnValue, which comes first
    /// in the argument list.
    /// </summary>
    [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoWorkflow_IVideoSourceLegacyWrapper_Mutable_GotoTC(System.IntPtr @This, out garbeto.CapiMediaTime returnValue, garbeto.CapiMediaTime ts);
  
    /// <summary>
    /// The direction is passed as a plain int with no managed enum.
    /// </summary>
    [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoWorkflow_IVideoSourceLegacyWrapper_Mutable_SetDirection(System.IntPtr @This, int direction);
  
    [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoWorkflow_IVideoSourceLegacyWrapper_Mutable_GetDirection(System.IntPtr @This, out int returnValue);
  
    /// <summary>
    /// Preload without a direction argument.
    /// </summary>
    [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoWorkflow_IVideoSourceLegacyWrapper_Mutable_Preload_preloadSize(System.IntPtr @This, int preloadSize);
  
    /// <summary>
    /// The same Preload with an extra int direction, exported under its own name.
    /// </summary>
    [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoWorkflow_IVideoSourceLegacyWrapper_Mutable_Preload_preloadSize_direction(System.IntPtr @This, int preloadSize, int direction);
  
    /// <summary>
    /// Writes a raw native pointer to returnValue.
    /// </summary>
    [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoWorkflow_IVideoSourceLegacyWrapper_Mutable_LockVideoTarget_ts(System.IntPtr @This, out System.IntPtr returnValue, garbeto.CapiMediaTime ts);
  
    /// <summary>
    /// Same as the ts-only variant, plus a uint timeout passed after ts.
    /// </summary>
    [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoWorkflow_IVideoSourceLegacyWrapper_Mutable_LockVideoTarget_ts_timeout(System.IntPtr @This, out System.IntPtr returnValue, garbeto.CapiMediaTime ts, uint timeout);
  
    [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoWorkflow_IVideoSourceLegacyWrapper_Mutable_Wait4SourceReady(System.IntPtr @This, out int returnValue);
  
    /// <summary>
    /// Adds a uint timeout to the parameterless wait and still reports through an int out value.
    /// </summary>
    [DllImport("garbetoWorkflow.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoWorkflow_IVideoSourceLegacyWrapper_Mutable_Wait4SourceReady_timeout(System.IntPtr @This, out int returnValue, uint timeout);
  }
}
