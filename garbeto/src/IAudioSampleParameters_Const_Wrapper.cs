/*
 * Holds one native handle to a const object and releases it through the native shared-pointer
 * deleter, either on Dispose or in the finalizer. The field is set to zero after release, so any
 * later Dispose or finalizer run returns without calling the deleter again.
 */
using System;

namespace garbeto
{
internal class IAudioSampleParameters_Const_Wrapper : IAudioSampleParameters_Const, IDisposable
{
    private IntPtr _wrappedConstObject;
    public IAudioSampleParameters_Const_Wrapper(IntPtr wrappedConstObject)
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

        IAudioSampleParameters_Const_Pinvoke.garbetoCore_IAudioSampleParameters_Const_SharedPtrDeleter(_wrappedConstObject);
        _wrappedConstObject = System.IntPtr.Zero;
    }
    ~IAudioSampleParameters_Const_Wrapper()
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
