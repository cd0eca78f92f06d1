namespace garbeto
{
    /// <summary>
    /// Wraps a native mutable media file handle together with a read-only handle that the
    /// constructor derives from it. The wrapper owns both handles and releases them as a pair from
    /// Dispose or the finalizer, the mutable one first. GetPath and GetWrapperFormat go through the
    /// mutable native entry points. A native path string is copied and freed before the status is
    /// checked, and the status record is released on success.
    /// </summary>
    internal class IMediaFile_Mutable_Wrapper : IMediaFile
    {
        private System.IntPtr _wrappedObject;
        /// <summary>
        /// Derived read-only handle; Dispose checks it as the released marker for both handles.
        /// </summary>
        private System.IntPtr _wrappedConstObject;

        public
        IMediaFile_Mutable_Wrapper(System.IntPtr wrappedObject)
        {
            _wrappedObject = wrappedObject;
            // Derived once here from the caller's handle, which must be valid when the constructor
            // runs.
            _wrappedConstObject = IMediaFile_Mutable_Pinvoke.garbetoCore_garbeto_IMediaFile_ConvertMutableToConst(_wrappedObject);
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
            // Both fields are zeroed together below, so testing the read-only one is enough to
            // make repeat calls do nothing.
            if (_wrappedConstObject == System.IntPtr.Zero)
            {
                return;
            }
            // The mutable handle is released and zeroed before the read-only handle gets its own
            // deleter call.
            IMediaFile_Mutable_Pinvoke.garbetoCore_IMediaFile_Mutable_SharedPtrDeleter(_wrappedObject);
            _wrappedObject = System.IntPtr.Zero;
            IMediaFile_Const_Pinvoke.garbetoCore_IMediaFile_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = System.IntPtr.Zero;
        }

        ~IMediaFile_Mutable_Wrapper()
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

        // Public functions from garbeto.IMediaFile_Const:

        public string
        GetPath()
        {
            garbetoWString _wrappedReturnValue = new garbetoWString();
            garbetoResult _result = IMediaFile_Mutable_Pinvoke.garbetoCore_IMediaFile_Mutable_GetPath(WrappedObject, out _wrappedReturnValue);
            // The text is copied before the next line deletes the native string; a zero buffer
            // yields null.
            string _returnValue = System.Runtime.InteropServices.Marshal.PtrToStringUni(_wrappedReturnValue.buffer);
            Wrapper_Helpers.garbetoWString_Delete(_wrappedReturnValue);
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
            garbetoResult _result = IMediaFile_Mutable_Pinvoke.garbetoCore_IMediaFile_Mutable_GetWrapperFormat(WrappedObject, out _wrappedReturnValue);
            // The cast accepts any int, including values with no WrapperFormat member.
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
