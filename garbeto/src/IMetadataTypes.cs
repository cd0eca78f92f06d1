/*
 * Declares the native entry points in garbetoCore.dll that managed code uses to read and write an
 * edit rate and five unsigned 32-bit values on a native metadata object reached through an IntPtr
 * handle. One class serves a read-only handle with a Get and IsSet pair per value. The other
 * serves a writable handle, adds a Set for each value, and can map its handle to another IntPtr.
 * Every Get, Set and IsSet call returns a garbetoResult and hands data through out or by-value
 * parameters, while the two deleters and the conversion return no status.
 */
namespace garbeto {
using System;
using System.Runtime.InteropServices;
using global::System;
using global::System.Collections.Generic;
using global::System.Runtime.InteropServices;

/// <summary>
/// Raw entry points for the read-only metadata handle. Every call takes the native object as This
/// and reports failure through the returned garbetoResult, so an out value must only be read after
/// that result has been checked.
/// </summary>
internal

class IMetadata_Torbetor_Const_Pinvoke {
  /// <summary>
  /// Each DllImport names its export explicitly through EntryPoint, so renaming the managed method
  /// does not change which native symbol is bound. A misspelled EntryPoint only shows up as an
  /// EntryPointNotFoundException on first call, and a missing garbetoCore.dll only as a
  /// DllNotFoundException. This deleter returns void, so nothing reports whether it succeeded.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_Torbetor_Const_SharedPtrDeleter", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void garbetoCore_IMetadata_Torbetor_Const_SharedPtrDeleter(global::System.IntPtr wrappedObj);
  /// <summary>
  /// Cdecl means the caller clears the arguments from the stack; on 32-bit x86 a mismatch with the
  /// native declaration corrupts the stack, while 64-bit platforms ignore the setting. The edit
  /// rate arrives through an out CapiEditRate whose managed layout must match the native one field
  /// for field, or even a successful call yields wrong values.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_Torbetor_Const_GetEditRate", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_Torbetor_Const_GetEditRate(global::System.IntPtr This, out CapiEditRate returnValue);

  /// <summary>
  /// The flag is declared as a 32-bit int rather than bool, so no boolean marshalling is applied
  /// and the managed caller decides how to interpret it.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_Torbetor_Const_IsSetEditRate", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_Torbetor_Const_IsSetEditRate(global::System.IntPtr This, out int returnValue);

  /// <summary>
  /// GetInitialTcField returns a uint, so its range is 0 to 4294967295; an unchecked conversion to
  /// int wraps for values above 2147483647, for example 3000000000 becomes -1294967296.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_Torbetor_Const_GetInitialTcField", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_Torbetor_Const_GetInitialTcField(global::System.IntPtr This, out uint returnValue);

