/*
 * Holds a mutable native MPEG-1 video sample parameters handle together with a const view derived
 * from it, and exposes both as raw handles for other code to pass to native calls. No parameter
 * accessors appear here. The class only manages the lifetime of the two handles, deleting the
 * mutable one and then the const one on Dispose or finalization.
 */
namespace garbeto {
  using System;

  // This C# file wraps the pure C interface to the GARBETO C++ library.

  internal class IVideoSampleParameters_Mpeg1_Mutable_Wrapper :
                 IVideoSampleParameters_Mpeg1,
                 IVideoSampleParameters_Mpeg1_Const
  {
    private IntPtr _wrappedObject;
    private IntPtr _wrappedConstObject;

    public IVideoSampleParameters_Mpeg1_Mutable_Wrapper(IntPtr wrappedObject)
    {
      _wrappedObject = wrappedObject;
      // Creating the const view here means the wrapper owns two native handles from construction
      // onward.
      _wrappedConstObject = IVideoSampleParameters_Mpeg1_Mutable_Pinvoke.garbetoCore_garbeto_IVideoSampleParameters_Mpeg1_ConvertMutableToConst(_wrappedObject);
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
      // The const handle doubles as the disposed flag, so repeated Dispose calls return early.
      if (_wrappedConstObject == IntPtr.Zero)
      {
        return;
      }

      IVideoSampleParameters_Mpeg1_Mutable_Pinvoke.garbetoCore_IVideoSampleParameters_Mpeg1_Mutable_SharedPtrDeleter(_wrappedObject);
      _wrappedObject = IntPtr.Zero;

      IVideoSampleParameters_Mpeg1_Const_Pinvoke.garbetoCore_IVideoSampleParameters_Mpeg1_Const_SharedPtrDeleter(_wrappedConstObject);
      _wrappedConstObject = IntPtr.Zero;
    }

    ~IVideoSampleParameters_Mpeg1_Mutable_Wrapper()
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
  }
}
