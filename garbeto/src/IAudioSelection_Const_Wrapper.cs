/*
 * Holds one native handle to a const object and frees it through the native shared-pointer deleter
 * on Dispose or finalization. After the release the field is zero, so a second Dispose, or the
 * finalizer after Dispose, returns at once.
 */
using System;

namespace garbeto
{
internal class IAudioSelection_Const_Wrapper : IAudioSelection_Const, IDisposable
{
    private IntPtr _wrappedConstObject;
    public IAudioSelection_Const_Wrapper(IntPtr wrappedConstObject)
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

        IAudioSelection_Const_Pinvoke.garbetoCore_IAudioSelection_Const_SharedPtrDeleter(_wrappedConstObject);
        _wrappedConstObject = System.IntPtr.Zero;
    }
    ~IAudioSelection_Const_Wrapper()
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