  [global::System.Runtime.InteropServices.DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_Torbetor_Const_IsSetInitialTcField", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_Torbetor_Const_IsSetInitialTcField(global::System.IntPtr This, out int returnValue);

  /// <summary>
  /// Preroll, duration and the two ShortIn values share the same out uint shape, so the same
  /// unsigned range and int-conversion caveat applies to each of them.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_Torbetor_Const_GetPrerollField", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_Torbetor_Const_GetPrerollField(global::System.IntPtr This, out uint returnValue);

  [global::System.Runtime.InteropServices.DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_Torbetor_Const_IsSetPrerollField", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_Torbetor_Const_IsSetPrerollField(global::System.IntPtr This, out int returnValue);

  [global::System.Runtime.InteropServices.DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_Torbetor_Const_GetDurationField", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_Torbetor_Const_GetDurationField(global::System.IntPtr This, out uint returnValue);

  [global::System.Runtime.InteropServices.DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_Torbetor_Const_IsSetDurationField", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_Torbetor_Const_IsSetDurationField(global::System.IntPtr This, out int returnValue);

  [global::System.Runtime.InteropServices.DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_Torbetor_Const_GetShortInField", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_Torbetor_Const_GetShortInField(global::System.IntPtr This, out uint returnValue);

  [global::System.Runtime.InteropServices.DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_Torbetor_Const_IsSetShortInField", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_Torbetor_Const_IsSetShortInField(global::System.IntPtr This, out int returnValue);

  /// <summary>
  /// GetShortInDuration and GetShortInField are separate exports, each paired with its own IsSet
  /// entry, so the state of one says nothing about the other.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_Torbetor_Const_GetShortInDuration", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_Torbetor_Const_GetShortInDuration(global::System.IntPtr This, out uint returnValue);

  [global::System.Runtime.InteropServices.DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_Torbetor_Const_IsSetShortInDuration", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_Torbetor_Const_IsSetShortInDuration(global::System.IntPtr This, out int returnValue);

}

/// <summary>
/// Both classes take a bare IntPtr as This, so the compiler cannot stop a handle meant for one
/// class from being passed to the other class's entries; keeping them apart is up to the calling
/// code.
/// </summary>
internal

class IMetadata_Torbetor_Mutable_Pinvoke {
  /// <summary>
  /// Returns a bare IntPtr instead of a garbetoResult, so unlike the Get and Set entries there is
  /// no status code to check, and the returned pointer is the only output. It is also the only
  /// entry here that takes the handle under the name mutableObject rather than This.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("garbetoCore.dll", EntryPoint="garbetoCore_garbeto_IMetadata_Torbetor_ConvertMutableToConst", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern global::System.IntPtr garbetoCore_garbeto_IMetadata_Torbetor_ConvertMutableToConst(global::System.IntPtr mutableObject);
  /// <summary>
  /// This deleter is a separate export from the one in the read-only class, bound to its own
  /// symbol, and like that one it returns void with no status.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_Torbetor_Mutable_SharedPtrDeleter", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern void garbetoCore_IMetadata_Torbetor_Mutable_SharedPtrDeleter(global::System.IntPtr wrappedObj);
  [global::System.Runtime.InteropServices.DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_Torbetor_Mutable_GetEditRate", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_Torbetor_Mutable_GetEditRate(global::System.IntPtr This, out CapiEditRate returnValue);

  /// <summary>
  /// Nothing here throws on a failing garbetoResult, so a caller that discards the return value
  /// gets no sign that the write did not take effect. The CapiEditRate argument crosses the
  /// boundary with the same layout requirement as the out value in GetEditRate.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_Torbetor_Mutable_SetEditRate", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_Torbetor_Mutable_SetEditRate(global::System.IntPtr This, CapiEditRate value);

  [global::System.Runtime.InteropServices.DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_Torbetor_Mutable_IsSetEditRate", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_Torbetor_Mutable_IsSetEditRate(global::System.IntPtr This, out int returnValue);

  [global::System.Runtime.InteropServices.DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_Torbetor_Mutable_GetInitialTcField", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_Torbetor_Mutable_GetInitialTcField(global::System.IntPtr This, out uint returnValue);

  /// <summary>
  /// SetInitialTcField takes a uint, so a managed int must be cast before the call; an unchecked
  /// cast of -1 sends 4294967295 instead of raising an error.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_Torbetor_Mutable_SetInitialTcField", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_Torbetor_Mutable_SetInitialTcField(global::System.IntPtr This, uint value);

  [global::System.Runtime.InteropServices.DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_Torbetor_Mutable_IsSetInitialTcField", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_Torbetor_Mutable_IsSetInitialTcField(global::System.IntPtr This, out int returnValue);

  [global::System.Runtime.InteropServices.DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_Torbetor_Mutable_GetPrerollField", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_Torbetor_Mutable_GetPrerollField(global::System.IntPtr This, out uint returnValue);

  [global::System.Runtime.InteropServices.DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_Torbetor_Mutable_SetPrerollField", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_Torbetor_Mutable_SetPrerollField(global::System.IntPtr This, uint value);

  [global::System.Runtime.InteropServices.DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_Torbetor_Mutable_IsSetPrerollField", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_Torbetor_Mutable_IsSetPrerollField(global::System.IntPtr This, out int returnValue);

  [global::System.Runtime.InteropServices.DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_Torbetor_Mutable_GetDurationField", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_Torbetor_Mutable_GetDurationField(global::System.IntPtr This, out uint returnValue);

  [global::System.Runtime.InteropServices.DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_Torbetor_Mutable_SetDurationField", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_Torbetor_Mutable_SetDurationField(global::System.IntPtr This, uint value);

  [global::System.Runtime.InteropServices.DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_Torbetor_Mutable_IsSetDurationField", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_Torbetor_Mutable_IsSetDurationField(global::System.IntPtr This, out int returnValue);

  [global::System.Runtime.InteropServices.DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_Torbetor_Mutable_GetShortInField", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_Torbetor_Mutable_GetShortInField(global::System.IntPtr This, out uint returnValue);

  [global::System.Runtime.InteropServices.DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_Torbetor_Mutable_SetShortInField", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_Torbetor_Mutable_SetShortInField(global::System.IntPtr This, uint value);

  [global::System.Runtime.InteropServices.DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_Torbetor_Mutable_IsSetShortInField", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_Torbetor_Mutable_IsSetShortInField(global::System.IntPtr This, out int returnValue);

  [global::System.Runtime.InteropServices.DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_Torbetor_Mutable_GetShortInDuration", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_Torbetor_Mutable_GetShortInDuration(global::System.IntPtr This, out uint returnValue);

  /// <summary>
  /// As with the other uint setters, there is no managed range check: any value from 0 to
  /// 4294967295 goes straight to the native side, and only the returned garbetoResult can report
  /// that it was refused.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_Torbetor_Mutable_SetShortInDuration", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_Torbetor_Mutable_SetShortInDuration(global::System.IntPtr This, uint value);

  /// <summary>
  /// Each Get, Set and IsSet in this class has a counterpart in the read-only class with Mutable in
  /// place of Const in both the method name and the export name. A new value therefore needs
  /// matching DllImport declarations in both classes, and a Set only in this one.
  /// </summary>
  [global::System.Runtime.InteropServices.DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_Torbetor_Mutable_IsSetShortInDuration", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_Torbetor_Mutable_IsSetShortInDuration(global::System.IntPtr This, out int returnValue);

}

}
