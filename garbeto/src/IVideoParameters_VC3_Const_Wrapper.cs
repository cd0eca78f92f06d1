using System;
using System.Runtime.InteropServices;

namespace garbeto 
{ 
  /// <summary>
  /// Owns one native const handle and adds the DNx quality level to the shared codec queries. The
  /// handle is freed on Dispose or finalization.
  /// </summary>
  internal class IVideoParameters_VC3_Const_Wrapper: IVideoParameters_VC3_Const
  {
    #region Implementation of IDisposable - Ensures unmanaged resource is properly disposed; See https://msdn.microsoft.com/en-us/library/ms244737.aspx
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(Boolean disposing)
    {
      // The handle is zeroed after release, so a repeated Dispose, or the finalizer after Dispose,
      // returns here.
      if (_wrappedConstObject == IntPtr.Zero)
      {
        return;
      }

      // Free any other managed objects here if there were any.
      // Managed objects also have their own Dispose methods that will eventually be called, if needed

      // Free base object
      IVideoParameters_VC3_Const_Pinvoke.garbetoCore_IVideoParameters_VC3_Const_SharedPtrDeleter(_wrappedConstObject);
      _wrappedConstObject = IntPtr.Zero;
    }

    ~IVideoParameters_VC3_Const_Wrapper()
    {
      // Finalizer calls Dispose(false) if there are managed objects, then always frees any unmanaged resources.
      Dispose(false);
    }
    #endregion

    //INSTANCE VARIABLES

    private IntPtr _wrappedConstObject; //Const object


    //PUBLIC FUNCTIONS
    public IVideoParameters_VC3_Const_Wrapper(IntPtr wrappedConstObject)
    {
      // This wrapper releases the handle, so the caller must not release it again.
      _wrappedConstObject = wrappedConstObject;
    }

    //
    //PROPERTIES
    //
    public IntPtr WrappedConstObject
    {
      get
      {
        return _wrappedConstObject;
      }
    }

    //PUBLIC FUNCTIONS
    public DNxQuality GetDNxQuality()
    {
      int out_garbetoDNxQuality;
      garbetoResult resultWrapper = IVideoParameters_VC3_Const_Pinvoke.garbetoCore_IVideoParameters_VC3_Const_GetDNxQuality(WrappedConstObject, out out_garbetoDNxQuality);
      // The int is cast before success is checked. An int with no matching member casts without
      // error, and a failure discards it by throwing.
      DNxQuality out_DNxQuality = (DNxQuality)out_garbetoDNxQuality;
      // On failure, the native message becomes the exception text.
      if (resultWrapper.success == 0)
      {
        //If it fails, we need to throw an exception and decode the msg
        string errorString = Marshal.PtrToStringAnsi(resultWrapper.msg);
        throw new System.Exception(errorString);
      }
      else
      {
        Wrapper_Helpers.garbetoResult_Delete(resultWrapper);
      }
      return out_DNxQuality;
    }

    public VCodecFamily GetVideoCodecFamily()
    {
      int out_garbetoVCodecFamily;
      garbetoResult resultWrapper = IVideoParameters_VC3_Const_Pinvoke.garbetoCore_IVideoParameters_VC3_Const_GetVideoCodecFamily(WrappedConstObject, out out_garbetoVCodecFamily);
      VCodecFamily out_VCodecFamily = (VCodecFamily)out_garbetoVCodecFamily;
      if (resultWrapper.success == 0)
      {
        //If it fails, we need to throw an exception and decode the msg
        string errorString = Marshal.PtrToStringAnsi(resultWrapper.msg);
        throw new System.Exception(errorString);
      }
      else
      {
        Wrapper_Helpers.garbetoResult_Delete(resultWrapper);
      }
      return out_VCodecFamily;
    }

    public CodecVariant GetCodecVariant()
    {
      int out_garbetoCodecVariant;
      garbetoResult resultWrapper = IVideoParameters_VC3_Const_Pinvoke.garbetoCore_IVideoParameters_VC3_Const_GetCodecVariant(WrappedConstObject, out out_garbetoCodecVariant);
      CodecVariant out_CodecVariant = (CodecVariant)out_garbetoCodecVariant;
      if (resultWrapper.success == 0)
      {
        //If it fails, we need to throw an exception and decode the msg
        string errorString = Marshal.PtrToStringAnsi(resultWrapper.msg);
        throw new System.Exception(errorString);
      }
      else
      {
        Wrapper_Helpers.garbetoResult_Delete(resultWrapper);
      }
      return out_CodecVariant;
    }

