/*
 * Owns a single native const handle and frees it through the native shared-pointer deleter, from
 * Dispose or from the finalizer. The field is zeroed after release, so a repeated Dispose returns
 * without a second release.
 */
using System;

namespace garbeto
{
internal class IGenericParameters_Const_Wrapper : IGenericParameters_Const, IDisposable
{
    private IntPtr _wrappedConstObject;
    public IGenericParameters_Const_Wrapper(IntPtr wrappedConstObject)
    {
        _wrappedConstObject = wrappedConstObject;
    }
    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
    protected virtual void Dispose(bool disposing)
    {
        if (_wrappedConstObject == System.IntPtr.Zero)
           return;

        IGenericParameters_Const_Pinvoke.garbetoCore_IGenericParameters_Const_SharedPtrDeleter(_wrappedConstObject);
        _wrappedConstObject = System.IntPtr.Zero;
    }
    ~IGenericParameters_Const_Wrapper()
    {
        Dispose(false);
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
