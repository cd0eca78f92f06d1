/*
 * Declares the native entry points that managed code uses to read fields of an AS-11 UK DPP
 * metadata object owned by garbetoCore.dll, and disables compiler warning 1591 (missing XML
 * comment on a visible member) until the restore after the namespace. Only read calls and one
 * deleter are declared here, with no setters. A typical read goes through a native pointer passed
 * as This: an IsSet call reports whether the field holds a value, the matching Get call writes it,
 * and the garbetoResult of each call is checked before the out value is trusted. The deleter is
 * the only call that takes its pointer under a different parameter name and returns no status.
 */
#pragma warning disable 1591

namespace garbeto
{

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Platform Invoke bindings for reading AS-11 UK DPP metadata from garbetoCore.dll. Every field has
/// a pair of calls, Get and IsSet, and both take the native object pointer as This. Each call
/// returns a garbetoResult status and writes the field value through an out parameter. Check the
/// status before using that value, because only the native side decides what it writes when a call
/// fails. Because the class is internal, these declarations can be reached only from inside this
/// assembly.
/// </summary>
internal class IMetadata_As11UkDpp_Const_Pinvoke {
  /// <summary>
  /// Returns void, so unlike every other call in this class it gives no status to check. The
  /// wrappedObj pointer goes to native code unchanged, with no managed check for IntPtr.Zero. After
  /// this call, treat the pointer as no longer usable for the Get and IsSet calls. Cdecl means the
  /// caller cleans the stack, and it must match the native export; a mismatch can corrupt the stack
  /// on 32-bit x86.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_SharedPtrDeleter", CallingConvention=CallingConvention.Cdecl)]
  public static extern void garbetoCore_IMetadata_As11UkDpp_Const_SharedPtrDeleter(IntPtr wrappedObj);

  /// <summary>
  /// String fields come back as a garbetoWString value in an out parameter, not as a .NET string.
  /// Turning that value into managed text is left to the caller.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetProductionNumber", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetProductionNumber(IntPtr This, out garbetoWString returnValue);

  /// <summary>
  /// Each IsSet call writes a plain int, not a bool, so no Boolean marshalling rule applies. The
  /// caller decides how to read the number. Calling it before the matching Get lets the caller tell
  /// a missing field apart from a failed call, since Get alone only gives a status and a value.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetProductionNumber", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetProductionNumber(IntPtr This, out int returnValue);

  /// <summary>
  /// Follows the same pattern as the production number. The text arrives as a garbetoWString, and
  /// each EntryPoint string matches its method name exactly, so renaming a C# method does not
  /// change which native symbol is bound.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetSynopsis", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetSynopsis(IntPtr This, out garbetoWString returnValue);

  /// <summary>
  /// Needs the same This pointer as GetSynopsis so that both calls describe one object.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetSynopsis", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetSynopsis(IntPtr This, out int returnValue);

  /// <summary>
  /// Reads the originator text as a garbetoWString, with the same status-first rule as the other
  /// string getters.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetOriginator", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetOriginator(IntPtr This, out garbetoWString returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetOriginator", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetOriginator(IntPtr This, out int returnValue);

  /// <summary>
  /// The year is marshalled as ushort, so it holds 0 to 65535 and can never be negative. The
  /// completion year further down uses a signed short instead, so the two years need different
  /// handling when compared or stored together.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetCopyrightYear", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetCopyrightYear(IntPtr This, out ushort returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetCopyrightYear", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetCopyrightYear(IntPtr This, out int returnValue);

  /// <summary>
  /// The identifier and its type are read by separate calls, each with its own IsSet. Nothing at
  /// this level ties them together, so either one may be reported as set without the other.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetOtherIdentifier", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetOtherIdentifier(IntPtr This, out garbetoWString returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetOtherIdentifier", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetOtherIdentifier(IntPtr This, out int returnValue);

  /// <summary>
  /// Reads the type that goes with the other identifier as its own string. Pair it with
  /// GetOtherIdentifier only after checking both IsSet results.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetOtherIdentifierType", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetOtherIdentifierType(IntPtr This, out garbetoWString returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetOtherIdentifierType", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetOtherIdentifierType(IntPtr This, out int returnValue);

  /// <summary>
  /// Genre comes back as free text in a garbetoWString, not as a numeric code.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetGenre", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetGenre(IntPtr This, out garbetoWString returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetGenre", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetGenre(IntPtr This, out int returnValue);

  /// <summary>
  /// Reads the distributor text with the same This and status pattern as the other string fields.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetDistributor", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetDistributor(IntPtr This, out garbetoWString returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetDistributor", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetDistributor(IntPtr This, out int returnValue);

