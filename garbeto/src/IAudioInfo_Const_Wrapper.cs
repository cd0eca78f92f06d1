/*
 * Presents a native video-information handle to managed code as IVideoInfo_Const. Each query
 * passes the stored pointer to its IVideoInfo_Const_Pinvoke entry point, which fills an out value
 * and returns a garbetoResult. Output pointers are wrapped only when non-zero, and a zero success
 * flag becomes an Exception carrying the native message. On success the result is freed through
 * Wrapper_Helpers. The handle itself is released once, by Dispose or by the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
  // This class wraps native IAudioInfo_Const objects, which is an interface used by the C++ library to represent audio information.
  class IAudioInfo_Const_Wrapper : IAudioInfo_Const
  {
    // The address of the represented object.
    private System.IntPtr _wrappedConstObject;

    // Hooks this wrapper to the wrapped_object_pointer.
    public IAudioInfo_Const_Wrapper(System.IntPtr wrappedConstObject)
    {
      _wrappedConstObject = wrappedConstObject;
    }

    // Releases this wrapper's reference to the wrapped object.
    public void Dispose()
    {
        Dispose(true);
        // After an explicit release the finalizer has nothing left to do, so it is suppressed.
        System.GC.SuppressFinalize(this);
    }

    // The standard protected Dispose overload.
    protected virtual void Dispose(bool disposing)
    {
        // A zero pointer means the handle was already released or never set, so a second Dispose,
        // or the finalizer after Dispose, returns here instead of calling the deleter again.
        if (_wrappedConstObject == System.IntPtr.Zero) { return; }
        IAudioInfo_Const_Pinvoke.garbetoCore_IAudioInfo_Const_SharedPtrDeleter(_wrappedConstObject);
        // Zeroing the field is what makes the guard above work on later calls.
        _wrappedConstObject = System.IntPtr.Zero;
    }

    // Dispose through the destructor.
    ~IAudioInfo_Const_Wrapper() 
    {
        Dispose(false);
    }
    // IAudioInfo_Const Implementation.

    // The address of the wrapped object.
    public System.IntPtr WrappedConstObject { get { return _wrappedConstObject; } }
    public IAudioParameters_Const GetParameters()
    {
      System.IntPtr pOutput;
      garbetoResult mResult = IAudioInfo_Const_Pinvoke.garbetoCore_IAudioInfo_Const_GetParameters(this.WrappedConstObject, out pOutput);
      IAudioParameters_Const ret = null;
      // A zero output pointer leaves ret null, so this method can return null even when the native
      // call reports success.
      if (pOutput != System.IntPtr.Zero)
      {
        ret = new IAudioParameters_Const_Wrapper(pOutput);
      }
      // A success flag of zero means failure; the message pointer is read as an ANSI C string and
      // becomes the exception text.
      if (mResult.success == 0)
      {
          string message = Marshal.PtrToStringAnsi(mResult.msg);
          throw new Exception(message);
      }
      // Reached only on the success path, so the native result is freed just before the value is
      // returned.
      Wrapper_Helpers.garbetoResult_Delete(mResult);
      return ret;
    }

    public ContentType GetContentType()
    {
      int pOutput;
      garbetoResult mResult = IAudioInfo_Const_Pinvoke.garbetoCore_IAudioInfo_Const_GetContentType(this.WrappedConstObject, out pOutput);
      // C# enum casts do not check range, so an int with no named ContentType member is returned
      // unchanged rather than rejected.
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
      garbetoResult mResult = IAudioInfo_Const_Pinvoke.garbetoCore_IAudioInfo_Const_GetTrack(this.WrappedConstObject, out pOutput);
      ITrack_Const ret = null;
      if (pOutput != System.IntPtr.Zero)
      {
        // Each call builds a fresh ITrack_Const_Wrapper around the returned pointer, so two calls
        // give two distinct wrapper objects.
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
      garbetoResult mResult = IAudioInfo_Const_Pinvoke.garbetoCore_IAudioInfo_Const_GetChannelInfo(this.WrappedConstObject, out pOutput);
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
      // numberOfSpaces is passed to the native call unchanged; this wrapper applies no bounds to
      // it.
      garbetoResult mResult = IAudioInfo_Const_Pinvoke.garbetoCore_IAudioInfo_Const_GetPrettyPrint(this.WrappedConstObject, out pOutput, numberOfSpaces);
      // PtrToStringAnsi copies the text into a managed string, or gives null for a zero buffer.
      // Because ret no longer refers to native memory, pOutput can go to garbetoString_Delete on
      // the next line.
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
  } // IAudioInfo_Const_Wrapper
} // garbeto
