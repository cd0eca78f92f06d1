/*
 * Declares the garbetoCore.dll calls for mutable MP3 audio sample parameter handles: conversion to
 * a const handle and a deleter.
 */
namespace garbeto
{
  using System;
  using System.Runtime.InteropServices;

  internal class IAudioSampleParameters_MP3_Mutable_Pinvoke
  {
    /// <summary>
    /// Returns the const handle directly, without a garbetoResult.
    /// </summary>
    [DllImport ("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern
    IntPtr garbetoCore_garbeto_IAudioSampleParameters_MP3_ConvertMutableToConst(IntPtr mutableObject);

    [DllImport ("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern
    void garbetoCore_IAudioSampleParameters_MP3_Mutable_SharedPtrDeleter(IntPtr wrappedObj);

  }
}
