/*
 * Presents a native audio-information handle to managed code as IAudioInfo_Const. Each query
 * passes the stored pointer to its IAudioInfo_Const_Pinvoke entry point, which fills an out value
 * and returns a garbetoResult. Output pointers are wrapped only when non-zero, and a zero success
 * flag becomes an Exception carrying the native message. On success the result is freed through
 * Wrapper_Helpers. The handle itself is released once, by Dispose or by the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
  // This class wraps native IVideoInfo_Const objects, which is an interface used by the C++ library to represent video information.
  class IVideoInfo_Const_Wrapper : IVideoInfo_Const
  {
    // The address of the represented object.
    private System.IntPtr _wrappedConstObject;

    // Hooks this wrapper to the wrapped_object_pointer.
    public IVideoInfo_Const_Wrapper(System.IntPtr wrappedConstObject)
    {
      _wrappedConstObject = wrappedConstObject;
    }

    // Releases this wrapper's reference to the wrapped object.
    public void Dispose()
    {
        Dispose(true);
        // Once released explicitly, the object no longer needs finalization, so the runtime is
        // told to skip it.
        System.GC.SuppressFinalize(this);
    }

    // The standard protected Dispose overload.
    protected virtual void Dispose(bool disposing)
    {
        // A zero pointer marks an already released or never set handle, making repeated Dispose
        // calls and the later finalizer harmless here.
        if (_wrappedConstObject == System.IntPtr.Zero) { return; }
        IVideoInfo_Const_Pinvoke.garbetoCore_IVideoInfo_Const_SharedPtrDeleter(_wrappedConstObject);
        // Clearing the field after the deleter runs is what the guard above relies on.
        _wrappedConstObject = System.IntPtr.Zero;
    }

    // Dispose through the destructor.
    ~IVideoInfo_Const_Wrapper() 
    {
        Dispose(false);
    }
    // IVideoInfo_Const Implementation.

    // The address of the wrapped object.
    public System.IntPtr WrappedConstObject { get { return _wrappedConstObject; } }
    public IVideoParameters_Const GetParameters()
    {
      System.IntPtr pOutput;
      garbetoResult mResult = IVideoInfo_Const_Pinvoke.garbetoCore_IVideoInfo_Const_GetParameters(this.WrappedConstObject, out pOutput);
      IVideoParameters_Const ret = null;
      // When the native side hands back a zero pointer, ret stays null and null is returned
      // without an exception if success is set.
      if (pOutput != System.IntPtr.Zero)
      {
        ret = new IVideoParameters_Const_Wrapper(pOutput);
      }
      // Zero in success signals failure; msg is read as an ANSI C string to form the exception
      // text.
      if (mResult.success == 0)
      {
          string message = Marshal.PtrToStringAnsi(mResult.msg);
          throw new Exception(message);
      }
      // Only reached on success; the native result is freed and then the value is returned.
      Wrapper_Helpers.garbetoResult_Delete(mResult);
      return ret;
    }

    public ContentType GetContentType()
    {
      int pOutput;
      garbetoResult mResult = IVideoInfo_Const_Pinvoke.garbetoCore_IVideoInfo_Const_GetContentType(this.WrappedConstObject, out pOutput);
      // Enum casts in C# accept any int, so a value without a named ContentType member is returned
      // unchanged.
      ContentType ret = (ContentType)pOutput;
      if (mResult.success == 0)
      {
          string message = Marshal.PtrToStringAnsi(mResult.msg);
          throw new Exception(message);
      }
      Wrapper_Helpers.garbetoResult_Delete(mResult);
      return ret;
    }

    public ITrack_Const GetTrack()
    {
      System.IntPtr pOutput;
      garbetoResult mResult = IVideoInfo_Const_Pinvoke.garbetoCore_IVideoInfo_Const_GetTrack(this.WrappedConstObject, out pOutput);
      ITrack_Const ret = null;
      if (pOutput != System.IntPtr.Zero)
      {
        // Each call wraps the returned pointer in a new ITrack_Const_Wrapper, so repeated calls
        // yield separate wrapper objects.
        ret = new ITrack_Const_Wrapper(pOutput);
      }
      if (mResult.success == 0)
      {
          string message = Marshal.PtrToStringAnsi(mResult.msg);
          throw new Exception(message);
      }
      Wrapper_Helpers.garbetoResult_Delete(mResult);
      return ret;
    }

    public IChannelInfo_Const GetChannelInfo()
    {
      System.IntPtr pOutput;
      garbetoResult mResult = IVideoInfo_Const_Pinvoke.garbetoCore_IVideoInfo_Const_GetChannelInfo(this.WrappedConstObject, out pOutput);
      IChannelInfo_Const ret = null;
      if (pOutput != System.IntPtr.Zero)
      {
        ret = new IChannelInfo_Const_Wrapper(pOutput);
      }
      if (mResult.success == 0)
      {
          string message = Marshal.PtrToStringAnsi(mResult.msg);
          throw new Exception(message);
      }
      Wrapper_Helpers.garbetoResult_Delete(mResult);
      return ret;
    }

    public string GetPrettyPrint(uint numberOfSpaces)
    {
      garbetoString pOutput = new garbetoString();
      // numberOfSpaces goes to the native call as given, with no bounds applied here.
      garbetoResult mResult = IVideoInfo_Const_Pinvoke.garbetoCore_IVideoInfo_Const_GetPrettyPrint(this.WrappedConstObject, out pOutput, numberOfSpaces);
      // The buffer is copied into a managed string (null for a zero buffer) before
      // garbetoString_Delete runs, so ret stays valid afterwards.
      string ret = Marshal.PtrToStringAnsi(pOutput.buffer);
      Wrapper_Helpers.garbetoString_Delete(pOutput);
      if (mResult.success == 0)
      {
          string message = Marshal.PtrToStringAnsi(mResult.msg);
          throw new Exception(message);
      }
      Wrapper_Helpers.garbetoResult_Delete(mResult);
      return ret;
    }
  } // IVideoInfo_Const_Wrapper
} // garbeto
