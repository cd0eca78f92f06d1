/*
 * Declares only the garbetoCore.dll deleter for read-only MP3 audio sample parameter handles,
 * which returns no status.
 */
namespace garbeto
{
  using System;
  using System.Runtime.InteropServices;

  internal class IAudioSampleParameters_MP3_Const_Pinvoke
  {
    [DllImport ("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern
    void garbetoCore_IAudioSampleParameters_MP3_Const_SharedPtrDeleter(IntPtr wrappedObj);

  }
}
