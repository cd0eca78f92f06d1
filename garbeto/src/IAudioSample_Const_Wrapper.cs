/*
 * Wraps a native read-only audio sample handle as a disposable managed object and forwards queries
 * to native code through P/Invoke. The handle passed to the constructor is owned from then on, and
 * Dispose or the finalizer hands it to the native shared-pointer deleter at most once. Each query
 * passes the handle to a native function that returns a status record and an out pointer. A
 * non-zero pointer is wrapped in a new owning wrapper, a failed status becomes an exception with
 * the native message, and a successful status record is released before returning.
 */
namespace garbeto
{
    internal class IAudioSample_Const_Wrapper : IAudioSample_Const
    {
        /// <summary>
        /// Native handle owned by this wrapper; it is IntPtr.Zero once released.
        /// </summary>
        private System.IntPtr _wrappedConstObject;

        public
        IAudioSample_Const_Wrapper(System.IntPtr wrappedConstObject)
        {
            _wrappedConstObject = wrappedConstObject;
        }

        public void
        Dispose()
        {
            Dispose(true);
            // The handle is already released, so the finalizer would have nothing left to do.
            System.GC.SuppressFinalize(this);
        }

        protected virtual void
        Dispose(bool disposing)
        {
            // A repeated Dispose call returns here instead of running the deleter twice on the
            // same handle. The disposing flag is not read, so Dispose and the finalizer take the
            // same path.
            if (_wrappedConstObject == System.IntPtr.Zero)
            {
                return;
            }
            IAudioSample_Const_Pinvoke.garbetoCore_IAudioSample_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = System.IntPtr.Zero;
        }

        ~IAudioSample_Const_Wrapper()
        {
            Dispose(false);
        }

        public System.IntPtr
        WrappedConstObject
        {
            get { return _wrappedConstObject; }
        }

        // Public functions from garbeto.IAudioSample_Const:

        public IAudioParameters_Const
        GetParameters()
        {
            System.IntPtr _wrappedReturnValue;
            garbetoResult _result = IAudioSample_Const_Pinvoke.garbetoCore_IAudioSample_Const_GetParameters(WrappedConstObject, out _wrappedReturnValue);
            IAudioParameters_Const _returnValue = null;
            // The out pointer is wrapped before the status is checked, so a returned handle gets
            // an owner even if the call then throws.
            if (_wrappedReturnValue != System.IntPtr.Zero)
            {
                _returnValue = new IAudioParameters_Const_Wrapper(_wrappedReturnValue);
            }
            // A zero success field marks failure; the message is read as an ANSI string and thrown
            // as a plain System.Exception.
            if (_result.success == 0)
            {
                string _msg = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(_result.msg);
                throw new System.Exception(_msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(_result);
            return _returnValue;
        }

        public IBuffer_Const
        GetData()
        {
            System.IntPtr _wrappedReturnValue;
            garbetoResult _result = IAudioSample_Const_Pinvoke.garbetoCore_IAudioSample_Const_GetData(WrappedConstObject, out _wrappedReturnValue);
            IBuffer_Const _returnValue = null;
            // The buffer handle gets the same treatment as the parameters handle, becoming an
            // IBuffer_Const_Wrapper that owns it.
            if (_wrappedReturnValue != System.IntPtr.Zero)
            {
                _returnValue = new IBuffer_Const_Wrapper(_wrappedReturnValue);
            }
            if (_result.success == 0)
            {
                string _msg = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(_result.msg);
                throw new System.Exception(_msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(_result);
            return _returnValue;
        }
    }
}
