/*
 * Holds a mutable native handle along with a const handle converted from it at construction, and
 * exposes both as properties. It releases both through their native deleters on Dispose or
 * finalization.
 */
using System;

namespace garbeto
{
internal class IGenericParameters_Mutable_Wrapper : IGenericParameters, IGenericParameters_Const, IDisposable
{
    private IntPtr _wrappedObject;
    private IntPtr _wrappedConstObject;
    public IGenericParameters_Mutable_Wrapper(IntPtr wrappedObject)
    {
        _wrappedObject = wrappedObject;
        _wrappedConstObject = IGenericParameters_Mutable_Pinvoke.garbetoCore_garbeto_IGenericParameters_ConvertMutableToConst(_wrappedObject);
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }

    /// <summary>
    /// The disposing flag is not used, so both paths release the mutable handle first and then the
    /// const one. Since both fields become zero, a second call stops at the const-handle guard.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (_wrappedConstObject == System.IntPtr.Zero)
           return;

        IGenericParameters_Mutable_Pinvoke.garbetoCore_IGenericParameters_Mutable_SharedPtrDeleter(_wrappedObject);
        _wrappedObject = System.IntPtr.Zero;

        IGenericParameters_Const_Pinvoke.garbetoCore_IGenericParameters_Const_SharedPtrDeleter(_wrappedConstObject);
        _wrappedConstObject = System.IntPtr.Zero;

    }
    ~IGenericParameters_Mutable_Wrapper()
    {
        Dispose(false);
    }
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

}
}
