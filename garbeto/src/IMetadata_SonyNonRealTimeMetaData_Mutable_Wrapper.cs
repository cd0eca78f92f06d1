/*
 * Wraps a native handle to a modifiable metadata object, letting callers read, set and test its
 * video codec string. Construction also asks the native side for a read-only handle derived from
 * the modifiable one. Both handles stay alive until Dispose or the finalizer releases each through
 * its own deleter. Every call sends the modifiable handle and converts any out value first. A
 * failed status then raises the native message as an exception; otherwise the status struct is
 * released.
 */
using System;
using System.Runtime.InteropServices;
namespace garbeto
{
    internal class IMetadata_SonyNonRealTimeMetaData_Mutable_Wrapper : IMetadata_SonyNonRealTimeMetaData, IDisposable
    {
        private IntPtr _wrappedObject = IntPtr.Zero;
        private IntPtr _wrappedConstObject = IntPtr.Zero;
        public IMetadata_SonyNonRealTimeMetaData_Mutable_Wrapper(IntPtr wrappedObject)
        {
            this._wrappedObject = wrappedObject;
            // The const handle is requested once here and released separately in Dispose, so this
            // wrapper holds two native references.
            this._wrappedConstObject = IMetadata_SonyNonRealTimeMetaData_Mutable_Pinvoke.garbetoCore_garbeto_IMetadata_SonyNonRealTimeMetaData_ConvertMutableToConst(wrappedObject);
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            // Both fields are cleared together, so testing the const handle alone is enough to
            // make repeat calls, and the finalizer after an explicit Dispose, do nothing.
            if (_wrappedConstObject == IntPtr.Zero)
                return;
            IMetadata_SonyNonRealTimeMetaData_Mutable_Pinvoke.garbetoCore_IMetadata_SonyNonRealTimeMetaData_Mutable_SharedPtrDeleter(_wrappedObject);
            _wrappedObject = IntPtr.Zero;
            IMetadata_SonyNonRealTimeMetaData_Const_Pinvoke.garbetoCore_IMetadata_SonyNonRealTimeMetaData_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = IntPtr.Zero;
        }
        ~IMetadata_SonyNonRealTimeMetaData_Mutable_Wrapper()
        {
            Dispose(false);
        }
        public IntPtr WrappedObject
        {
            get { return _wrappedObject; }
        }
        public IntPtr WrappedConstObject {
            get { return _wrappedConstObject; }
        }
        public string GetVideoCodec()
        {
            garbetoString _buffer = new garbetoString();
            garbetoResult _res = IMetadata_SonyNonRealTimeMetaData_Mutable_Pinvoke.garbetoCore_IMetadata_SonyNonRealTimeMetaData_Mutable_GetVideoCodec(WrappedObject, out _buffer);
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
        public void SetVideoCodec(string value)
        {
            // The managed string is copied into unmanaged ANSI memory, where characters outside
            // the system code page may not survive the conversion. A null value yields a zero
            // pointer.
            IntPtr _value = Marshal.StringToHGlobalAnsi(value);
            garbetoString _valuestruct = new garbetoString();
            _valuestruct.buffer = _value;
            garbetoResult _res = IMetadata_SonyNonRealTimeMetaData_Mutable_Pinvoke.garbetoCore_IMetadata_SonyNonRealTimeMetaData_Mutable_SetVideoCodec(WrappedObject, _valuestruct);
            // The unmanaged copy is freed as soon as the native call returns and before the status
            // check, so it is released on both success and failure. The pointer is not valid after
            // the call.
            Marshal.FreeHGlobal(_value);
            if (_res.success == 0)
            {
                String myMessage = Marshal.PtrToStringAnsi(_res.msg);
                throw new Exception(myMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(_res);
        }
        public bool IsSetVideoCodec()
        {
            bool __ret;
            int _value;
            garbetoResult _res = IMetadata_SonyNonRealTimeMetaData_Mutable_Pinvoke.garbetoCore_IMetadata_SonyNonRealTimeMetaData_Mutable_IsSetVideoCodec(WrappedObject, out _value);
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
