/*
 * Wraps a native mutable audio sample handle and also keeps a read-only handle that it obtains
 * from it at construction. The wrapper owns both handles, and Dispose or the finalizer releases
 * them together: the mutable one first, then the read-only one. The query methods call the mutable
 * native entry points with WrappedObject and wrap any returned handle in a read-only wrapper. They
 * throw on a failed status and release the status record on success.
 */
namespace garbeto
{
    internal class IAudioSample_Mutable_Wrapper : IAudioSample
    {
        /// <summary>
        /// Handle supplied by the caller; it is released and zeroed along with the read-only
        /// handle.
        /// </summary>
        private System.IntPtr _wrappedObject;
        /// <summary>
        /// Read-only handle from the native converter. Dispose uses its zero value as the
        /// already-released marker.
        /// </summary>
        private System.IntPtr _wrappedConstObject;

        public
        IAudioSample_Mutable_Wrapper(System.IntPtr wrappedObject)
        {
            _wrappedObject = wrappedObject;
            // The converter runs once here, so the mutable handle must already be valid, and
            // WrappedConstObject keeps the same value until disposal.
            _wrappedConstObject = IAudioSample_Mutable_Pinvoke.garbetoCore_garbeto_IAudioSample_ConvertMutableToConst(_wrappedObject);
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
            // Only the read-only handle is tested. Both handles are zeroed together below, so this
            // single check stops a second release of either one.
            if (_wrappedConstObject == System.IntPtr.Zero)
            {
                return;
            }
            // Each handle gets its own deleter call, the mutable one before the read-only one.
            IAudioSample_Mutable_Pinvoke.garbetoCore_IAudioSample_Mutable_SharedPtrDeleter(_wrappedObject);
            _wrappedObject = System.IntPtr.Zero;
            IAudioSample_Const_Pinvoke.garbetoCore_IAudioSample_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = System.IntPtr.Zero;
        }

        ~IAudioSample_Mutable_Wrapper()
        {
            Dispose(false);
        }

        public System.IntPtr
        WrappedObject
        {
            get { return _wrappedObject; }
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
            // The call goes through the mutable handle and mutable entry point, even though a
            // read-only parameters wrapper comes back.
            garbetoResult _result = IAudioSample_Mutable_Pinvoke.garbetoCore_IAudioSample_Mutable_GetParameters(WrappedObject, out _wrappedReturnValue);
            IAudioParameters_Const _returnValue = null;
            if (_wrappedReturnValue != System.IntPtr.Zero)
            {
                _returnValue = new IAudioParameters_Const_Wrapper(_wrappedReturnValue);
            }
            // This check comes after wrapping, so any returned handle already has an owner when
            // the exception is thrown.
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
            garbetoResult _result = IAudioSample_Mutable_Pinvoke.garbetoCore_IAudioSample_Mutable_GetData(WrappedObject, out _wrappedReturnValue);
            IBuffer_Const _returnValue = null;
            if (_wrappedReturnValue != System.IntPtr.Zero)
            {
                // The data handle is handled as in GetParameters: wrapped if non-zero, then the
                // status is checked.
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
