/*
 * Wraps one read-only native metadata handle and exposes its edit rate and five unsigned fields as
 * getter methods, IsSet checks and read-only properties. Each call passes the stored handle into a
 * P/Invoke function that returns a garbetoResult status and writes the value into an out
 * parameter. A zero success flag becomes an Exception built from the native ANSI message.
 * Otherwise the status is released through Wrapper_Helpers.garbetoResult_Delete and the value is
 * returned. The handle is released once, either by Dispose or by the finalizer, and is then reset
 * to IntPtr.Zero.
 */
namespace garbeto
{

  using System;
  using System.Runtime.InteropServices;
  
  /// <summary>
  /// Owns one native const handle to an TORBETOR metadata record. Every accessor forwards to the native
  /// library and turns a failed result into an Exception that carries the native message.
  /// </summary>
  internal class IMetadata_Torbetor_Const_Wrapper : IDisposable, IMetadata_Torbetor_Const
  {
    /// <summary>
    /// The constructor stores the pointer without checking it, and the wrapper then owns it. A zero
    /// pointer makes Dispose do nothing.
    /// </summary>
    public IMetadata_Torbetor_Const_Wrapper(IntPtr wrappedConstObject)
    {
      _wrappedConstObject = wrappedConstObject;
    }

    public void Dispose()
    {
      Dispose(true);
      // The native handle has already been released, so the finalizer is suppressed and does not
      // run later for nothing.
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The disposing flag is never read, so an explicit Dispose and the finalizer release the
    /// handle in the same way.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      // Because the handle is reset to zero after it is deleted, this check makes a second
      // Dispose, or a finalizer run after Dispose, return without calling the native deleter
      // again.
      if (_wrappedConstObject == IntPtr.Zero)
      {
        return;
      }
      IMetadata_Torbetor_Const_Pinvoke.garbetoCore_IMetadata_Torbetor_Const_SharedPtrDeleter(_wrappedConstObject);
      _wrappedConstObject = IntPtr.Zero;
    }

    /// <summary>
    /// The finalizer covers wrappers that are never disposed, so their native handle is still
    /// released when they are collected.
    /// </summary>
    ~IMetadata_Torbetor_Const_Wrapper()
    {
      Dispose(false);
    }

    /// <summary>
    /// This is the raw handle that every accessor passes to native code. It stays owned by this
    /// wrapper and reads as IntPtr.Zero after Dispose.
    /// </summary>
    public IntPtr WrappedConstObject
    {
      get
      {
        return _wrappedConstObject;
      }
    }

    /// <summary>
    /// Native code fills a CapiEditRate struct, which is copied into a new EditRate through
    /// SetMemento. The status is checked only after that conversion.
    /// </summary>
    public EditRate GetEditRate()
    {
      CapiEditRate value;
      garbetoResult r;
      
      r = IMetadata_Torbetor_Const_Pinvoke.garbetoCore_IMetadata_Torbetor_Const_GetEditRate(WrappedConstObject, out value);
      EditRate result;
      result = new EditRate();
      result.SetMemento(value);
      // A success value of 0 means failure. The msg pointer is read as an ANSI C string, and the
      // status is not deleted on this path.
      if (r.success == 0)
      {
        string msg;
        
        msg = Marshal.PtrToStringAnsi(r.msg);
        throw new Exception(msg);
      }
      Wrapper_Helpers.garbetoResult_Delete(r);
      return result;
    }

    /// <summary>
    /// The native side reports presence as an int, which is turned into a bool.
    /// </summary>
    public bool IsSetEditRate()
    {
      bool remappedResult;
      int c_result;
      garbetoResult res;
      
      res = IMetadata_Torbetor_Const_Pinvoke.garbetoCore_IMetadata_Torbetor_Const_IsSetEditRate(WrappedConstObject, out c_result);
      // Any nonzero value counts as set. For example, 1 or 2 gives true and 0 gives false.
      remappedResult = (c_result != 0);
      if (res.success == 0)
      {
        string msg;
        
        msg = Marshal.PtrToStringAnsi(res.msg);
        throw new Exception(msg);
      }
      Wrapper_Helpers.garbetoResult_Delete(res);
      return remappedResult;
    }

    /// <summary>
    /// The returned uint is whatever native code wrote to the out parameter. No range check is made
    /// here.
    /// </summary>
    public uint GetInitialTcField()
    {
      uint value;
      garbetoResult r;
      
      r = IMetadata_Torbetor_Const_Pinvoke.garbetoCore_IMetadata_Torbetor_Const_GetInitialTcField(WrappedConstObject, out value);
      if (r.success == 0)
      {
        string msg;
        
        msg = Marshal.PtrToStringAnsi(r.msg);
        throw new Exception(msg);
      }
      Wrapper_Helpers.garbetoResult_Delete(r);
      return value;
    }

    public bool IsSetInitialTcField()
    {
      bool remappedResult;
      int c_result;
      garbetoResult res;
      
      res = IMetadata_Torbetor_Const_Pinvoke.garbetoCore_IMetadata_Torbetor_Const_IsSetInitialTcField(WrappedConstObject, out c_result);
      remappedResult = (c_result != 0);
      if (res.success == 0)
      {
        string msg;
        
        msg = Marshal.PtrToStringAnsi(res.msg);
        throw new Exception(msg);
      }
      Wrapper_Helpers.garbetoResult_Delete(res);
      return remappedResult;
    }

