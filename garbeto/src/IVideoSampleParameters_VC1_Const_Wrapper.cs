using System;

namespace garbeto 
{ 
  /// <summary>
  /// Owns one native const handle and exposes no queries. The handle is released on Dispose or
  /// finalization.
  /// </summary>
  internal class IVideoSampleParameters_VC1_Const_Wrapper: IVideoSampleParameters_VC1_Const
  {
    #region Implementation of IDisposable - Ensures unmanaged resource is properly disposed; See https://msdn.microsoft.com/en-us/library/ms244737.aspx
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(Boolean disposing)
    {
      // The handle is zeroed after release, so later Dispose or finalizer calls return at once.
      if (_wrappedConstObject == IntPtr.Zero)
      {
        return;
      }

      // Free any other managed objects here if there were any.
      // Managed objects also have their own Dispose methods that will eventually be called, if needed

      // Free base object
      IVideoSampleParameters_VC1_Const_Pinvoke.garbetoCore_IVideoSampleParameters_VC1_Const_SharedPtrDeleter(_wrappedConstObject);
      _wrappedConstObject = IntPtr.Zero;
    }

    ~IVideoSampleParameters_VC1_Const_Wrapper()
    {
      // Finalizer calls Dispose(false) if there are managed objects, then always frees any unmanaged resources.
      Dispose(false);
    }
    #endregion

    //INSTANCE VARIABLES

    private IntPtr _wrappedConstObject; //Const object


    //PUBLIC FUNCTIONS
    public IVideoSampleParameters_VC1_Const_Wrapper(IntPtr wrappedConstObject)
    {
      // This wrapper releases the handle, so the caller must not release it as well.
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
  } //end IVideoSampleParameters_VC1_Const_Wrapper class


} //end garbeto namespace