    public VideoChroma GetVideoChroma()
    {
      int out_garbetoVideoChroma;
      garbetoResult resultWrapper = IVideoParameters_VC3_Const_Pinvoke.garbetoCore_IVideoParameters_VC3_Const_GetVideoChroma(WrappedConstObject, out out_garbetoVideoChroma);
      VideoChroma out_VideoChroma = (VideoChroma)out_garbetoVideoChroma;
      if (resultWrapper.success == 0)
      {
        //If it fails, we need to throw an exception and decode the msg
        string errorString = Marshal.PtrToStringAnsi(resultWrapper.msg);
        throw new System.Exception(errorString);
      }
      else
      {
        Wrapper_Helpers.garbetoResult_Delete(resultWrapper);
      }
      return out_VideoChroma;
    }

    public UInt32 GetVideoStoredWidth()
    {
      uint out_garbetoUint32;
      garbetoResult resultWrapper = IVideoParameters_VC3_Const_Pinvoke.garbetoCore_IVideoParameters_VC3_Const_GetVideoStoredWidth(WrappedConstObject, out out_garbetoUint32);
      // Width and height come from separate native calls, so each can throw on its own.
      if (resultWrapper.success == 0)
      {
        //If it fails, we need to throw an exception and decode the msg
        string errorString = Marshal.PtrToStringAnsi(resultWrapper.msg);
        throw new System.Exception(errorString);
      }
      else
      {
        Wrapper_Helpers.garbetoResult_Delete(resultWrapper);
      }
      return out_garbetoUint32;
    }

    public UInt32 GetVideoStoredHeight()
    {
      uint out_garbetoUint32;
      garbetoResult resultWrapper = IVideoParameters_VC3_Const_Pinvoke.garbetoCore_IVideoParameters_VC3_Const_GetVideoStoredHeight(WrappedConstObject, out out_garbetoUint32);
      if (resultWrapper.success == 0)
      {
        //If it fails, we need to throw an exception and decode the msg
        string errorString = Marshal.PtrToStringAnsi(resultWrapper.msg);
        throw new System.Exception(errorString);
      }
      else
      {
        Wrapper_Helpers.garbetoResult_Delete(resultWrapper);
      }
      return out_garbetoUint32;
    }

    /// <summary>
    /// numberOfSpaces goes to the native call unchanged.
    /// </summary>
    public string GetPrettyPrint(UInt32 numberOfSpaces)
    {
      //We'll just assume this is a C-string for now
      garbetoString out_garbetoString = new garbetoString();

      garbetoResult resultWrapper = IVideoParameters_VC3_Const_Pinvoke.garbetoCore_IVideoParameters_VC3_Const_GetPrettyPrint(WrappedConstObject, out out_garbetoString, numberOfSpaces);
      // Copy to managed memory first. The next line deletes the native buffer, and reading it
      // afterwards would touch freed memory.
      string outString = Marshal.PtrToStringAnsi(out_garbetoString.buffer);
      // This runs on both outcomes, before a failure is thrown.
      Wrapper_Helpers.garbetoString_Delete(out_garbetoString);
      if (resultWrapper.success == 0)
      {
        //If it fails, we need to throw an exception and decode the msg
        string errorString = Marshal.PtrToStringAnsi(resultWrapper.msg);
        throw new System.Exception(errorString);
      }
      else
      {
        Wrapper_Helpers.garbetoResult_Delete(resultWrapper);
      }
      return outString;
    }

    //
    //PROPERTIES
    //
    public DNxQuality DNxQuality
    {
      // Each read calls GetDNxQuality, so it crosses into native code and can throw. Nothing is
      // cached.
      get
      {
        return GetDNxQuality();
      }
    }
  } //end IVideoParameters_VC3_Const_Wrapper class


} //end garbeto namespace
