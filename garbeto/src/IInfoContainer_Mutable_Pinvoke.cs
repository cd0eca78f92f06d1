/*
 * Declares the Cdecl entry points for a mutable info-container handle: conversion to the const
 * form, deletion, three list getters and text formatting. Each list getter returns a garbetoResult
 * and fills a garbetoVoidPtrVector through its out parameter.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
  class IInfoContainer_Mutable_Pinvoke
  {
    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern IntPtr garbetoCore_garbeto_IInfoContainer_ConvertMutableToConst(IntPtr mutableObject);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern void garbetoCore_IInfoContainer_Mutable_SharedPtrDeleter(IntPtr wrappedObj);

    /// <summary>
    /// The vector holds untyped pointers, so the element kind is known only from which of the three
    /// list calls produced it.
    /// </summary>
    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IInfoContainer_Mutable_GetAudioInfoList(IntPtr This, out garbetoVoidPtrVector returnValue);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IInfoContainer_Mutable_GetVideoInfoList(IntPtr This, out garbetoVoidPtrVector returnValue);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IInfoContainer_Mutable_GetAncillaryInfoList(IntPtr This, out garbetoVoidPtrVector returnValue);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IInfoContainer_Mutable_GetPrettyPrint(IntPtr This, out garbetoString returnValue, uint numberOfSpaces);
  }
}
