using System;

namespace garbeto 
{ 
  /// <summary>
  /// Owns two native handles: the mutable one passed in and a const view made from it. Dispose
  /// releases both together.
  /// </summary>
  internal class IVideoSampleParameters_DV_Mutable_Wrapper: IVideoSampleParameters_DV
  {
    #region Implementation of IDisposable - Ensures unmanaged resource is properly disposed; See https://msdn.microsoft.com/en-us/library/ms244737.aspx
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(Boolean disposing)
    {
      // The const handle serves as the liveness flag. Both handles are zeroed below, so a second
      // Dispose, or the finalizer after Dispose, returns here.
      if (_wrappedConstObject == IntPtr.Zero)
      {
        return;
      }

      // Free any other managed objects here if there were any.
      // Managed objects also have their own Dispose methods that will eventually be called, if needed
      {
        // Free base object
        IVideoSampleParameters_DV_Mutable_Pinvoke.garbetoCore_IVideoSampleParameters_DV_Mutable_SharedPtrDeleter(_wrappedObject);
        _wrappedObject = IntPtr.Zero;

        // Free const object
        IVideoSampleParameters_DV_Const_Pinvoke.garbetoCore_IVideoSampleParameters_DV_Const_SharedPtrDeleter(_wrappedConstObject);
        _wrappedConstObject = IntPtr.Zero;
      }
    }

    ~IVideoSampleParameters_DV_Mutable_Wrapper()
    {
      // Finalizer calls Dispose(false) if there are managed objects, then always frees any unmanaged resources.
      Dispose(false);
    }
    #endregion

    //INSTANCE VARIABLES

    private IntPtr _wrappedObject; //Mutable object
    private IntPtr _wrappedConstObject; //Const object


    //PUBLIC FUNCTIONS
    public IVideoSampleParameters_DV_Mutable_Wrapper(IntPtr wrappedObject)
    {
      _wrappedObject = wrappedObject;

      // The const view is a separate native handle, and Dispose releases it on its own after the
      // mutable one.
      _wrappedConstObject = IVideoSampleParameters_DV_Mutable_Pinvoke.garbetoCore_garbeto_IVideoSampleParameters_DV_ConvertMutableToConst(_wrappedObject);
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
  } //end IVideoSampleParameters_DV_Mutable_Wrapper class


} //end garbeto namespace
