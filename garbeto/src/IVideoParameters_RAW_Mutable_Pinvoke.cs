/*
 * Declares the garbetoCore.dll entry points for a mutable RAW video parameter object addressed by
 * an opaque IntPtr handle. Its getters report status through garbetoResult and put the value in an
 * out parameter. SetFourCC and CopyFrom change the object, and ConvertMutableToConst hands back
 * another IntPtr directly with no status.
 */
namespace garbeto
{
using System;
using System.Runtime.InteropServices;

/// <summary>
/// These are bare declarations. Every call returns an garbetoResult, so check that result before using
/// an out value.
/// </summary>
internal class IVideoParameters_RAW_Mutable_Pinvoke
{
          /// <summary>
          /// Cdecl must match how garbetoCore.dll exports these functions. A mismatch unbalances the
          /// stack in 32-bit processes.
          /// </summary>
          [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
          public static extern System.IntPtr garbetoCore_garbeto_IVideoParameters_RAW_ConvertMutableToConst(System.IntPtr mutableObject);

          /// <summary>
          /// Returns void, so unlike the getters it reports no status to the caller.
          /// </summary>
          [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
          public static extern void garbetoCore_IVideoParameters_RAW_Mutable_SharedPtrDeleter(System.IntPtr wrappedObj);

          /// <summary>
          /// The FourCC value is marshaled as a signed 32-bit int, and reading it as four
          /// characters is left to the caller.
          /// </summary>
          [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
          public static extern garbetoResult garbetoCore_IVideoParameters_RAW_Mutable_GetFourCC(global::System.IntPtr This, out int returnValue);

          /// <summary>
          /// Uses the same int type as GetFourCC, so a value that was read can be written back
          /// unchanged.
          /// </summary>
          [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
          public static extern garbetoResult garbetoCore_IVideoParameters_RAW_Mutable_SetFourCC(global::System.IntPtr This, int value);

          [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
          public static extern garbetoResult garbetoCore_IVideoParameters_RAW_Mutable_GetVideoCodecFamily(global::System.IntPtr This, out int returnValue);

          [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
          public static extern garbetoResult garbetoCore_IVideoParameters_RAW_Mutable_GetCodecVariant(global::System.IntPtr This, out int returnValue);

          [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
          public static extern garbetoResult garbetoCore_IVideoParameters_RAW_Mutable_GetVideoChroma(global::System.IntPtr This, out int returnValue);

          [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
          public static extern garbetoResult garbetoCore_IVideoParameters_RAW_Mutable_GetVideoStoredWidth(global::System.IntPtr This, out uint returnValue);

          [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
          public static extern garbetoResult garbetoCore_IVideoParameters_RAW_Mutable_GetVideoStoredHeight(global::System.IntPtr This, out uint returnValue);

          /// <summary>
          /// frame is a second opaque handle, and IntPtr.Zero in either argument reaches native
          /// code as is, since these declarations validate nothing.
          /// </summary>
          [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
          public static extern garbetoResult garbetoCore_IVideoParameters_RAW_Mutable_CopyFrom(global::System.IntPtr This, global::System.IntPtr frame);

          /// <summary>
          /// The string arrives as a garbetoString struct rather than a managed string, so the
          /// caller must convert it, and numberOfSpaces is sent as an unsigned count.
          /// </summary>
          [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
          public static extern garbetoResult garbetoCore_IVideoParameters_RAW_Mutable_GetPrettyPrint(global::System.IntPtr This, out garbetoString returnValue, uint numberOfSpaces);

}
}
