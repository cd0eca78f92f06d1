/*
 * Declares the native entry points that read eight metadata fields through a handle to the
 * read-only metadata object in garbetoCore.dll. Each field has a getter and an IsSet query, so a
 * caller can ask whether a field holds a value before reading it. Five fields come back as
 * garbetoWString and three as int. No setters are declared here, and the deleter is the only entry
 * that returns no status.
 */
namespace garbeto
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;

  /// <summary>
  /// P/Invoke declarations for the read-only view of the core delivery metadata. Every member takes
  /// the native object handle as its first argument and returns a garbetoResult status, with the
  /// value passed back through an out parameter that should be read only when that status reports
  /// success.
  /// </summary>
  class IMetadata_As11Core_Const_Pinvoke
  {
    /// <summary>
    /// The deleter takes the handle as wrappedObj and returns void, so unlike every other entry
    /// here there is no garbetoResult to inspect after the call.
    /// </summary>
    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern void garbetoCore_IMetadata_As11Core_Const_SharedPtrDeleter(System.IntPtr wrappedObj);

    /// <summary>
    /// DllImport uses the method name as the export name, so renaming any of these C# methods
    /// breaks the lookup in garbetoCore.dll. The library is only loaded on the first call, so a
    /// missing DLL shows up then as a DllNotFoundException rather than when the class is loaded.
    /// </summary>
    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Const_GetSeriesTitle(System.IntPtr This, out garbetoWString returnValue);

    /// <summary>
    /// IsSet queries return their answer as an int out value, not a bool, and these declarations
    /// apply no conversion to it.
    /// </summary>
    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Const_IsSetSeriesTitle(System.IntPtr This, out int returnValue);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Const_GetProgrammeTitle(System.IntPtr This, out garbetoWString returnValue);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Const_IsSetProgrammeTitle(System.IntPtr This, out int returnValue);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Const_GetEpisodeTitleNumber(System.IntPtr This, out garbetoWString returnValue);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Const_IsSetEpisodeTitleNumber(System.IntPtr This, out int returnValue);

    /// <summary>
    /// Audio track layout, like the two closed-caption fields after it, crosses the boundary as a
    /// raw int with no enum type in the signature.
    /// </summary>
    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Const_GetAudioTrackLayout(System.IntPtr This, out int returnValue);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Const_IsSetAudioTrackLayout(System.IntPtr This, out int returnValue);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Const_GetPrimaryAudioLanguage(System.IntPtr This, out garbetoWString returnValue);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Const_IsSetPrimaryAudioLanguage(System.IntPtr This, out int returnValue);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Const_GetClosedCaptionsPresent(System.IntPtr This, out int returnValue);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Const_IsSetClosedCaptionsPresent(System.IntPtr This, out int returnValue);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Const_GetClosedCaptionsType(System.IntPtr This, out int returnValue);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Const_IsSetClosedCaptionsType(System.IntPtr This, out int returnValue);

    /// <summary>
    /// The language fields use garbetoWString in the same way as the titles, so a caller reads them
    /// exactly as it reads the title getters.
    /// </summary>
    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Const_GetClosedCaptionsLanguage(System.IntPtr This, out garbetoWString returnValue);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Const_IsSetClosedCaptionsLanguage(System.IntPtr This, out int returnValue);
  }
}
