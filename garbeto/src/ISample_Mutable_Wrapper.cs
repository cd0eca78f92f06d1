using System;
using System.Runtime.InteropServices;
namespace garbeto
{
    /// <summary>
    /// Holds mutable data for a single sample entry in a stream. Some examples are a
    /// single encoded or decoded audio or video frame.
    /// </summary>
    internal class ISample_Mutable_Wrapper : ISample, ISample_Const, IDisposable
    {
        
        /// <summary>
        /// Mutable handle given to the constructor; the const handle beside it is derived from it,
        /// and both are released together.
        /// </summary>
        private IntPtr _wrappedObject;
        
        private IntPtr _wrappedConstObject;
        
        public ISample_Mutable_Wrapper(IntPtr wrappedObject)
        {
            this._wrappedObject = wrappedObject;
            this._wrappedConstObject = ISample_Mutable_Pinvoke.garbetoCore_garbeto_ISample_ConvertMutableToConst(_wrappedObject);
        }
        
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        protected virtual void Dispose(bool disposing)
        {
            // Both fields are zeroed together, so the const handle alone shows whether the pair is
            // released.
            if ((this._wrappedConstObject == IntPtr.Zero))
            {
                return;
            }
            // Each handle goes to its own deleter, mutable then const.
            ISample_Mutable_Pinvoke.garbetoCore_ISample_Mutable_SharedPtrDeleter(_wrappedObject);
            this._wrappedObject = IntPtr.Zero;
            ISample_Const_Pinvoke.garbetoCore_ISample_Const_SharedPtrDeleter(_wrappedConstObject);
            this._wrappedConstObject = IntPtr.Zero;
        }
        
        ~ISample_Mutable_Wrapper()
        {
            this.Dispose(false);
        }
        
        public IntPtr WrappedObject
        {
            get
            {
                return this._wrappedObject;
            }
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
            // Queries through the mutable handle, yet returns a const buffer; a zero pointer gives
            // null for a sample without data.
            garbetoResult ret = ISample_Mutable_Pinvoke.garbetoCore_ISample_Mutable_GetData(this.WrappedObject, out native_ret);
            IBuffer_Const returnVal = null;
            if ((native_ret != IntPtr.Zero))
            {
                returnVal = new IBuffer_Const_Wrapper(native_ret);
            }
            // Failure is checked after wrapping, so a buffer wrapper built on a failed call is
            // dropped unreturned; ret is deleted only on success.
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