  /// <summary>
  /// The picture ratio is split into two uint calls. To form the ratio, convert to floating point
  /// before dividing. For example, 16 and 9 give 16.0 / 9.0 ≈ 1.78, while uint division gives 1.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetPictureRatioNumerator", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetPictureRatioNumerator(IntPtr This, out uint returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetPictureRatioNumerator", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetPictureRatioNumerator(IntPtr This, out int returnValue);

  /// <summary>
  /// A denominator of 0 makes uint division throw DivideByZeroException and double division give
  /// infinity. Check it, and its IsSet result, before dividing.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetPictureRatioDenominator", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetPictureRatioDenominator(IntPtr This, out uint returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetPictureRatioDenominator", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetPictureRatioDenominator(IntPtr This, out int returnValue);

  /// <summary>
  /// The 3D flag arrives as an int rather than a bool, so any non-boolean value the native side
  /// writes reaches the caller unchanged.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetIs3D", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetIs3D(IntPtr This, out int returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetIs3D", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetIs3D(IntPtr This, out int returnValue);

  /// <summary>
  /// The 3D type is a raw int. How its values map to named kinds is not defined in this class, and
  /// no range check happens here.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetType3D", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetType3D(IntPtr This, out int returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetType3D", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetType3D(IntPtr This, out int returnValue);

  /// <summary>
  /// Product placement is read as an int and passed through without interpretation, like the other
  /// int-valued fields.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetProductPlacement", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetProductPlacement(IntPtr This, out int returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetProductPlacement", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetProductPlacement(IntPtr This, out int returnValue);

  /// <summary>
  /// The PSE pass result is an int whose meaning is left to the caller. Check IsSetPsePass first so
  /// that a default 0 is not read as a real answer.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetPsePass", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetPsePass(IntPtr This, out int returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetPsePass", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetPsePass(IntPtr This, out int returnValue);

  /// <summary>
  /// Manufacturer and version are separate string fields with separate IsSet calls, so either may
  /// be missing while the other is present.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetPseManufacturer", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetPseManufacturer(IntPtr This, out garbetoWString returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetPseManufacturer", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetPseManufacturer(IntPtr This, out int returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetPseVersion", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetPseVersion(IntPtr This, out garbetoWString returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetPseVersion", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetPseVersion(IntPtr This, out int returnValue);

  /// <summary>
  /// Video comments come back as free-form text. The managed side sets no length limit at this
  /// boundary.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetVideoComments", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetVideoComments(IntPtr This, out garbetoWString returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetVideoComments", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetVideoComments(IntPtr This, out int returnValue);

  /// <summary>
  /// The secondary and tertiary audio languages are independent calls. A set tertiary language does
  /// not imply that a secondary one is set.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetSecondaryAudioLanguage", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetSecondaryAudioLanguage(IntPtr This, out garbetoWString returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetSecondaryAudioLanguage", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetSecondaryAudioLanguage(IntPtr This, out int returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetTertiaryAudioLanguage", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetTertiaryAudioLanguage(IntPtr This, out garbetoWString returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetTertiaryAudioLanguage", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetTertiaryAudioLanguage(IntPtr This, out int returnValue);

  /// <summary>
  /// The audio standard is marshalled as an int code. The call performs no mapping or validation
  /// between native and managed.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetCompliantAudioStandard", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetCompliantAudioStandard(IntPtr This, out int returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetCompliantAudioStandard", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetCompliantAudioStandard(IntPtr This, out int returnValue);

  /// <summary>
  /// Reads the audio comments text, following the same status and IsSet order as the video
  /// comments.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetAudioComments", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetAudioComments(IntPtr This, out garbetoWString returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetAudioComments", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetAudioComments(IntPtr This, out int returnValue);

  /// <summary>
  /// The line-up and ident clock durations are uint values that cannot be negative. Their unit is
  /// not stated anywhere in this class.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetLineUpDuration", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetLineUpDuration(IntPtr This, out uint returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetLineUpDuration", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetLineUpDuration(IntPtr This, out int returnValue);

  /// <summary>
  /// Reads the ident clock duration with the same uint width as the line-up duration, so the two
  /// can be compared or added directly; very large values can still overflow a uint sum.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetIdentClockDuration", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetIdentClockDuration(IntPtr This, out uint returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetIdentClockDuration", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetIdentClockDuration(IntPtr This, out int returnValue);

