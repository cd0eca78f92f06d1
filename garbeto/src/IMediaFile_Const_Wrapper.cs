/*
 * Wraps a native read-only media file handle and exposes its path and wrapper format through
 * P/Invoke. The handle is owned from construction, and Dispose or the finalizer releases it at
 * most once through the native shared-pointer deleter. Each query converts its out value to
 * managed form, releasing any native string first. It then throws if the status reports failure
 * and otherwise frees the status record.
 */
namespace garbeto
{
    internal class IMediaFile_Const_Wrapper : IMediaFile_Const
    {
        private System.IntPtr _wrappedConstObject;

        public
        IMediaFile_Const_Wrapper(System.IntPtr wrappedConstObject)
        {
            _wrappedConstObject = wrappedConstObject;
        }

        public void
        Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void
        Dispose(bool disposing)
        {
            // A zeroed handle means it was already released, so later Dispose or finalizer calls
            // do nothing.
            if (_wrappedConstObject == System.IntPtr.Zero)
            {
                return;
            }
            IMediaFile_Const_Pinvoke.garbetoCore_IMediaFile_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = System.IntPtr.Zero;
        }

        ~IMediaFile_Const_Wrapper()
        {
            Dispose(false);
        }

        public System.IntPtr
        WrappedConstObject
        {
            get { return _wrappedConstObject; }
        }

        // Public functions from garbeto.IMediaFile_Const:

        public string
        GetPath()
        {
            garbetoWString _wrappedReturnValue = new garbetoWString();
            garbetoResult _result = IMediaFile_Const_Pinvoke.garbetoCore_IMediaFile_Const_GetPath(WrappedConstObject, out _wrappedReturnValue);
            // The UTF-16 text is copied into a managed string before the native string is deleted
            // on the next line, so the order must stay as it is. A zero buffer gives null.
            string _returnValue = System.Runtime.InteropServices.Marshal.PtrToStringUni(_wrappedReturnValue.buffer);
            Wrapper_Helpers.garbetoWString_Delete(_wrappedReturnValue);
            // The string is freed before this check, so it is released whether the call succeeded
            // or failed.
            if (_result.success == 0)
            {
                string _msg = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(_result.msg);
                throw new System.Exception(_msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(_result);
            return _returnValue;
        }
        public WrapperFormat
        GetWrapperFormat()
        {
            int _wrappedReturnValue;
            garbetoResult _result = IMediaFile_Const_Pinvoke.garbetoCore_IMediaFile_Const_GetWrapperFormat(WrappedConstObject, out _wrappedReturnValue);
            // The int is cast without a range check, so a value with no matching member passes
            // through unchanged; for example, 7 becomes (WrapperFormat)7.
            WrapperFormat _returnValue = (WrapperFormat)_wrappedReturnValue;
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
