using System;
using System.Runtime.InteropServices;
namespace garbeto
{
    
    /// <summary>
    /// Holds immutable data for a single sample entry in a stream. Some examples are a
    /// single encoded or decoded audio or video frame.
    /// </summary>
    internal class ISample_Const_Wrapper : ISample_Const, IDisposable
    {
        
        /// <summary>
        /// IntPtr.Zero marks a released handle, so a second Dispose does nothing.
        /// </summary>
        private IntPtr _wrappedConstObject;
        
        public ISample_Const_Wrapper(IntPtr wrappedConstObject)
        {
            this._wrappedConstObject = wrappedConstObject;
        }
        
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        /// <summary>
        /// The disposing flag is unused; the finalizer releases exactly as Dispose() does.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if((this._wrappedConstObject == IntPtr.Zero))
            {
                return;
            }
            ISample_Const_Pinvoke.garbetoCore_ISample_Const_SharedPtrDeleter(_wrappedConstObject);
            this._wrappedConstObject = IntPtr.Zero;
        }
        
        ~ISample_Const_Wrapper()
        {
            this.Dispose(false);
        }
        
        public IntPtr WrappedConstObject
        {
            get
            {
                return this._wrappedConstObject;
            }
        }
        
        /// <summary>
        /// Get the binary data held by this sample. This data buffer must be reinterpreted
        /// according to the template type held by the parent Stream and the data size
        /// provided by GetItemDataSize() in the Stream. Can be NULL if the item has no
        /// associated binary data.
        /// </summary>
        public IBuffer_Const GetData()
        {
            IntPtr native_ret;
            // A zero native_ret gives null, which means the sample has no data; any other value
            // gets a new buffer wrapper.
            garbetoResult ret = ISample_Const_Pinvoke.garbetoCore_ISample_Const_GetData(this.WrappedConstObject, out native_ret);
            IBuffer_Const returnVal = null;
            if ((native_ret != IntPtr.Zero))
            {
                returnVal = new IBuffer_Const_Wrapper(native_ret);
            }
            // The buffer wrapper is built before this check, so on failure it is dropped without
            // being returned. ret is deleted only on success.
            if ((ret.success == 0))
            {
                string exceptionMessage = Marshal.PtrToStringAnsi(ret.msg);
                throw new Exception(exceptionMessage);
            }
            else
            {
                Wrapper_Helpers.garbetoResult_Delete(ret);
            }
            return returnVal;
        }
    }
}