  /// <summary>
  /// Presence and type of audio description are separate int fields. A type may be reported as set
  /// whatever the presence value is, so check both.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetAudioDescriptionPresent", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetAudioDescriptionPresent(IntPtr This, out int returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetAudioDescriptionPresent", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetAudioDescriptionPresent(IntPtr This, out int returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetAudioDescriptionType", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetAudioDescriptionType(IntPtr This, out int returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetAudioDescriptionType", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetAudioDescriptionType(IntPtr This, out int returnValue);

  /// <summary>
  /// Open captions use three calls: presence and type as ints, and language as a string. Each has
  /// its own IsSet to check separately.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetOpenCaptionsPresent", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetOpenCaptionsPresent(IntPtr This, out int returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetOpenCaptionsPresent", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetOpenCaptionsPresent(IntPtr This, out int returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetOpenCaptionsType", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetOpenCaptionsType(IntPtr This, out int returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetOpenCaptionsType", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetOpenCaptionsType(IntPtr This, out int returnValue);

  /// <summary>
  /// Unlike the int-coded caption type, the captions language is text in a garbetoWString.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetOpenCaptionsLanguage", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetOpenCaptionsLanguage(IntPtr This, out garbetoWString returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetOpenCaptionsLanguage", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetOpenCaptionsLanguage(IntPtr This, out int returnValue);

  /// <summary>
  /// Signing presence and sign language are both ints here. This differs from the caption and audio
  /// languages, which are strings, so the two kinds of language field cannot share one reader.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetSigningPresent", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetSigningPresent(IntPtr This, out int returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetSigningPresent", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetSigningPresent(IntPtr This, out int returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetSignLanguage", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetSignLanguage(IntPtr This, out int returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetSignLanguage", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetSignLanguage(IntPtr This, out int returnValue);

  /// <summary>
  /// The completion date is split across three calls with separate IsSet flags, so any part may be
  /// missing. The year is a signed short, from -32768 to 32767.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetCompletionDateYear", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetCompletionDateYear(IntPtr This, out short returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetCompletionDateYear", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetCompletionDateYear(IntPtr This, out int returnValue);

  /// <summary>
  /// A byte month can hold any value from 0 to 255. No check here keeps it in 1 to 12, and building
  /// a DateTime from, say, month 13 throws ArgumentOutOfRangeException.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetCompletionDateMonth", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetCompletionDateMonth(IntPtr This, out byte returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetCompletionDateMonth", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetCompletionDateMonth(IntPtr This, out int returnValue);

  /// <summary>
  /// The day is also an unchecked byte, so a day of 31 combined with a 30-day month passes through
  /// here and fails only when a DateTime is constructed.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetCompletionDateDay", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetCompletionDateDay(IntPtr This, out byte returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetCompletionDateDay", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetCompletionDateDay(IntPtr This, out int returnValue);

  /// <summary>
  /// Reads whether textless elements exist as an int flag, with its own IsSet call.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetTextlessElementsExist", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetTextlessElementsExist(IntPtr This, out int returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetTextlessElementsExist", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetTextlessElementsExist(IntPtr This, out int returnValue);

  /// <summary>
  /// Whether the programme has text and which language that text uses are read separately. A
  /// language can be present or missing whatever this int says.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetProgrammeHasText", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetProgrammeHasText(IntPtr This, out int returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetProgrammeHasText", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetProgrammeHasText(IntPtr This, out int returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetProgrammeTextLanguage", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetProgrammeTextLanguage(IntPtr This, out garbetoWString returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetProgrammeTextLanguage", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetProgrammeTextLanguage(IntPtr This, out int returnValue);

  /// <summary>
  /// Contact email and telephone are plain strings. Any format check on them happens outside these
  /// declarations.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetContactEmail", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetContactEmail(IntPtr This, out garbetoWString returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetContactEmail", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetContactEmail(IntPtr This, out int returnValue);

  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_GetContactTelephoneNo", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_GetContactTelephoneNo(IntPtr This, out garbetoWString returnValue);

  /// <summary>
  /// Last of the Get and IsSet pairs. Every field in this class, including this one, uses the same
  /// pair shape, so a new field needs two matching declarations whose EntryPoint names exist in
  /// garbetoCore.dll, or the first call throws EntryPointNotFoundException.
  /// </summary>
  [DllImport("garbetoCore.dll", EntryPoint="garbetoCore_IMetadata_As11UkDpp_Const_IsSetContactTelephoneNo", CallingConvention=CallingConvention.Cdecl)]
  public static extern garbetoResult garbetoCore_IMetadata_As11UkDpp_Const_IsSetContactTelephoneNo(IntPtr This, out int returnValue);
}

}
#pragma warning restore 1591
