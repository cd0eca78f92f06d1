/*
 * Declares the two Cdecl entry points for a const info-container handle: a deleter, and a call
 * that formats the container as text with a given indent width.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
  class IInfoContainer_Const_Pinvoke
  {
    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern void garbetoCore_IInfoContainer_Const_SharedPtrDeleter(IntPtr wrappedObj);

    [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IInfoContainer_Const_GetPrettyPrint(IntPtr This, out garbetoString returnValue, uint numberOfSpaces);
  }
}
