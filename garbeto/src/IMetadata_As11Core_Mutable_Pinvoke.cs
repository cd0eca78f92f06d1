/*
 * Declares the native entry points for the editable form of the same eight metadata fields, adding
 * a setter beside each getter and IsSet query. A caller holding an editable handle can write
 * fields through it. Through ConvertMutableToConst, that caller can also get a read-only handle to
 * pass to the entries of IMetadata_As11Core_Const_Pinvoke. Editable and read-only handles each
 * have their own deleter entry.
 */
namespace garbeto
{
  using System;
  using System.Runtime.InteropServices;
  using System.Runtime.CompilerServices;

  /// <summary>
  /// Every method here is a static extern, so the class only groups declarations. The Cdecl setting
  /// on each import must match how garbetoCore.dll exports the function, because under that
  /// convention the caller removes the arguments from the stack.
  /// </summary>
  class IMetadata_As11Core_Mutable_Pinvoke
  {
    /// <summary>
    /// Returns a read-only handle over the same native metadata as the editable handle passed in.
    /// This call returns the handle directly, with no garbetoResult status.
    /// </summary>
    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern System.IntPtr garbetoCore_garbeto_IMetadata_As11Core_ConvertMutableToConst(System.IntPtr mutableObject);

    /// <summary>
    /// Returns void like the read-only deleter, so no status reports whether the handle was
    /// accepted.
    /// </summary>
    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern void garbetoCore_IMetadata_As11Core_Mutable_SharedPtrDeleter(System.IntPtr wrappedObj);

    /// <summary>
    /// Getters here have the same signatures as their read-only counterparts and differ only in the
    /// Mutable export name.
    /// </summary>
    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Mutable_GetSeriesTitle(System.IntPtr This, out garbetoWString returnValue);

    /// <summary>
    /// String setters receive a garbetoWString by value. Any ownership or copying of its contents is
    /// decided by the native side.
    /// </summary>
    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Mutable_SetSeriesTitle(System.IntPtr This, garbetoWString value);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Mutable_IsSetSeriesTitle(System.IntPtr This, out int returnValue);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Mutable_GetProgrammeTitle(System.IntPtr This, out garbetoWString returnValue);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Mutable_SetProgrammeTitle(System.IntPtr This, garbetoWString value);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Mutable_IsSetProgrammeTitle(System.IntPtr This, out int returnValue);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Mutable_GetEpisodeTitleNumber(System.IntPtr This, out garbetoWString returnValue);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Mutable_SetEpisodeTitleNumber(System.IntPtr This, garbetoWString value);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Mutable_IsSetEpisodeTitleNumber(System.IntPtr This, out int returnValue);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Mutable_GetAudioTrackLayout(System.IntPtr This, out int returnValue);

    /// <summary>
    /// Int setters take the value directly by value. For example, passing 2 to SetAudioTrackLayout
    /// sends the int 2 unchanged across the boundary, and the declaration itself applies no range
    /// check.
    /// </summary>
    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Mutable_SetAudioTrackLayout(System.IntPtr This, int value);

    /// <summary>
    /// IsSet queries return an int out value rather than a bool, and no marshalling attribute
    /// changes how that int is read.
    /// </summary>
    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Mutable_IsSetAudioTrackLayout(System.IntPtr This, out int returnValue);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Mutable_GetPrimaryAudioLanguage(System.IntPtr This, out garbetoWString returnValue);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Mutable_SetPrimaryAudioLanguage(System.IntPtr This, garbetoWString value);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Mutable_IsSetPrimaryAudioLanguage(System.IntPtr This, out int returnValue);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Mutable_GetClosedCaptionsPresent(System.IntPtr This, out int returnValue);

    /// <summary>
    /// ClosedCaptionsPresent is set through a plain int rather than a bool, so the C# side passes
    /// along whatever integer the caller supplies.
    /// </summary>
    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Mutable_SetClosedCaptionsPresent(System.IntPtr This, int value);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Mutable_IsSetClosedCaptionsPresent(System.IntPtr This, out int returnValue);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Mutable_GetClosedCaptionsType(System.IntPtr This, out int returnValue);

    /// <summary>
    /// ClosedCaptionsType, like AudioTrackLayout, carries no enum type in its signature, so a raw
    /// int crosses the call.
    /// </summary>
    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Mutable_SetClosedCaptionsType(System.IntPtr This, int value);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Mutable_IsSetClosedCaptionsType(System.IntPtr This, out int returnValue);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Mutable_GetClosedCaptionsLanguage(System.IntPtr This, out garbetoWString returnValue);

    /// <summary>
    /// Like every Set entry, this returns a garbetoResult, so a failed write is reported only
    /// through that status and not as an exception.
    /// </summary>
    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Mutable_SetClosedCaptionsLanguage(System.IntPtr This, garbetoWString value);

    /// <summary>
    /// This IsSet query completes the triple for the last field, giving it the same Get, Set and
    /// IsSet entries as the other seven.
    /// </summary>
    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IMetadata_As11Core_Mutable_IsSetClosedCaptionsLanguage(System.IntPtr This, out int returnValue);
  }
}
