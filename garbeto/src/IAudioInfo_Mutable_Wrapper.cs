/*
 * Wraps a native mutable audio-information handle together with a const handle that
 * ConvertMutableToConst derives from it in the constructor. Every audio query goes through the
 * IAudioInfo_Mutable_Pinvoke entry points with the mutable pointer. WrappedConstObject exposes the
 * second pointer for callers that need the const view. Each query turns a zero success flag into
 * an Exception with the native message and wraps non-zero output pointers in new wrapper objects.
 * Disposal releases both handles, each with its own deleter, and zeroes both fields.
 */
using System;
using System.Runtime.InteropServices;
namespace garbeto
{
  // This class wraps native IAudioInfo_Mutable objects, which is an interface used by the C++ library to represent audio information.
  class IAudioInfo_Mutable_Wrapper : IAudioInfo, IAudioInfo_Const
  {
    // The address of the represented object.
    private System.IntPtr _wrappedObject;

    // The address of the represented object's const equivalent.
    private System.IntPtr _wrappedConstObject;

    // Hooks this wrapper to the wrapped_object_pointer.
    public IAudioInfo_Mutable_Wrapper(System.IntPtr wrappedObject)
    {
      _wrappedObject = wrappedObject;
      // The const handle is computed from the mutable pointer, so the mutable field must be
      // assigned first; from here on this wrapper releases both in Dispose.
      _wrappedConstObject = IAudioInfo_Mutable_Pinvoke.garbetoCore_garbeto_IAudioInfo_ConvertMutableToConst(_wrappedObject);
    }

    // Releases this wrapper's reference to the wrapped object.
    public void Dispose()
    {
        Dispose(true);
        // Suppressing finalization after an explicit release keeps the finalizer from reaching the
        // deleters a second time.
        System.GC.SuppressFinalize(this);
    }

    // The standard protected Dispose overload.
    protected virtual void Dispose(bool disposing)
    {
        // Only the const field is tested. Both fields are zeroed together below, so a zero here
        // signals that the pair was already released by an earlier Dispose or the finalizer.
        if (_wrappedConstObject == System.IntPtr.Zero) { return; }

        // Each pointer goes to the deleter of its own kind: the mutable one here, the const one
        // derived in the constructor just after.
        IAudioInfo_Mutable_Pinvoke.garbetoCore_IAudioInfo_Mutable_SharedPtrDeleter(_wrappedObject);
        _wrappedObject = System.IntPtr.Zero;

        IAudioInfo_Const_Pinvoke.garbetoCore_IAudioInfo_Const_SharedPtrDeleter(_wrappedConstObject);
        _wrappedConstObject = System.IntPtr.Zero;
    }

    // Dispose through the destructor.
    ~IAudioInfo_Mutable_Wrapper() 
    {
        Dispose(false);
    }
    // IAudioInfo_Mutable Implementation.

    // The address of the wrapped object.
    public System.IntPtr WrappedObject { get { return _wrappedObject; } }

    // The address of the corresponding const object.
    public System.IntPtr WrappedConstObject { get { return _wrappedConstObject; } }
    public IAudioParameters_Const GetParameters()
    {
      System.IntPtr pOutput;
      // The query uses the mutable pointer and the mutable entry point rather than
      // WrappedConstObject, yet the output is still wrapped as a const parameters object.
      garbetoResult mResult = IAudioInfo_Mutable_Pinvoke.garbetoCore_IAudioInfo_Mutable_GetParameters(this.WrappedObject, out pOutput);
      IAudioParameters_Const ret = null;
      if (pOutput != System.IntPtr.Zero)
      {
        ret = new IAudioParameters_Const_Wrapper(pOutput);
      }
      // Failure is detected only after any output wrapper has been built; the exception text is
      // the native message read as an ANSI string.
      if (mResult.success == 0)
      {
          string message = Marshal.PtrToStringAnsi(mResult.msg);
          throw new Exception(message);
      }
      // Freed only when the call succeeded, right before returning.
      Wrapper_Helpers.garbetoResult_Delete(mResult);
      return ret;
    }

    public ContentType GetContentType()
    {
      int pOutput;
      garbetoResult mResult = IAudioInfo_Mutable_Pinvoke.garbetoCore_IAudioInfo_Mutable_GetContentType(this.WrappedObject, out pOutput);
      // The int is cast without range checking, so a native value outside the named ContentType
      // members passes through as-is.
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
      garbetoResult mResult = IAudioInfo_Mutable_Pinvoke.garbetoCore_IAudioInfo_Mutable_GetTrack(this.WrappedObject, out pOutput);
      ITrack_Const ret = null;
      if (pOutput != System.IntPtr.Zero)
      {
        // A new ITrack_Const_Wrapper is made per call around whatever pointer came back; a zero
        // pointer gives null.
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
      garbetoResult mResult = IAudioInfo_Mutable_Pinvoke.garbetoCore_IAudioInfo_Mutable_GetChannelInfo(this.WrappedObject, out pOutput);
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
      garbetoResult mResult = IAudioInfo_Mutable_Pinvoke.garbetoCore_IAudioInfo_Mutable_GetPrettyPrint(this.WrappedObject, out pOutput, numberOfSpaces);
      // The text is copied into a managed string before garbetoString_Delete runs, so ret stays
      // valid; a zero buffer yields null.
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
  } // IAudioInfo_Mutable_Wrapper
} // garbeto
