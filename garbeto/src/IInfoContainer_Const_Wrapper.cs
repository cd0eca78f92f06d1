/*
 * Wraps a native read-only info-container handle and offers only a pretty-printed text view. The
 * wrapper owns its single handle, and Dispose or the finalizer passes it once to the native
 * deleter, after which it is zero.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
    internal class IInfoContainer_Const_Wrapper : IInfoContainer_Const, IDisposable
    {
        private IntPtr _wrappedConstObject;

        public IInfoContainer_Const_Wrapper(IntPtr wrappedConstObject)
        {
            _wrappedConstObject = wrappedConstObject;
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The zero check keeps release to one deleter call across Dispose and the finalizer.
            if (_wrappedConstObject != IntPtr.Zero)
            {
                IInfoContainer_Const_Pinvoke.garbetoCore_IInfoContainer_Const_SharedPtrDeleter(_wrappedConstObject);
                _wrappedConstObject = IntPtr.Zero;
            }
        }

        ~IInfoContainer_Const_Wrapper()
        {
            Dispose(false);
        }

        public IntPtr WrappedConstObject
        {
            get { return _wrappedConstObject; }
        }


        public string GetPrettyPrint(UInt32 numberOfSpaces)
        {
            garbetoString out_buffer = new garbetoString();
            garbetoResult result = IInfoContainer_Const_Pinvoke.garbetoCore_IInfoContainer_Const_GetPrettyPrint(WrappedConstObject, out out_buffer, numberOfSpaces);
            // The text is copied to a managed string before the native buffer is deleted, and the
            // delete runs whether or not the call succeeded.
            string out_bufferNative = Marshal.PtrToStringAnsi(out_buffer.buffer);
            Wrapper_Helpers.garbetoString_Delete(out_buffer);
            if (result.success == 0)
            {
                string managedStringMsg = Marshal.PtrToStringAnsi(result.msg);
                // On failure this throws before garbetoResult_Delete; only the success path frees
                // the result struct.
                throw new Exception(managedStringMsg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return out_bufferNative;
        }
    }
}
