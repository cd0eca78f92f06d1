using System;
namespace garbeto
{
  // This class wraps native IMetadataInfo_Mutable objects, which is an interface used by the C++ library to represent metadata information.
  class IMetadataInfo_Mutable_Wrapper : IMetadataInfo, IMetadataInfo_Const
  {
    // The address of the represented object.
    private System.IntPtr _wrappedObject;

    // The address of the represented object's const equivalent.
    private System.IntPtr _wrappedConstObject;

    // Hooks this wrapper to the wrapped_object_pointer.
    public IMetadataInfo_Mutable_Wrapper(System.IntPtr wrappedObject)
    {
      _wrappedObject = wrappedObject;
      // The const view is a second native handle derived from the mutable one, and Dispose
      // releases each handle with its own deleter.
      _wrappedConstObject = IMetadataInfo_Mutable_Pinvoke.garbetoCore_garbeto_IMetadataInfo_ConvertMutableToConst(_wrappedObject);
    }

    // Releases this wrapper's reference to the wrapped object.
    public void Dispose()
    {
        Dispose(true);
        // Suppressing finalization after the release keeps the finalizer from calling the deleters
        // again.
        System.GC.SuppressFinalize(this);
    }

    // The standard protected Dispose overload.
    protected virtual void Dispose(bool disposing)
    {
        // A zero handle means it was already released, so repeated Dispose calls and the finalizer
        // return here.
        if (_wrappedConstObject == System.IntPtr.Zero) { return; }

        IMetadataInfo_Mutable_Pinvoke.garbetoCore_IMetadataInfo_Mutable_SharedPtrDeleter(_wrappedObject);
        // Both fields are zeroed right after their release, so a later call never deletes a handle
        // twice.
        _wrappedObject = System.IntPtr.Zero;

        IMetadataInfo_Const_Pinvoke.garbetoCore_IMetadataInfo_Const_SharedPtrDeleter(_wrappedConstObject);
        _wrappedConstObject = System.IntPtr.Zero;
    }

    // Dispose through the destructor.
    ~IMetadataInfo_Mutable_Wrapper() 
    {
        Dispose(false);
    }
    // IMetadataInfo_Mutable Implementation.

    // The address of the wrapped object.
    public System.IntPtr WrappedObject { get { return _wrappedObject; } }

    // The address of the corresponding const object.
    public System.IntPtr WrappedConstObject { get { return _wrappedConstObject; } }

  } // IMetadataInfo_Mutable_Wrapper
} // garbeto
