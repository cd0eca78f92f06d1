using System;
using System.Runtime.InteropServices;

namespace garbeto 
{ 
  /// <summary>
  /// Owns the mutable handle plus a const view made from it in the constructor. Both are released
  /// together, mutable first.
  /// </summary>
  internal class IVideoParameters_VC1_Mutable_Wrapper: IVideoParameters_VC1
  {
    #region Implementation of IDisposable - Ensures unmanaged resource is properly disposed; See https://msdn.microsoft.com/en-us/library/ms244737.aspx
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(Boolean disposing)
    {
      // Only the const handle is tested. Both are zeroed below, so a repeated Dispose, or the
      // finalizer after Dispose, returns here.
      if (_wrappedConstObject == IntPtr.Zero)
      {
        return;
      }

      // Free any other managed objects here if there were any.
      // Managed objects also have their own Dispose methods that will eventually be called, if needed
      {
        // Free base object
        IVideoParameters_VC1_Mutable_Pinvoke.garbetoCore_IVideoParameters_VC1_Mutable_SharedPtrDeleter(_wrappedObject);
        _wrappedObject = IntPtr.Zero;

        // Free const object
        IVideoParameters_VC1_Const_Pinvoke.garbetoCore_IVideoParameters_VC1_Const_SharedPtrDeleter(_wrappedConstObject);
        _wrappedConstObject = IntPtr.Zero;
      }
    }

    ~IVideoParameters_VC1_Mutable_Wrapper()
    {
      // Finalizer calls Dispose(false) if there are managed objects, then always frees any unmanaged resources.
      Dispose(false);
    }
    #endregion

    //INSTANCE VARIABLES

    private IntPtr _wrappedObject; //Mutable object
    private IntPtr _wrappedConstObject; //Const object


    //PUBLIC FUNCTIONS
    public IVideoParameters_VC1_Mutable_Wrapper(IntPtr wrappedObject)
    {
      _wrappedObject = wrappedObject;

      // This is a second native handle derived from the first. Dispose releases it separately, so
      // callers must not release it.
      _wrappedConstObject = IVideoParameters_VC1_Mutable_Pinvoke.garbetoCore_garbeto_IVideoParameters_VC1_ConvertMutableToConst(_wrappedObject);
    }

    //
    //PROPERTIES
    //
    public IntPtr WrappedObject
    {
      get
      {
        return _wrappedObject;
      }
    }

    public IntPtr WrappedConstObject
    {
      get
      {
        return _wrappedConstObject;
      }
    }

    //PUBLIC FUNCTIONS
    public VCodecFamily GetVideoCodecFamily()
    {
      int out_garbetoVCodecFamily;
      // Getters in this class query through the mutable handle, not the const view.
      garbetoResult resultWrapper = IVideoParameters_VC1_Mutable_Pinvoke.garbetoCore_IVideoParameters_VC1_Mutable_GetVideoCodecFamily(WrappedObject, out out_garbetoVCodecFamily);
      // Casting an unmatched int to the enum does not throw. On failure the throw below discards
      // the value.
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
      garbetoResult resultWrapper = IVideoParameters_VC1_Mutable_Pinvoke.garbetoCore_IVideoParameters_VC1_Mutable_GetCodecVariant(WrappedObject, out out_garbetoCodecVariant);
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
      garbetoResult resultWrapper = IVideoParameters_VC1_Mutable_Pinvoke.garbetoCore_IVideoParameters_VC1_Mutable_GetVideoChroma(WrappedObject, out out_garbetoVideoChroma);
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
      // A failure throws with the native message, so callers never see a value from a failed call.
      garbetoResult resultWrapper = IVideoParameters_VC1_Mutable_Pinvoke.garbetoCore_IVideoParameters_VC1_Mutable_GetVideoStoredWidth(WrappedObject, out out_garbetoUint32);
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
      garbetoResult resultWrapper = IVideoParameters_VC1_Mutable_Pinvoke.garbetoCore_IVideoParameters_VC1_Mutable_GetVideoStoredHeight(WrappedObject, out out_garbetoUint32);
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
    /// Copies the parameters of any IVideoParameters_Const into this object's mutable handle,
    /// reading them through the source's const handle.
    /// </summary>
    public void CopyFrom(IVideoParameters_Const frame)
    {
      // A null frame is sent to the native call as IntPtr.Zero, and any error it reports surfaces
      // as the exception below.
      IntPtr framePtr = IntPtr.Zero;
      if (frame != null)
      {
        framePtr = frame.WrappedConstObject;
      }

      garbetoResult resultWrapper = IVideoParameters_VC1_Mutable_Pinvoke.garbetoCore_IVideoParameters_VC1_Mutable_CopyFrom(WrappedObject, framePtr);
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
    }

    public string GetPrettyPrint(UInt32 numberOfSpaces)
    {
      //We'll just assume this is a C-string for now
      garbetoString out_garbetoString = new garbetoString();

      garbetoResult resultWrapper = IVideoParameters_VC1_Mutable_Pinvoke.garbetoCore_IVideoParameters_VC1_Mutable_GetPrettyPrint(WrappedObject, out out_garbetoString, numberOfSpaces);
      // Copy into a managed string first. The next line deletes the buffer, and reading it
      // afterwards would touch freed memory.
      string outString = Marshal.PtrToStringAnsi(out_garbetoString.buffer);
      // The buffer is deleted on both outcomes, before a failure is thrown.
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
  } //end IVideoParameters_VC1_Mutable_Wrapper class


} //end garbeto namespace
