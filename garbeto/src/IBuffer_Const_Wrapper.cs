/*
 * Wraps a native handle to a read-only binary buffer and forwards the data-pointer and size
 * queries to the native library through P/Invoke, turning a failed native result into a managed
 * exception. The handle is released once, by Dispose or by the finalizer, and is then set to zero
 * so that any later disposal does nothing.
 */
using System;
using System.Runtime.InteropServices;
namespace garbeto
{
    
    /// <summary>
    /// A buffer containing immutable binary data.
    /// </summary>
    internal class IBuffer_Const_Wrapper : IBuffer_Const, IDisposable
    {
        
        /// <summary>
        /// Native handle owned by this wrapper; zero means it has already been released.
        /// </summary>
        private IntPtr _wrappedConstObject;
        
        public IBuffer_Const_Wrapper(IntPtr wrappedConstObject)
        {
            this._wrappedConstObject = wrappedConstObject;
        }
        
        public void Dispose()
        {
            this.Dispose(true);
            // Dispose has already released the handle, so suppressing the finalizer stops the
            // release path from running a second time when the object is collected.
            GC.SuppressFinalize(this);
        }
        
        protected virtual void Dispose(bool disposing)
        {
            // The zero check makes disposal idempotent. A second Dispose call, or the finalizer
            // after Dispose, returns here instead of deleting the handle twice.
            if((this._wrappedConstObject == IntPtr.Zero))
            {
                return;
            }
            IBuffer_Const_Pinvoke.garbetoCore_IBuffer_Const_SharedPtrDeleter(_wrappedConstObject);
            this._wrappedConstObject = IntPtr.Zero;
        }
        
        ~IBuffer_Const_Wrapper()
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
        /// Get a pointer to the inner buffer containing the data.
        /// </summary>
        public IntPtr GetInnerBuffer()
        {
            IntPtr returnVal;
            // The native call writes the address through the out parameter and reports status in
            // the result struct. A zero success flag means ret.msg holds an ANSI message that
            // becomes the exception text; otherwise the result is freed through Wrapper_Helpers.
            garbetoResult ret = IBuffer_Const_Pinvoke.garbetoCore_IBuffer_Const_GetInnerBuffer(this.WrappedConstObject, out returnVal);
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
        
        /// <summary>
        /// Get the size in bytes of the binary data buffer.
        /// </summary>
        public uint GetDataSize()
        {
            uint returnVal;
            garbetoResult ret = IBuffer_Const_Pinvoke.garbetoCore_IBuffer_Const_GetDataSize(this.WrappedConstObject, out returnVal);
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
