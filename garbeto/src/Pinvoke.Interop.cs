using System;
using System.Runtime.InteropServices;

namespace garbeto
{
  // Api class for ISampleContainer_Mutable
  internal class ISampleContainer_Mutable_Pinvoke 
  {
    [DllImport(
        #if UNITY_IOS && !UNITY_EDITOR
        "__Internal",
        #else
        "garbetoCore.dll",
        #endif
        EntryPoint = "garbetoCore_garbeto_ISampleContainer_ConvertMutableToConst", CallingConvention = CallingConvention.Cdecl)]
    public static extern System.IntPtr garbetoCore_garbeto_ISampleContainer_ConvertMutableToConst(System.IntPtr mutableObject);
    
    [DllImport(
        #if UNITY_IOS && !UNITY_EDITOR
        "__Internal",
        #else
        "garbetoCore.dll",
        #endif
        EntryPoint = "garbetoCore_ISampleContainer_Mutable_SharedPtrDeleter", CallingConvention = CallingConvention.Cdecl)]
    public static extern void garbetoCore_ISampleContainer_Mutable_SharedPtrDeleter(System.IntPtr wrappedObj);
    
    [DllImport(
        #if UNITY_IOS && !UNITY_EDITOR
        "__Internal",
        #else
        "garbetoCore.dll",
        #endif
        EntryPoint = "garbetoCore_ISampleContainer_Mutable_GetAudioSampleList_parameters_incompatible_parameters", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_ISampleContainer_Mutable_GetAudioSampleList_parameters_incompatible_parameters(System.IntPtr This, out garbetoVoidPtrVector returnValue, System.IntPtr parameters, System.IntPtr incompatible_parameters);

    [DllImport(
        #if UNITY_IOS && !UNITY_EDITOR
        "__Internal",
        #else
        "garbetoCore.dll",
        #endif
        EntryPoint = "garbetoCore_ISampleContainer_Mutable_GetAudioSampleList_parameters", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_ISampleContainer_Mutable_GetAudioSampleList_parameters(System.IntPtr This, out garbetoVoidPtrVector returnValue, System.IntPtr parameters);

    [DllImport(
        #if UNITY_IOS && !UNITY_EDITOR
        "__Internal",
        #else
        "garbetoCore.dll",
        #endif
        EntryPoint = "garbetoCore_ISampleContainer_Mutable_GetAudioSampleList", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_ISampleContainer_Mutable_GetAudioSampleList(System.IntPtr This, out garbetoVoidPtrVector returnValue);

    [DllImport(
        #if UNITY_IOS && !UNITY_EDITOR
        "__Internal",
        #else
        "garbetoCore.dll",
        #endif
        EntryPoint = "garbetoCore_ISampleContainer_Mutable_GetVideoSampleList_parameters_incompatible_parameters", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_ISampleContainer_Mutable_GetVideoSampleList_parameters_incompatible_parameters(System.IntPtr This, out garbetoVoidPtrVector returnValue, System.IntPtr parameters, System.IntPtr incompatible_parameters);

    [DllImport(
        #if UNITY_IOS && !UNITY_EDITOR
        "__Internal",
        #else
        "garbetoCore.dll",
        #endif
        EntryPoint = "garbetoCore_ISampleContainer_Mutable_GetVideoSampleList_parameters", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_ISampleContainer_Mutable_GetVideoSampleList_parameters(System.IntPtr This, out garbetoVoidPtrVector returnValue, System.IntPtr parameters);

    [DllImport(
        #if UNITY_IOS && !UNITY_EDITOR
        "__Internal",
        #else
        "garbetoCore.dll",
        #endif
        EntryPoint = "garbetoCore_ISampleContainer_Mutable_GetVideoSampleList", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_ISampleContainer_Mutable_GetVideoSampleList(System.IntPtr This, out garbetoVoidPtrVector returnValue);
  }

  // Api class for IBuffer_Const
  internal class IBuffer_Const_Pinvoke 
  {
    [DllImport(
        #if UNITY_IOS && !UNITY_EDITOR
        "__Internal",
        #else
        "garbetoCore.dll",
        #endif
        EntryPoint = "garbetoCore_IBuffer_Const_SharedPtrDeleter", CallingConvention = CallingConvention.Cdecl)]
    public static extern void garbetoCore_IBuffer_Const_SharedPtrDeleter(System.IntPtr wrappedObj);
    
    [DllImport(
        #if UNITY_IOS && !UNITY_EDITOR
        "__Internal",
        #else
        "garbetoCore.dll",
        #endif
        EntryPoint = "garbetoCore_IBuffer_Const_GetInnerBuffer", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IBuffer_Const_GetInnerBuffer(System.IntPtr This, out System.IntPtr returnValue);

    [DllImport(
        #if UNITY_IOS && !UNITY_EDITOR
        "__Internal",
        #else
        "garbetoCore.dll",
        #endif
        EntryPoint = "garbetoCore_IBuffer_Const_GetDataSize", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IBuffer_Const_GetDataSize(System.IntPtr This, out uint returnValue);
  }

  // Api class for IBuffer_Mutable
  internal class IBuffer_Mutable_Pinvoke 
  {
    [DllImport(
        #if UNITY_IOS && !UNITY_EDITOR
        "__Internal",
        #else
        "garbetoCore.dll",
        #endif
        EntryPoint = "garbetoCore_garbeto_IBuffer_ConvertMutableToConst", CallingConvention = CallingConvention.Cdecl)]
    public static extern System.IntPtr garbetoCore_garbeto_IBuffer_ConvertMutableToConst(System.IntPtr mutableObject);
    
    [DllImport(
        #if UNITY_IOS && !UNITY_EDITOR
        "__Internal",
        #else
        "garbetoCore.dll",
        #endif
        EntryPoint = "garbetoCore_IBuffer_Mutable_SharedPtrDeleter", CallingConvention = CallingConvention.Cdecl)]
    public static extern void garbetoCore_IBuffer_Mutable_SharedPtrDeleter(System.IntPtr wrappedObj);
    
    [DllImport(
        #if UNITY_IOS && !UNITY_EDITOR
        "__Internal",
        #else
        "garbetoCore.dll",
        #endif
        EntryPoint = "garbetoCore_IBuffer_Mutable_GetInnerBuffer", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IBuffer_Mutable_GetInnerBuffer(System.IntPtr This, out System.IntPtr returnValue);

    [DllImport(
        #if UNITY_IOS && !UNITY_EDITOR
        "__Internal",
        #else
        "garbetoCore.dll",
        #endif
        EntryPoint = "garbetoCore_IBuffer_Mutable_GetDataSize", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_IBuffer_Mutable_GetDataSize(System.IntPtr This, out uint returnValue);
  }


  // Api class for ISample_Const
  internal class ISample_Const_Pinvoke 
  {
    [DllImport(
        #if UNITY_IOS && !UNITY_EDITOR
        "__Internal",
        #else
        "garbetoCore.dll",
        #endif
        EntryPoint = "garbetoCore_ISample_Const_SharedPtrDeleter", CallingConvention = CallingConvention.Cdecl)]
    public static extern void garbetoCore_ISample_Const_SharedPtrDeleter(System.IntPtr wrappedObj);

    [DllImport(
        #if UNITY_IOS && !UNITY_EDITOR
        "__Internal",
        #else
        "garbetoCore.dll",
        #endif
        EntryPoint = "garbetoCore_ISample_Const_GetData", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_ISample_Const_GetData(System.IntPtr This, out System.IntPtr returnValue);
  }

  // Api class for ISample_Mutable
  internal class ISample_Mutable_Pinvoke 
  {
    [DllImport(
        #if UNITY_IOS && !UNITY_EDITOR
        "__Internal",
        #else
        "garbetoCore.dll",
        #endif
        EntryPoint = "garbetoCore_garbeto_ISample_ConvertMutableToConst", CallingConvention = CallingConvention.Cdecl)]
    public static extern System.IntPtr garbetoCore_garbeto_ISample_ConvertMutableToConst(System.IntPtr mutableObject);
    
    [DllImport(
        #if UNITY_IOS && !UNITY_EDITOR
        "__Internal",
        #else
        "garbetoCore.dll",
        #endif
        EntryPoint = "garbetoCore_ISample_Mutable_SharedPtrDeleter", CallingConvention = CallingConvention.Cdecl)]
    public static extern void garbetoCore_ISample_Mutable_SharedPtrDeleter(System.IntPtr wrappedObj);
    
    [DllImport(
        #if UNITY_IOS && !UNITY_EDITOR
        "__Internal",
        #else
        "garbetoCore.dll",
        #endif
        EntryPoint = "garbetoCore_ISample_Mutable_GetData", CallingConvention = CallingConvention.Cdecl)]
    public static extern garbetoResult garbetoCore_ISample_Mutable_GetData(System.IntPtr This, out System.IntPtr returnValue);
  }

}
