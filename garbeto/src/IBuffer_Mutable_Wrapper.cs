/*
 * Wraps a native mutable buffer handle together with a const handle derived from it, so the same
 * object serves both the mutable and the read-only interfaces. Queries go through the mutable
 * handle, while WrappedConstObject exposes the const handle for calls that expect read-only input.
 * Dispose or the finalizer releases both handles, each with its own deleter, and zeroes them.
 */
using System;
using System.Runtime.InteropServices;
namespace garbeto
{
    /// <summary>
    /// A buffer containing mutable binary data.
    /// </summary>
    internal class IBuffer_Mutable_Wrapper : IBuffer, IBuffer_Const, IDisposable
    {
        
        private IntPtr _wrappedObject;
        
        private IntPtr _wrappedConstObject;
        
        public IBuffer_Mutable_Wrapper(IntPtr wrappedObject)
        {
            this._wrappedObject = wrappedObject;
            // The const handle is obtained from the native side at construction. It is a second
            // handle, which Dispose releases separately from the mutable one.
            this._wrappedConstObject = IBuffer_Mutable_Pinvoke.garbetoCore_garbeto_IBuffer_ConvertMutableToConst(_wrappedObject);
        }
        
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        
        protected virtual void Dispose(bool disposing)
        {
            // Only the const handle is tested, because both handles are zeroed together below.
            // Once it is zero, the object counts as disposed, and repeated calls return here.
            if ((this._wrappedConstObject == IntPtr.Zero))
            {
                return;
            }
            IBuffer_Mutable_Pinvoke.garbetoCore_IBuffer_Mutable_SharedPtrDeleter(_wrappedObject);
            this._wrappedObject = IntPtr.Zero;
            IBuffer_Const_Pinvoke.garbetoCore_IBuffer_Const_SharedPtrDeleter(_wrappedConstObject);
            this._wrappedConstObject = IntPtr.Zero;
        }
        
        ~IBuffer_Mutable_Wrapper()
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
        /// Get a pointer to the inner buffer containing the data.
        /// </summary>
        public IntPtr GetInnerBuffer()
        {
            IntPtr returnVal;
            // Calls through the mutable handle. On a zero success flag, the ANSI message in
            // ret.msg becomes the exception text; otherwise the result struct is freed.
            garbetoResult ret = IBuffer_Mutable_Pinvoke.garbetoCore_IBuffer_Mutable_GetInnerBuffer(this.WrappedObject, out returnVal);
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
            // Same status handling as GetInnerBuffer; the size is returned only after the call has
            // reported success.
            garbetoResult ret = IBuffer_Mutable_Pinvoke.garbetoCore_IBuffer_Mutable_GetDataSize(this.WrappedObject, out returnVal);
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
