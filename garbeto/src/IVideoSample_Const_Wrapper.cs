/*
 * Wraps a native read-only video sample handle as a disposable managed object and forwards queries
 * to native code through P/Invoke. The constructor takes ownership of the handle, and the native
 * shared-pointer deleter is called on it at most once, from Dispose or the finalizer. Each query
 * passes the handle to a native function that fills an out pointer and returns a status record. A
 * non-zero pointer is wrapped in a new owning wrapper, a zero success field becomes an exception
 * with the native message, and a successful status record is freed.
 */
namespace garbeto
{
    internal class IVideoSample_Const_Wrapper : IVideoSample_Const
    {
        /// <summary>
        /// Owned native handle; it is set to IntPtr.Zero after the deleter runs.
        /// </summary>
        private System.IntPtr _wrappedConstObject;

        public
        IVideoSample_Const_Wrapper(System.IntPtr wrappedConstObject)
        {
            _wrappedConstObject = wrappedConstObject;
        }

        public void
        Dispose()
        {
            Dispose(true);
            // Finalization is skipped because the native handle has just been released.
            System.GC.SuppressFinalize(this);
        }

        protected virtual void
        Dispose(bool disposing)
        {
            // The zero check keeps the deleter from running twice on one handle. The disposing
            // argument is ignored, so the finalizer releases the handle the same way Dispose does.
            if (_wrappedConstObject == System.IntPtr.Zero)
            {
                return;
            }
            IVideoSample_Const_Pinvoke.garbetoCore_IVideoSample_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = System.IntPtr.Zero;
        }

        ~IVideoSample_Const_Wrapper()
        {
            Dispose(false);
        }

        public System.IntPtr
        WrappedConstObject
        {
            get { return _wrappedConstObject; }
        }

        // Public functions from garbeto.IVideoSample_Const:

        public IVideoParameters_Const
        GetParameters()
        {
            System.IntPtr _wrappedReturnValue;
            garbetoResult _result = IVideoSample_Const_Pinvoke.garbetoCore_IVideoSample_Const_GetParameters(WrappedConstObject, out _wrappedReturnValue);
            IVideoParameters_Const _returnValue = null;
            // The wrapper is built before the status is checked, so the returned handle has an
            // owner even when the next block throws.
            if (_wrappedReturnValue != System.IntPtr.Zero)
            {
                _returnValue = new IVideoParameters_Const_Wrapper(_wrappedReturnValue);
            }
            // Failure is read from a zero success field, and the ANSI message becomes the text of
            // a System.Exception.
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
            garbetoResult _result = IVideoSample_Const_Pinvoke.garbetoCore_IVideoSample_Const_GetData(WrappedConstObject, out _wrappedReturnValue);
            IBuffer_Const _returnValue = null;
            // The data handle follows the same order as GetParameters: it is wrapped if non-zero,
            // then the status is checked.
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
