/*
 * Wraps a writable native metadata handle together with a read-only handle derived from it, and
 * exposes the edit rate and five unsigned fields through Get, Set and IsSet methods and read-only
 * properties. The constructor converts the writable handle into the read-only one, so the wrapper
 * owns two native handles from the start. Every accessor uses the writable handle, while the
 * read-only handle is only exposed through WrappedConstObject. Each native call returns a
 * garbetoResult that is either turned into an Exception carrying the native message or released
 * with garbetoResult_Delete. Dispose, or the finalizer, deletes both handles and resets them to
 * IntPtr.Zero.
 */
namespace garbeto
{

  using System;
  using System.Runtime.InteropServices;
  
  /// <summary>
  /// This class implements the writable IMetadata_Torbetor interface, while
  /// IMetadata_Torbetor_Const_Wrapper covers the read-only view.
  /// </summary>
  internal class IMetadata_Torbetor_Mutable_Wrapper : IDisposable, IMetadata_Torbetor
  {
    public IMetadata_Torbetor_Mutable_Wrapper(IntPtr wrappedObject)
    {
      _wrappedObject = wrappedObject;
      // The read-only handle is obtained from the writable one right away. Both are owned by this
      // wrapper and are deleted together in Dispose.
      _wrappedConstObject = IMetadata_Torbetor_Mutable_Pinvoke.garbetoCore_garbeto_IMetadata_Torbetor_ConvertMutableToConst(_wrappedObject);
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// As in the read-only wrapper, the disposing flag is ignored. Only the read-only handle is
    /// tested against zero, so that field acts as the marker for whether both handles are still
    /// live.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
      if (_wrappedConstObject == IntPtr.Zero)
      {
        return;
      }
      // The writable handle is deleted first and the read-only handle second, each with its own
      // native deleter. Each field is zeroed right after its own handle is deleted.
      IMetadata_Torbetor_Mutable_Pinvoke.garbetoCore_IMetadata_Torbetor_Mutable_SharedPtrDeleter(_wrappedObject);
      _wrappedObject = IntPtr.Zero;
      IMetadata_Torbetor_Const_Pinvoke.garbetoCore_IMetadata_Torbetor_Const_SharedPtrDeleter(_wrappedConstObject);
      _wrappedConstObject = IntPtr.Zero;
    }

    /// <summary>
    /// The finalizer releases both handles when a wrapper is collected without being disposed.
    /// </summary>
    ~IMetadata_Torbetor_Mutable_Wrapper()
    {
      Dispose(false);
    }

