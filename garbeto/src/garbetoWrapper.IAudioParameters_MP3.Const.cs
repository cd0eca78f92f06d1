/*
 * Declares the garbetoCore.dll entry points for read-only MP3 audio parameter handles; each getter
 * takes the handle as This, returns a garbetoResult status and writes its value to an out
 * argument.
 */
namespace garbeto
{
  using System;
  using System.Runtime.InteropServices;

  internal class IAudioParameters_MP3_Const_Pinvoke
  {
    /// <summary>
    /// Returns void, so no garbetoResult status comes back from this call.
    /// </summary>
    [DllImport ("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern
    void garbetoCore_IAudioParameters_MP3_Const_SharedPtrDeleter(IntPtr wrappedObj);

    [DllImport ("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern
    garbetoResult garbetoCore_IAudioParameters_MP3_Const_GetAudioCodecFamily(IntPtr This, out Int32 returnValue);

    [DllImport ("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern
    garbetoResult garbetoCore_IAudioParameters_MP3_Const_GetAudioSampleRate(IntPtr This, out UInt32 returnValue);

    [DllImport ("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern
    garbetoResult garbetoCore_IAudioParameters_MP3_Const_GetPrettyPrint(IntPtr This, out garbetoString returnValue);

    /// <summary>
    /// Native exports cannot be overloaded, so this variant has its own name; numberOfSpaces comes
    /// after the out argument, as the native signature expects.
    /// </summary>
    [DllImport ("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern
    garbetoResult garbetoCore_IAudioParameters_MP3_Const_GetPrettyPrint_numberOfSpaces(IntPtr This, out garbetoString returnValue, UInt32 numberOfSpaces);

  }
}
