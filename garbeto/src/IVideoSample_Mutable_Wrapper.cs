/*
 * Wraps a native mutable video sample handle and keeps a read-only handle that the constructor
 * obtains from it. The wrapper owns both handles and releases them as a pair from Dispose or the
 * finalizer: the mutable one first, then the read-only one. GetParameters and GetData call the
 * mutable native entry points with WrappedObject and wrap any returned handle in a read-only
 * wrapper. They throw on a failed status and release the status record on success.
 */
namespace garbeto
{
    internal class IVideoSample_Mutable_Wrapper : IVideoSample
    {
        /// <summary>
        /// Caller's handle, owned from construction and released before the read-only handle.
        /// </summary>
        private System.IntPtr _wrappedObject;
        /// <summary>
        /// Read-only handle from the native converter; Dispose treats its zero value as the
        /// already-released marker.
        /// </summary>
        private System.IntPtr _wrappedConstObject;

        public
        IVideoSample_Mutable_Wrapper(System.IntPtr wrappedObject)
        {
            _wrappedObject = wrappedObject;
            // The conversion happens once, so the mutable handle must be valid here, and
            // WrappedConstObject stays fixed until disposal.
            _wrappedConstObject = IVideoSample_Mutable_Pinvoke.garbetoCore_garbeto_IVideoSample_ConvertMutableToConst(_wrappedObject);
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
            // One check covers both handles because the lines below always zero them together.
            if (_wrappedConstObject == System.IntPtr.Zero)
            {
                return;
            }
            // The two handles are released through separate deleter calls, mutable first.
            IVideoSample_Mutable_Pinvoke.garbetoCore_IVideoSample_Mutable_SharedPtrDeleter(_wrappedObject);
            _wrappedObject = System.IntPtr.Zero;
            IVideoSample_Const_Pinvoke.garbetoCore_IVideoSample_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = System.IntPtr.Zero;
        }

        ~IVideoSample_Mutable_Wrapper()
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

        // Public functions from garbeto.IVideoSample_Const:

        public IVideoParameters_Const
        GetParameters()
        {
            System.IntPtr _wrappedReturnValue;
            // A read-only parameters wrapper comes back even though the mutable handle and entry
            // point are used.
            garbetoResult _result = IVideoSample_Mutable_Pinvoke.garbetoCore_IVideoSample_Mutable_GetParameters(WrappedObject, out _wrappedReturnValue);
            IVideoParameters_Const _returnValue = null;
            if (_wrappedReturnValue != System.IntPtr.Zero)
            {
                _returnValue = new IVideoParameters_Const_Wrapper(_wrappedReturnValue);
            }
            // Any returned handle is already wrapped by this point, so it keeps an owner if the
            // call throws.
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
            garbetoResult _result = IVideoSample_Mutable_Pinvoke.garbetoCore_IVideoSample_Mutable_GetData(WrappedObject, out _wrappedReturnValue);
            IBuffer_Const _returnValue = null;
            if (_wrappedReturnValue != System.IntPtr.Zero)
            {
                // The buffer handle is wrapped if non-zero, in the same order as GetParameters.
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
