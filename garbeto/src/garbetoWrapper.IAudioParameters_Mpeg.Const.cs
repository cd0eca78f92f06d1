/*
 * Declares the garbetoCore.dll entry points for reading MPEG audio parameters from a native
 * handle: per-packet channel, sample and byte counts, total and per-channel bit rate, codec
 * family, sample rate and a pretty-printed description, plus a deleter for the handle.
 */
namespace garbeto
{
  using System;
  using System.Runtime.InteropServices;

  /// <summary>
  /// Read-only MPEG parameter getters. Every call returns a garbetoResult status and writes its
  /// value to the out argument.
  /// </summary>
  internal class IAudioParameters_Mpeg_Const_Pinvoke
  {
    /// <summary>
    /// Unlike the getters, this returns void and has no out argument.
    /// </summary>
    [DllImport ("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern
    void garbetoCore_IAudioParameters_Mpeg_Const_SharedPtrDeleter(IntPtr wrappedObj);

    /// <summary>
    /// Counts and rates are UInt32, so the values the caller sees range from 0 to 4294967295 and
    /// cannot be negative.
    /// </summary>
    [DllImport ("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern
    garbetoResult garbetoCore_IAudioParameters_Mpeg_Const_GetNumberOfChannelsPerPacket(IntPtr This, out UInt32 returnValue);

    [DllImport ("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern
    garbetoResult garbetoCore_IAudioParameters_Mpeg_Const_GetNumberOfSamplesPerPacket(IntPtr This, out UInt32 returnValue);

    [DllImport ("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern
    garbetoResult garbetoCore_IAudioParameters_Mpeg_Const_GetNumberOfBytesPerPacket(IntPtr This, out UInt32 returnValue);

    [DllImport ("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern
    garbetoResult garbetoCore_IAudioParameters_Mpeg_Const_GetBitRate(IntPtr This, out UInt32 returnValue);

    /// <summary>
    /// A separate export from GetBitRate; no derivation between the two is done on the managed
    /// side.
    /// </summary>
    [DllImport ("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern
    garbetoResult garbetoCore_IAudioParameters_Mpeg_Const_GetBitRatePerChannel(IntPtr This, out UInt32 returnValue);

    /// <summary>
    /// Codec family arrives as a raw Int32 code, not a managed enum.
    /// </summary>
    [DllImport ("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern
    garbetoResult garbetoCore_IAudioParameters_Mpeg_Const_GetAudioCodecFamily(IntPtr This, out Int32 returnValue);

    [DllImport ("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern
    garbetoResult garbetoCore_IAudioParameters_Mpeg_Const_GetAudioSampleRate(IntPtr This, out UInt32 returnValue);

    [DllImport ("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern
    garbetoResult garbetoCore_IAudioParameters_Mpeg_Const_GetPrettyPrint(IntPtr This, out garbetoString returnValue);

    /// <summary>
    /// Native exports cannot be overloaded, so this variant has its own name; numberOfSpaces
    /// follows the out argument to match the native parameter order.
    /// </summary>
    [DllImport ("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern
    garbetoResult garbetoCore_IAudioParameters_Mpeg_Const_GetPrettyPrint_numberOfSpaces(IntPtr This, out garbetoString returnValue, UInt32 numberOfSpaces);

  }
}
