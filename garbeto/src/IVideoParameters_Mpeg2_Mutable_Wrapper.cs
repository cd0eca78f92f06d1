/*
 * Gives read-write access to native MPEG-2 video parameters through two handles: the mutable
 * object passed in and a const view derived from it at construction. Getters, setters and CopyFrom
 * all go through the mutable handle. WrappedConstObject supplies the const handle to code that
 * expects the const interface. Every call has the same shape: invoke the native function, throw an
 * Exception with the native message on failure, and otherwise free the result. Dispose or the
 * finalizer releases the mutable handle and then the const handle, each through its own deleter,
 * and zeroes both.
 */
namespace garbeto {
  using System;
  using System.Runtime.InteropServices;

  // This C# file wraps the pure C interface to the GARBETO C++ library.

  internal class IVideoParameters_Mpeg2_Mutable_Wrapper :
                 IVideoParameters_Mpeg2,
                 IVideoParameters_Mpeg2_Const
  {
    /// <summary>
    /// Handle used by every getter, setter and CopyFrom call in this class.
    /// </summary>
    private IntPtr _wrappedObject;
    /// <summary>
    /// Const view created from _wrappedObject in the constructor and released separately in
    /// Dispose; it also serves as the disposed marker.
    /// </summary>
    private IntPtr _wrappedConstObject;

    /// <summary>
    /// Derives the const handle right away, so each wrapper holds two native handles that must both
    /// be deleted.
    /// </summary>
    public IVideoParameters_Mpeg2_Mutable_Wrapper(IntPtr wrappedObject)
    {
      _wrappedObject = wrappedObject;
      _wrappedConstObject = IVideoParameters_Mpeg2_Mutable_Pinvoke.garbetoCore_garbeto_IVideoParameters_Mpeg2_ConvertMutableToConst(_wrappedObject);
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Only the const handle is tested, and the first run zeroes both fields, so later calls return
    /// early. The mutable handle is deleted first and the const handle second, each through the
    /// deleter for its own type.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (_wrappedConstObject == IntPtr.Zero)
      {
        return;
      }

      IVideoParameters_Mpeg2_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mpeg2_Mutable_SharedPtrDeleter(_wrappedObject);
      _wrappedObject = IntPtr.Zero;

      IVideoParameters_Mpeg2_Const_Pinvoke.garbetoCore_IVideoParameters_Mpeg2_Const_SharedPtrDeleter(_wrappedConstObject);
      _wrappedConstObject = IntPtr.Zero;
    }

    /// <summary>
    /// Frees both handles if the wrapper is collected without Dispose having run.
    /// </summary>
    ~IVideoParameters_Mpeg2_Mutable_Wrapper()
    {
      Dispose(false);
    }

    //==========================================
    // Access to inherited members
    //==========================================
    public IntPtr WrappedObject
    {
      get { return _wrappedObject; }
    }

    public IntPtr WrappedConstObject
    {
      get { return _wrappedConstObject; }
    }

    /// <summary>
    /// Reads through the mutable handle, the same one SetVideoFrameType writes through, so a set
    /// followed by this get goes to the same native object.
    /// </summary>
    public VideoFrameType GetVideoFrameType()
    {
      int innerReturn;
      garbetoResult garbetoReturn = IVideoParameters_Mpeg2_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mpeg2_Mutable_GetVideoFrameType(WrappedObject, out innerReturn);
      VideoFrameType value = (VideoFrameType)(innerReturn);
      if (garbetoReturn.success == 0)
      {
        string str = Marshal.PtrToStringAnsi(garbetoReturn.msg);
        throw new Exception(str);
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoReturn);
      return value;
    }
    /// <summary>
    /// The enum is sent as its underlying int, so any int value, named or not, reaches the native
    /// side. A rejection comes back as success 0 and surfaces here as an Exception with the native
    /// message.
    /// </summary>
    public void SetVideoFrameType(VideoFrameType value)
    {
      garbetoResult garbetoReturn = IVideoParameters_Mpeg2_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mpeg2_Mutable_SetVideoFrameType(WrappedObject, (int)(value));
      if (garbetoReturn.success == 0)
      {
        string str = Marshal.PtrToStringAnsi(garbetoReturn.msg);
        throw new Exception(str);
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoReturn);
    }
    public Mpeg2Codec GetMpeg2Codec()
    {
      int innerReturn;
      garbetoResult garbetoReturn = IVideoParameters_Mpeg2_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mpeg2_Mutable_GetMpeg2Codec(WrappedObject, out innerReturn);
      Mpeg2Codec value = (Mpeg2Codec)(innerReturn);
      if (garbetoReturn.success == 0)
      {
        string str = Marshal.PtrToStringAnsi(garbetoReturn.msg);
        throw new Exception(str);
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoReturn);
      return value;
    }
    public void SetMpeg2Codec(Mpeg2Codec value)
    {
      garbetoResult garbetoReturn = IVideoParameters_Mpeg2_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mpeg2_Mutable_SetMpeg2Codec(WrappedObject, (int)(value));
      if (garbetoReturn.success == 0)
      {
        string str = Marshal.PtrToStringAnsi(garbetoReturn.msg);
        throw new Exception(str);
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoReturn);
    }
    public GopType GetGopType()
    {
      int innerReturn;
      garbetoResult garbetoReturn = IVideoParameters_Mpeg2_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mpeg2_Mutable_GetGopType(WrappedObject, out innerReturn);
      GopType value = (GopType)(innerReturn);
      if (garbetoReturn.success == 0)
      {
        string str = Marshal.PtrToStringAnsi(garbetoReturn.msg);
        throw new Exception(str);
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoReturn);
      return value;
    }
    public void SetGopType(GopType value)
    {
      garbetoResult garbetoReturn = IVideoParameters_Mpeg2_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mpeg2_Mutable_SetGopType(WrappedObject, (int)(value));
      if (garbetoReturn.success == 0)
      {
        string str = Marshal.PtrToStringAnsi(garbetoReturn.msg);
        throw new Exception(str);
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoReturn);
    }
    public short GetTemporalReference()
    {
      short innerReturn;
      garbetoResult garbetoReturn = IVideoParameters_Mpeg2_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mpeg2_Mutable_GetTemporalReference(WrappedObject, out innerReturn);
      if (garbetoReturn.success == 0)
      {
        string str = Marshal.PtrToStringAnsi(garbetoReturn.msg);
        throw new Exception(str);
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoReturn);
      return innerReturn;
    }
    /// <summary>
    /// The short passes through unchanged, with no managed range check.
    /// </summary>
    public void SetTemporalReference(short value)
    {
      garbetoResult garbetoReturn = IVideoParameters_Mpeg2_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mpeg2_Mutable_SetTemporalReference(WrappedObject, value);
      if (garbetoReturn.success == 0)
      {
        string str = Marshal.PtrToStringAnsi(garbetoReturn.msg);
        throw new Exception(str);
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoReturn);
    }
    /// <summary>
    /// Codec family, variant, chroma and stored dimensions have getters only; this wrapper offers
    /// no setter for them.
    /// </summary>
    public VCodecFamily GetVideoCodecFamily()
    {
      int innerReturn;
      garbetoResult garbetoReturn = IVideoParameters_Mpeg2_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mpeg2_Mutable_GetVideoCodecFamily(WrappedObject, out innerReturn);
      VCodecFamily value = (VCodecFamily)(innerReturn);
      if (garbetoReturn.success == 0)
      {
        string str = Marshal.PtrToStringAnsi(garbetoReturn.msg);
        throw new Exception(str);
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoReturn);
      return value;
    }
    public CodecVariant GetCodecVariant()
    {
      int innerReturn;
      garbetoResult garbetoReturn = IVideoParameters_Mpeg2_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mpeg2_Mutable_GetCodecVariant(WrappedObject, out innerReturn);
      CodecVariant value = (CodecVariant)(innerReturn);
      if (garbetoReturn.success == 0)
      {
        string str = Marshal.PtrToStringAnsi(garbetoReturn.msg);
        throw new Exception(str);
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoReturn);
      return value;
    }
    public VideoChroma GetVideoChroma()
    {
      int innerReturn;
      garbetoResult garbetoReturn = IVideoParameters_Mpeg2_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mpeg2_Mutable_GetVideoChroma(WrappedObject, out innerReturn);
      VideoChroma value = (VideoChroma)(innerReturn);
      if (garbetoReturn.success == 0)
      {
        string str = Marshal.PtrToStringAnsi(garbetoReturn.msg);
        throw new Exception(str);
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoReturn);
      return value;
    }
    public uint GetVideoStoredWidth()
    {
      uint innerReturn;
      garbetoResult garbetoReturn = IVideoParameters_Mpeg2_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mpeg2_Mutable_GetVideoStoredWidth(WrappedObject, out innerReturn);
      if (garbetoReturn.success == 0)
      {
        string str = Marshal.PtrToStringAnsi(garbetoReturn.msg);
        throw new Exception(str);
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoReturn);
      return innerReturn;
    }
    public uint GetVideoStoredHeight()
    {
      uint innerReturn;
      garbetoResult garbetoReturn = IVideoParameters_Mpeg2_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mpeg2_Mutable_GetVideoStoredHeight(WrappedObject, out innerReturn);
      if (garbetoReturn.success == 0)
      {
        string str = Marshal.PtrToStringAnsi(garbetoReturn.msg);
        throw new Exception(str);
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoReturn);
      return innerReturn;
    }
    /// <summary>
    /// A null frame is sent as IntPtr.Zero, and the native CopyFrom decides how to handle it. Any
    /// IVideoParameters_Const is accepted and only its const handle is passed, so the source need
    /// not be an MPEG-2 wrapper.
    /// </summary>
    public void CopyFrom(IVideoParameters_Const frame)
    {
      IntPtr frameptr = IntPtr.Zero;
      if (frame != null)
        frameptr = frame.WrappedConstObject;
      // Writes into this wrapper's mutable object while reading the source through its const
      // handle.
      garbetoResult garbetoReturn = IVideoParameters_Mpeg2_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mpeg2_Mutable_CopyFrom(WrappedObject, frameptr);
      if (garbetoReturn.success == 0)
      {
        string str = Marshal.PtrToStringAnsi(garbetoReturn.msg);
        throw new Exception(str);
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoReturn);
    }
    /// <summary>
    /// Same order as in the const wrapper: the string is copied and its native buffer freed before
    /// the result is checked, so the buffer is released even when an exception follows.
    /// </summary>
    public string GetPrettyPrint(uint numberOfSpaces)
    {
      garbetoString innerReturn = default(garbetoString);
      garbetoResult garbetoReturn = IVideoParameters_Mpeg2_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mpeg2_Mutable_GetPrettyPrint(WrappedObject, out innerReturn, numberOfSpaces);
      string value = Marshal.PtrToStringAnsi(innerReturn.buffer);
      Wrapper_Helpers.garbetoString_Delete(innerReturn);
      if (garbetoReturn.success == 0)
      {
        string str = Marshal.PtrToStringAnsi(garbetoReturn.msg);
        throw new Exception(str);
      }
      Wrapper_Helpers.garbetoResult_Delete(garbetoReturn);
      return value;
    }

    /// <summary>
    /// Each property get or set is a full native round trip through the matching method, and a
    /// native failure surfaces as an Exception from the accessor.
    /// </summary>
    public VideoFrameType VideoFrameType
    {
      get { return GetVideoFrameType(); }
      set { SetVideoFrameType(value); }
    }
    public Mpeg2Codec Mpeg2Codec
    {
      get { return GetMpeg2Codec(); }
      set { SetMpeg2Codec(value); }
    }
    public GopType GopType
    {
      get { return GetGopType(); }
      set { SetGopType(value); }
    }
    public short TemporalReference
    {
      get { return GetTemporalReference(); }
      set { SetTemporalReference(value); }
    }
  }
}
