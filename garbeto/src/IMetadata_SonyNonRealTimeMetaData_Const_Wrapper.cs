/*
 * Wraps a native handle to a read-only metadata object and reports its video codec string and
 * whether that value is set. Each getter passes the handle to a native entry point, which returns
 * a status struct and fills an out value. The value is converted to a managed type first. A failed
 * status then becomes an exception carrying the native message, and a successful status is
 * released. The handle is given up through Dispose or the finalizer, and a zero field marks it as
 * released.
 */
using System;
using System.Runtime.InteropServices;
namespace garbeto
{
    internal class IMetadata_SonyNonRealTimeMetaData_Const_Wrapper : IMetadata_SonyNonRealTimeMetaData_Const, IDisposable
    {
        private IntPtr _wrappedConstObject = IntPtr.Zero;
        public IMetadata_SonyNonRealTimeMetaData_Const_Wrapper(IntPtr wrappedConstObject)
        {
            this._wrappedConstObject = wrappedConstObject;
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            // A zero handle means there is nothing left to release, so a second Dispose, or the
            // finalizer after Dispose, does nothing. The disposing flag is not consulted, so both
            // paths release the native handle.
            if (_wrappedConstObject == IntPtr.Zero)
                return;
            IMetadata_SonyNonRealTimeMetaData_Const_Pinvoke.garbetoCore_IMetadata_SonyNonRealTimeMetaData_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = IntPtr.Zero;
        }
        ~IMetadata_SonyNonRealTimeMetaData_Const_Wrapper()
        {
            Dispose(false);
        }
        public IntPtr WrappedConstObject
        {
            get { return _wrappedConstObject; }
        }
        public string GetVideoCodec()
        {
            garbetoString _buffer = new garbetoString();
            garbetoResult _res = IMetadata_SonyNonRealTimeMetaData_Const_Pinvoke.garbetoCore_IMetadata_SonyNonRealTimeMetaData_Const_GetVideoCodec(WrappedConstObject, out _buffer);
            // The string is copied into managed memory before the native buffer is freed on the
            // next line, so the returned value does not depend on that buffer.
            string __ret = Marshal.PtrToStringAnsi(_buffer.buffer);
            Wrapper_Helpers.garbetoString_Delete(_buffer);
            if (_res.success == 0)
            {
                String myMessage = Marshal.PtrToStringAnsi(_res.msg);
                throw new Exception(myMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(_res);
            return __ret;
        }
        public bool IsSetVideoCodec()
        {
            bool __ret;
            int _value;
            garbetoResult _res = IMetadata_SonyNonRealTimeMetaData_Const_Pinvoke.garbetoCore_IMetadata_SonyNonRealTimeMetaData_Const_IsSetVideoCodec(WrappedConstObject, out _value);
            __ret = _value != 0 ? true : false;
            if (_res.success == 0)
            {
                String myMessage = Marshal.PtrToStringAnsi(_res.msg);
                throw new Exception(myMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(_res);
            return __ret;
        }
        public string VideoCodec
        {
            get
            {
                return GetVideoCodec();
            }
        }
    }
}
