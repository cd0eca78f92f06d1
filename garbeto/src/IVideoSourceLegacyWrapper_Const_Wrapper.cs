/*
 * Holds a native handle to a read-only legacy video source and exposes it through
 * WrappedConstObject. It releases the handle through its native deleter from Dispose or the
 * finalizer, and a zeroed field marks it as released so later calls do nothing.
 */
using System;
namespace garbeto
{
    internal class IVideoSourceLegacyWrapper_Const_Wrapper : IVideoSourceLegacyWrapper_Const, IDisposable
    {
        private IntPtr _wrappedConstObject = IntPtr.Zero;
        public IVideoSourceLegacyWrapper_Const_Wrapper(IntPtr wrappedConstObject)
        {
            this._wrappedConstObject = wrappedConstObject;
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            if (_wrappedConstObject == IntPtr.Zero)
                return;
            IVideoSourceLegacyWrapper_Const_Pinvoke.garbetoWorkflow_IVideoSourceLegacyWrapper_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = IntPtr.Zero;
        }
        ~IVideoSourceLegacyWrapper_Const_Wrapper()
        {
            Dispose(false);
        }
        public IntPtr WrappedConstObject
        {
            get { return _wrappedConstObject; }
        }
    }
}
