using System;
using System.Runtime.InteropServices;

namespace garbeto 
{ 
  /// <summary>
  /// Owns one native const handle, released on Dispose or finalization. The disposing flag does not
  /// change what is freed.
  /// </summary>
  internal class IVideoParameters_VC1_Const_Wrapper: IVideoParameters_VC1_Const
  {
    #region Implementation of IDisposable - Ensures unmanaged resource is properly disposed; See https://msdn.microsoft.com/en-us/library/ms244737.aspx
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(Boolean disposing)
    {
      // A zeroed handle means it was already released, so repeated Dispose calls and the finalizer
      // after Dispose do nothing.
      if (_wrappedConstObject == IntPtr.Zero)
      {
        return;
      }

      // Free any other managed objects here if there were any.
      // Managed objects also have their own Dispose methods that will eventually be called, if needed

      // Free base object
      IVideoParameters_VC1_Const_Pinvoke.garbetoCore_IVideoParameters_VC1_Const_SharedPtrDeleter(_wrappedConstObject);
      _wrappedConstObject = IntPtr.Zero;
    }

    ~IVideoParameters_VC1_Const_Wrapper()
    {
      // Finalizer calls Dispose(false) if there are managed objects, then always frees any unmanaged resources.
      Dispose(false);
    }
    #endregion

    //INSTANCE VARIABLES

    private IntPtr _wrappedConstObject; //Const object


    //PUBLIC FUNCTIONS
    public IVideoParameters_VC1_Const_Wrapper(IntPtr wrappedConstObject)
    {
      // Takes over the handle: this wrapper releases it, so the caller must not release it again.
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
    public VCodecFamily GetVideoCodecFamily()
    {
      int out_garbetoVCodecFamily;
      garbetoResult resultWrapper = IVideoParameters_VC1_Const_Pinvoke.garbetoCore_IVideoParameters_VC1_Const_GetVideoCodecFamily(WrappedConstObject, out out_garbetoVCodecFamily);
      // The cast happens before the success check. An int with no matching enum member still casts
      // without error, and on failure the throw discards the value.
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
      garbetoResult resultWrapper = IVideoParameters_VC1_Const_Pinvoke.garbetoCore_IVideoParameters_VC1_Const_GetCodecVariant(WrappedConstObject, out out_garbetoCodecVariant);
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
      garbetoResult resultWrapper = IVideoParameters_VC1_Const_Pinvoke.garbetoCore_IVideoParameters_VC1_Const_GetVideoChroma(WrappedConstObject, out out_garbetoVideoChroma);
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
      // A failure always throws with the native message, so callers never get a value from a
      // failed call.
      garbetoResult resultWrapper = IVideoParameters_VC1_Const_Pinvoke.garbetoCore_IVideoParameters_VC1_Const_GetVideoStoredWidth(WrappedConstObject, out out_garbetoUint32);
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
      garbetoResult resultWrapper = IVideoParameters_VC1_Const_Pinvoke.garbetoCore_IVideoParameters_VC1_Const_GetVideoStoredHeight(WrappedConstObject, out out_garbetoUint32);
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
    /// Returns the native readable dump as a managed string. numberOfSpaces goes to the native call
    /// unchanged.
    /// </summary>
    public string GetPrettyPrint(UInt32 numberOfSpaces)
    {
      //We'll just assume this is a C-string for now
      garbetoString out_garbetoString = new garbetoString();

      garbetoResult resultWrapper = IVideoParameters_VC1_Const_Pinvoke.garbetoCore_IVideoParameters_VC1_Const_GetPrettyPrint(WrappedConstObject, out out_garbetoString, numberOfSpaces);
      // The text is copied into a managed string before the next line deletes the native buffer.
      // Swapping these two lines would read freed memory.
      string outString = Marshal.PtrToStringAnsi(out_garbetoString.buffer);
      // The native buffer is deleted whether or not the call succeeded, and before any exception
      // is thrown.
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
  } //end IVideoParameters_VC1_Const_Wrapper class


} //end garbeto namespace
