/*
 * Declares the garbetoCore.dll entry points for RAW video sample parameter handles: a const class
 * with only a deleter, and a mutable class with a deleter and a conversion that returns an IntPtr
 * directly instead of a status.
 */
namespace garbeto
{
using System;
using System.Runtime.InteropServices;

internal class IVideoSampleParameters_RAW_Const_Pinvoke
{
          [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
          public static extern void garbetoCore_IVideoSampleParameters_RAW_Const_SharedPtrDeleter(System.IntPtr wrappedObj);

}

internal class IVideoSampleParameters_RAW_Mutable_Pinvoke
{
          [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
          public static extern System.IntPtr garbetoCore_garbeto_IVideoSampleParameters_RAW_ConvertMutableToConst(System.IntPtr mutableObject);

          [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
          public static extern void garbetoCore_IVideoSampleParameters_RAW_Mutable_SharedPtrDeleter(System.IntPtr wrappedObj);

}
}