    /// <summary>
    /// This is the handle that every Get, Set and IsSet call in this class passes to native code.
    /// </summary>
    public IntPtr WrappedObject
    {
      get
      {
        return _wrappedObject;
      }
    }
    /// <summary>
    /// This is the read-only handle produced in the constructor. It reads as IntPtr.Zero after
    /// Dispose.
    /// </summary>
    public IntPtr WrappedConstObject
    {
      get
      {
        return _wrappedConstObject;
      }
    }
    /// <summary>
    /// The writable handle's getter fills a CapiEditRate, which is wrapped in a new EditRate before
    /// the status is checked.
    /// </summary>
    public EditRate GetEditRate()
    {
      CapiEditRate value;
      garbetoResult r;
      
      r = IMetadata_Torbetor_Mutable_Pinvoke.garbetoCore_IMetadata_Torbetor_Mutable_GetEditRate(WrappedObject, out value);
      EditRate result;
      result = new EditRate();
      result.SetMemento(value);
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
    /// GetMemento converts the managed EditRate into the CapiEditRate struct that native code
    /// expects. If value is null, the call throws NullReferenceException before any native call is
    /// made.
    /// </summary>
    public void SetEditRate(EditRate value)
    {
      CapiEditRate cvalue;
      garbetoResult r;
      
      cvalue = value.GetMemento();
      r = IMetadata_Torbetor_Mutable_Pinvoke.garbetoCore_IMetadata_Torbetor_Mutable_SetEditRate(WrappedObject, cvalue);
      if (r.success == 0)
      {
        string msg;
        
        msg = Marshal.PtrToStringAnsi(r.msg);
        throw new Exception(msg);
      }
      Wrapper_Helpers.garbetoResult_Delete(r);
    }

    /// <summary>
    /// The int flag from native code becomes true for any nonzero value, such as 1, and false for
    /// 0.
    /// </summary>
    public bool IsSetEditRate()
    {
      bool remappedResult;
      int c_result;
      garbetoResult res;
      
      res = IMetadata_Torbetor_Mutable_Pinvoke.garbetoCore_IMetadata_Torbetor_Mutable_IsSetEditRate(WrappedObject, out c_result);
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
    /// The value comes from the writable handle. A failed status throws with the native message
    /// instead of returning.
    /// </summary>
    public uint GetInitialTcField()
    {
      uint value;
      garbetoResult r;
      
      r = IMetadata_Torbetor_Mutable_Pinvoke.garbetoCore_IMetadata_Torbetor_Mutable_GetInitialTcField(WrappedObject, out value);
      if (r.success == 0)
      {
        string msg;
        
        msg = Marshal.PtrToStringAnsi(r.msg);
        throw new Exception(msg);
      }
      Wrapper_Helpers.garbetoResult_Delete(r);
      return value;
    }

    /// <summary>
    /// The uint is handed over unchanged, so any value from 0 to 4294967295 reaches native code.
    /// Whether it is accepted is decided there and shows up only through the status.
    /// </summary>
    public void SetInitialTcField(uint value)
    {
      uint cvalue;
      garbetoResult r;
      
      cvalue = value;
      r = IMetadata_Torbetor_Mutable_Pinvoke.garbetoCore_IMetadata_Torbetor_Mutable_SetInitialTcField(WrappedObject, cvalue);
      if (r.success == 0)
      {
        string msg;
        
        msg = Marshal.PtrToStringAnsi(r.msg);
        throw new Exception(msg);
      }
      Wrapper_Helpers.garbetoResult_Delete(r);
    }

    /// <summary>
    /// This has the same int-to-bool mapping as IsSetEditRate.
    /// </summary>
    public bool IsSetInitialTcField()
    {
      bool remappedResult;
      int c_result;
      garbetoResult res;
      
      res = IMetadata_Torbetor_Mutable_Pinvoke.garbetoCore_IMetadata_Torbetor_Mutable_IsSetInitialTcField(WrappedObject, out c_result);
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
    /// This follows the same get pattern as GetInitialTcField, using the preroll entry point.
    /// </summary>
    public uint GetPrerollField()
    {
      uint value;
      garbetoResult r;
      
      r = IMetadata_Torbetor_Mutable_Pinvoke.garbetoCore_IMetadata_Torbetor_Mutable_GetPrerollField(WrappedObject, out value);
      if (r.success == 0)
      {
        string msg;
        
        msg = Marshal.PtrToStringAnsi(r.msg);
        throw new Exception(msg);
      }
      Wrapper_Helpers.garbetoResult_Delete(r);
      return value;
    }

    /// <summary>
    /// The value is passed through unchanged, with no range check in C#.
    /// </summary>
    public void SetPrerollField(uint value)
    {
      uint cvalue;
      garbetoResult r;
      
      cvalue = value;
      r = IMetadata_Torbetor_Mutable_Pinvoke.garbetoCore_IMetadata_Torbetor_Mutable_SetPrerollField(WrappedObject, cvalue);
      if (r.success == 0)
      {
        string msg;
        
        msg = Marshal.PtrToStringAnsi(r.msg);
        throw new Exception(msg);
      }
      Wrapper_Helpers.garbetoResult_Delete(r);
    }

    public bool IsSetPrerollField()
    {
      bool remappedResult;
      int c_result;
      garbetoResult res;
      
      res = IMetadata_Torbetor_Mutable_Pinvoke.garbetoCore_IMetadata_Torbetor_Mutable_IsSetPrerollField(WrappedObject, out c_result);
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
    /// This follows the same get pattern, using the duration entry point.
    /// </summary>
    public uint GetDurationField()
    {
      uint value;
      garbetoResult r;
      
      r = IMetadata_Torbetor_Mutable_Pinvoke.garbetoCore_IMetadata_Torbetor_Mutable_GetDurationField(WrappedObject, out value);
      if (r.success == 0)
      {
        string msg;
        
        msg = Marshal.PtrToStringAnsi(r.msg);
        throw new Exception(msg);
      }
      Wrapper_Helpers.garbetoResult_Delete(r);
      return value;
    }

    /// <summary>
    /// The value is passed through unchanged, and a failure status raises an Exception.
    /// </summary>
    public void SetDurationField(uint value)
    {
      uint cvalue;
      garbetoResult r;
      
      cvalue = value;
      r = IMetadata_Torbetor_Mutable_Pinvoke.garbetoCore_IMetadata_Torbetor_Mutable_SetDurationField(WrappedObject, cvalue);
      if (r.success == 0)
      {
        string msg;
        
        msg = Marshal.PtrToStringAnsi(r.msg);
        throw new Exception(msg);
      }
      Wrapper_Helpers.garbetoResult_Delete(r);
    }

    public bool IsSetDurationField()
    {
      bool remappedResult;
      int c_result;
      garbetoResult res;
      
      res = IMetadata_Torbetor_Mutable_Pinvoke.garbetoCore_IMetadata_Torbetor_Mutable_IsSetDurationField(WrappedObject, out c_result);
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
    /// This follows the same get pattern, using the short-in field entry point.
    /// </summary>
    public uint GetShortInField()
    {
      uint value;
      garbetoResult r;
      
      r = IMetadata_Torbetor_Mutable_Pinvoke.garbetoCore_IMetadata_Torbetor_Mutable_GetShortInField(WrappedObject, out value);
      if (r.success == 0)
      {
        string msg;
        
        msg = Marshal.PtrToStringAnsi(r.msg);
        throw new Exception(msg);
      }
      Wrapper_Helpers.garbetoResult_Delete(r);
      return value;
    }

    /// <summary>
    /// The value is passed through unchanged, with no range check in C#.
    /// </summary>
    public void SetShortInField(uint value)
    {
      uint cvalue;
      garbetoResult r;
      
      cvalue = value;
      r = IMetadata_Torbetor_Mutable_Pinvoke.garbetoCore_IMetadata_Torbetor_Mutable_SetShortInField(WrappedObject, cvalue);
      if (r.success == 0)
      {
        string msg;
        
        msg = Marshal.PtrToStringAnsi(r.msg);
        throw new Exception(msg);
      }
      Wrapper_Helpers.garbetoResult_Delete(r);
    }

    public bool IsSetShortInField()
    {
      bool remappedResult;
      int c_result;
      garbetoResult res;
      
      res = IMetadata_Torbetor_Mutable_Pinvoke.garbetoCore_IMetadata_Torbetor_Mutable_IsSetShortInField(WrappedObject, out c_result);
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
    /// This follows the same get pattern, using the short-in duration entry point.
    /// </summary>
    public uint GetShortInDuration()
    {
      uint value;
      garbetoResult r;
      
      r = IMetadata_Torbetor_Mutable_Pinvoke.garbetoCore_IMetadata_Torbetor_Mutable_GetShortInDuration(WrappedObject, out value);
      if (r.success == 0)
      {
        string msg;
        
        msg = Marshal.PtrToStringAnsi(r.msg);
        throw new Exception(msg);
      }
      Wrapper_Helpers.garbetoResult_Delete(r);
      return value;
    }

    /// <summary>
    /// The value is passed through unchanged, and a failure status raises an Exception.
    /// </summary>
    public void SetShortInDuration(uint value)
    {
      uint cvalue;
      garbetoResult r;
      
      cvalue = value;
      r = IMetadata_Torbetor_Mutable_Pinvoke.garbetoCore_IMetadata_Torbetor_Mutable_SetShortInDuration(WrappedObject, cvalue);
      if (r.success == 0)
      {
        string msg;
        
        msg = Marshal.PtrToStringAnsi(r.msg);
        throw new Exception(msg);
      }
      Wrapper_Helpers.garbetoResult_Delete(r);
    }

    /// <summary>
    /// This has the same int-to-bool mapping as the other IsSet methods.
    /// </summary>
    public bool IsSetShortInDuration()
    {
      bool remappedResult;
      int c_result;
      garbetoResult res;
      
      res = IMetadata_Torbetor_Mutable_Pinvoke.garbetoCore_IMetadata_Torbetor_Mutable_IsSetShortInDuration(WrappedObject, out c_result);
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
    /// These properties are get-only, so writes have to go through the Set methods. Each read calls
    /// native code again.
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
    /// This writable handle is zero before construction and after Dispose, and it is used by every
    /// accessor.
    /// </summary>
    private IntPtr _wrappedObject = IntPtr.Zero;
    /// <summary>
    /// This read-only handle is derived in the constructor, and its zero state is the one the
    /// Dispose guard checks.
    /// </summary>
    private IntPtr _wrappedConstObject = IntPtr.Zero;
  }
}