    /// <summary>
    /// This follows the same pattern as GetInitialTcField, using the preroll entry point.
    /// </summary>
    public uint GetPrerollField()
    {
      uint value;
      garbetoResult r;
      
      r = IMetadata_Torbetor_Const_Pinvoke.garbetoCore_IMetadata_Torbetor_Const_GetPrerollField(WrappedConstObject, out value);
      if (r.success == 0)
      {
        string msg;
        
        msg = Marshal.PtrToStringAnsi(r.msg);
        throw new Exception(msg);
      }
      Wrapper_Helpers.garbetoResult_Delete(r);
      return value;
    }

    public bool IsSetPrerollField()
    {
      bool remappedResult;
      int c_result;
      garbetoResult res;
      
      res = IMetadata_Torbetor_Const_Pinvoke.garbetoCore_IMetadata_Torbetor_Const_IsSetPrerollField(WrappedConstObject, out c_result);
      remappedResult = (c_result != 0);
      if (res.success == 0)
      {
        string msg;
        
        msg = Marshal.PtrToStringAnsi(res.msg);
        throw new Exception(msg);
      }
      Wrapper_Helpers.garbetoResult_Delete(res);
      return remappedResult;
    }

    /// <summary>
    /// This follows the same pattern as GetInitialTcField, using the duration entry point.
    /// </summary>
    public uint GetDurationField()
    {
      uint value;
      garbetoResult r;
      
      r = IMetadata_Torbetor_Const_Pinvoke.garbetoCore_IMetadata_Torbetor_Const_GetDurationField(WrappedConstObject, out value);
      if (r.success == 0)
      {
        string msg;
        
        msg = Marshal.PtrToStringAnsi(r.msg);
        throw new Exception(msg);
      }
      Wrapper_Helpers.garbetoResult_Delete(r);
      return value;
    }

    public bool IsSetDurationField()
    {
      bool remappedResult;
      int c_result;
      garbetoResult res;
      
      res = IMetadata_Torbetor_Const_Pinvoke.garbetoCore_IMetadata_Torbetor_Const_IsSetDurationField(WrappedConstObject, out c_result);
      remappedResult = (c_result != 0);
      if (res.success == 0)
      {
        string msg;
        
        msg = Marshal.PtrToStringAnsi(res.msg);
        throw new Exception(msg);
      }
      Wrapper_Helpers.garbetoResult_Delete(res);
      return remappedResult;
    }

    /// <summary>
    /// This follows the same pattern as GetInitialTcField, using the short-in field entry point.
    /// </summary>
    public uint GetShortInField()
    {
      uint value;
      garbetoResult r;
      
      r = IMetadata_Torbetor_Const_Pinvoke.garbetoCore_IMetadata_Torbetor_Const_GetShortInField(WrappedConstObject, out value);
      if (r.success == 0)
      {
        string msg;
        
        msg = Marshal.PtrToStringAnsi(r.msg);
        throw new Exception(msg);
      }
      Wrapper_Helpers.garbetoResult_Delete(r);
      return value;
    }

    public bool IsSetShortInField()
    {
      bool remappedResult;
      int c_result;
      garbetoResult res;
      
      res = IMetadata_Torbetor_Const_Pinvoke.garbetoCore_IMetadata_Torbetor_Const_IsSetShortInField(WrappedConstObject, out c_result);
      remappedResult = (c_result != 0);
      if (res.success == 0)
      {
        string msg;
        
        msg = Marshal.PtrToStringAnsi(res.msg);
        throw new Exception(msg);
      }
      Wrapper_Helpers.garbetoResult_Delete(res);
      return remappedResult;
    }

    /// <summary>
    /// This follows the same pattern as GetInitialTcField, using the short-in duration entry point.
    /// </summary>
    public uint GetShortInDuration()
    {
      uint value;
      garbetoResult r;
      
      r = IMetadata_Torbetor_Const_Pinvoke.garbetoCore_IMetadata_Torbetor_Const_GetShortInDuration(WrappedConstObject, out value);
      if (r.success == 0)
      {
        string msg;
        
        msg = Marshal.PtrToStringAnsi(r.msg);
        throw new Exception(msg);
      }
      Wrapper_Helpers.garbetoResult_Delete(r);
      return value;
    }

    public bool IsSetShortInDuration()
    {
      bool remappedResult;
      int c_result;
      garbetoResult res;
      
      res = IMetadata_Torbetor_Const_Pinvoke.garbetoCore_IMetadata_Torbetor_Const_IsSetShortInDuration(WrappedConstObject, out c_result);
      remappedResult = (c_result != 0);
      if (res.success == 0)
      {
        string msg;
        
        msg = Marshal.PtrToStringAnsi(res.msg);
        throw new Exception(msg);
      }
      Wrapper_Helpers.garbetoResult_Delete(res);
      return remappedResult;
    }

    /// <summary>
    /// These properties cache nothing. Every read calls into native code again and can throw the
    /// same Exception as the matching Get method.
    /// </summary>
    public EditRate EditRate
    {
      get
      {
        return GetEditRate();
      }
    }

    public uint InitialTcField
    {
      get
      {
        return GetInitialTcField();
      }
    }

    public uint PrerollField
    {
      get
      {
        return GetPrerollField();
      }
    }

    public uint DurationField
    {
      get
      {
        return GetDurationField();
      }
    }

    public uint ShortInField
    {
      get
      {
        return GetShortInField();
      }
    }

    public uint ShortInDuration
    {
      get
      {
        return GetShortInDuration();
      }
    }

    /// <summary>
    /// This field is zero before construction assigns it and again after Dispose, which is the
    /// state the Dispose guard tests.
    /// </summary>
    private IntPtr _wrappedConstObject = IntPtr.Zero;
  }
}
