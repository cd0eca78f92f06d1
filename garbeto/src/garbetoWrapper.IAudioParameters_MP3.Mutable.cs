/*
 * Declares the garbetoCore.dll entry points for mutable MP3 audio parameter handles: setting the
 * sample rate, copying, comparing, reading values and pretty-printing, plus conversion to a const
 * handle and a deleter. Apart from the conversion and the deleter, each call returns a
 * garbetoResult, with any value passed back through an out argument.
 */
namespace garbeto
{
  using System;
  using System.Runtime.InteropServices;

  internal class IAudioParameters_MP3_Mutable_Pinvoke
  {
    /// <summary>
    /// Returns the const-side handle directly rather than through a garbetoResult, so no status
    /// accompanies it.
    /// </summary>
    [DllImport ("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern
    IntPtr garbetoCore_garbeto_IAudioParameters_MP3_ConvertMutableToConst(IntPtr mutableObject);

    [DllImport ("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern
    void garbetoCore_IAudioParameters_MP3_Mutable_SharedPtrDeleter(IntPtr wrappedObj);

    [DllImport ("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern
    garbetoResult garbetoCore_IAudioParameters_MP3_Mutable_SetAudioSampleRate(IntPtr This, UInt32 audioSampleRate);

    /// <summary>
    /// The comparison result comes back as an Int32, not a bool, so no bool marshalling is
    /// involved; other is a second native handle.
    /// </summary>
    [DllImport ("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern
    garbetoResult garbetoCore_IAudioParameters_MP3_Mutable_IsEqual(IntPtr This, out Int32 returnValue, IntPtr other);

    [DllImport ("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern
    garbetoResult garbetoCore_IAudioParameters_MP3_Mutable_GetAudioCodecFamily(IntPtr This, out Int32 returnValue);

    [DllImport ("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern
    garbetoResult garbetoCore_IAudioParameters_MP3_Mutable_GetAudioSampleRate(IntPtr This, out UInt32 returnValue);

    /// <summary>
    /// frame is passed as a raw handle, with no type check on the managed side.
    /// </summary>
    [DllImport ("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern
    garbetoResult garbetoCore_IAudioParameters_MP3_Mutable_CopyFrom(IntPtr This, IntPtr frame);

    [DllImport ("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern
    garbetoResult garbetoCore_IAudioParameters_MP3_Mutable_GetPrettyPrint(IntPtr This, out garbetoString returnValue);

    [DllImport ("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern
    garbetoResult garbetoCore_IAudioParameters_MP3_Mutable_GetPrettyPrint_numberOfSpaces(IntPtr This, out garbetoString returnValue, UInt32 numberOfSpaces);

  }
}
