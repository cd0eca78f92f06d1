/*
 * Declares the garbetoCore.dll entry points for ProRes video parameter objects, split into a
 * read-only set and a mutable set that each take an opaque IntPtr handle as the first argument.
 * Getters return a garbetoResult status and pass their value through an out parameter, and
 * deleters return nothing. The mutable set adds a setter, a CopyFrom that takes a second handle,
 * and a conversion that returns an IntPtr directly.
 */
namespace garbeto
{
using System;
using System.Runtime.InteropServices;

/// <summary>
/// With no setter or CopyFrom here, a handle used through this class can be queried and released
/// but not changed.
/// </summary>
internal class IVideoParameters_ProRes_Const_Pinvoke
{
          /// <summary>
          /// No EntryPoint is given, so the C# method name is the exported symbol looked up at the
          /// first call. Renaming the method causes EntryPointNotFoundException, and a missing
          /// garbetoCore.dll raises DllNotFoundException at that call rather than at startup.
          /// </summary>
          [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
          public static extern void garbetoCore_IVideoParameters_ProRes_Const_SharedPtrDeleter(System.IntPtr wrappedObj);

          [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
          public static extern garbetoResult garbetoCore_IVideoParameters_ProRes_Const_GetProResCodecVariant(global::System.IntPtr This, out int returnValue);

          [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
          public static extern garbetoResult garbetoCore_IVideoParameters_ProRes_Const_GetVideoCodecFamily(global::System.IntPtr This, out int returnValue);

          [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
          public static extern garbetoResult garbetoCore_IVideoParameters_ProRes_Const_GetCodecVariant(global::System.IntPtr This, out int returnValue);

          [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
          public static extern garbetoResult garbetoCore_IVideoParameters_ProRes_Const_GetVideoChroma(global::System.IntPtr This, out int returnValue);

          /// <summary>
          /// Width and height come back as uint, and casting a value above int.MaxValue to int in
          /// an unchecked context yields a negative number.
          /// </summary>
          [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
          public static extern garbetoResult garbetoCore_IVideoParameters_ProRes_Const_GetVideoStoredWidth(global::System.IntPtr This, out uint returnValue);

          [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
          public static extern garbetoResult garbetoCore_IVideoParameters_ProRes_Const_GetVideoStoredHeight(global::System.IntPtr This, out uint returnValue);

          /// <summary>
          /// The text arrives in a garbetoString struct, whose layout must match the native
          /// definition for the out value to marshal correctly.
          /// </summary>
          [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
          public static extern garbetoResult garbetoCore_IVideoParameters_ProRes_Const_GetPrettyPrint(global::System.IntPtr This, out garbetoString returnValue, uint numberOfSpaces);

}

internal class IVideoParameters_ProRes_Mutable_Pinvoke
{
          /// <summary>
          /// Returns the IntPtr directly rather than a garbetoResult, so there is no status to
          /// check.
          /// </summary>
          [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
          public static extern System.IntPtr garbetoCore_garbeto_IVideoParameters_ProRes_ConvertMutableToConst(System.IntPtr mutableObject);

          [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
          public static extern void garbetoCore_IVideoParameters_ProRes_Mutable_SharedPtrDeleter(System.IntPtr wrappedObj);

          [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
          public static extern garbetoResult garbetoCore_IVideoParameters_ProRes_Mutable_GetProResCodecVariant(global::System.IntPtr This, out int returnValue);

          /// <summary>
          /// This is the only setter here, and value travels as a plain 32-bit int with no range
          /// check on the managed side.
          /// </summary>
          [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
          public static extern garbetoResult garbetoCore_IVideoParameters_ProRes_Mutable_SetProResCodecVariant(global::System.IntPtr This, int value);

          [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
          public static extern garbetoResult garbetoCore_IVideoParameters_ProRes_Mutable_GetVideoCodecFamily(global::System.IntPtr This, out int returnValue);

          [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
          public static extern garbetoResult garbetoCore_IVideoParameters_ProRes_Mutable_GetCodecVariant(global::System.IntPtr This, out int returnValue);

          [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
          public static extern garbetoResult garbetoCore_IVideoParameters_ProRes_Mutable_GetVideoChroma(global::System.IntPtr This, out int returnValue);

          [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
          public static extern garbetoResult garbetoCore_IVideoParameters_ProRes_Mutable_GetVideoStoredWidth(global::System.IntPtr This, out uint returnValue);

          [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
          public static extern garbetoResult garbetoCore_IVideoParameters_ProRes_Mutable_GetVideoStoredHeight(global::System.IntPtr This, out uint returnValue);

          /// <summary>
          /// This and frame are both opaque handles that managed code passes through unchanged.
          /// </summary>
          [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
          public static extern garbetoResult garbetoCore_IVideoParameters_ProRes_Mutable_CopyFrom(global::System.IntPtr This, global::System.IntPtr frame);

          [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
          public static extern garbetoResult garbetoCore_IVideoParameters_ProRes_Mutable_GetPrettyPrint(global::System.IntPtr This, out garbetoString returnValue, uint numberOfSpaces);

}
}
