/*
 * Drives a native legacy video source through a handle. It can open and close a file, move to the
 * start, the end or a given time, set and read a direction, preload, wait for the source to be
 * ready, and obtain a read-only video sample for a time. Every method sends the modifiable handle
 * to its own native entry point, which returns a status struct and fills out values. Those values
 * are converted to managed types; then a failed status becomes an exception carrying the native
 * message, and a successful one is released. Times cross the boundary as memento structs taken
 * from and loaded into MediaTime objects. A read-only handle derived at construction is held
 * alongside, and both are released on Dispose or finalization.
 */
using System;
using System.Runtime.InteropServices;
namespace garbeto
{
    internal class IVideoSourceLegacyWrapper_Mutable_Wrapper : IVideoSourceLegacyWrapper, IDisposable
    {
        private IntPtr _wrappedObject = IntPtr.Zero;
        private IntPtr _wrappedConstObject = IntPtr.Zero;
        public IVideoSourceLegacyWrapper_Mutable_Wrapper(IntPtr wrappedObject)
        {
            this._wrappedObject = wrappedObject;
            // The read-only handle comes from a native conversion of the modifiable one and is
            // released separately, so this wrapper holds two native references for its lifetime.
            this._wrappedConstObject = IVideoSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_garbeto_IVideoSourceLegacyWrapper_ConvertMutableToConst(wrappedObject);
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            // Both handles are zeroed together, so checking the const one is enough to make
            // repeated disposal do nothing. The modifiable handle is released first, then the
            // const one.
            if (_wrappedConstObject == IntPtr.Zero)
                return;
            IVideoSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IVideoSourceLegacyWrapper_Mutable_SharedPtrDeleter(_wrappedObject);
            _wrappedObject = IntPtr.Zero;
            IVideoSourceLegacyWrapper_Const_Pinvoke.garbetoWorkflow_IVideoSourceLegacyWrapper_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = IntPtr.Zero;
        }
        ~IVideoSourceLegacyWrapper_Mutable_Wrapper()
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
        public void Open(string fileName, string arg)
        {
            // The file name goes out as a UTF-16 copy in a wide-string struct, while the second
            // argument goes out as an ANSI copy. The two strings therefore reach native code in
            // different encodings.
            IntPtr _fileName = Marshal.StringToHGlobalUni(fileName);
            garbetoWString _fileNamestruct = new garbetoWString();
            _fileNamestruct.buffer = _fileName;
            IntPtr _arg = Marshal.StringToHGlobalAnsi(arg);
            garbetoString _argstruct = new garbetoString();
            _argstruct.buffer = _arg;
            garbetoResult _res = IVideoSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IVideoSourceLegacyWrapper_Mutable_Open(WrappedObject, _fileNamestruct, _argstruct);
            // Both unmanaged copies are freed right after the call returns and before the status
            // check, so they are released whether or not the call fails. Native code cannot use
            // them after this point.
            Marshal.FreeHGlobal(_fileName);
            Marshal.FreeHGlobal(_arg);
            if (_res.success == 0)
            {
                String myMessage = Marshal.PtrToStringAnsi(_res.msg);
                throw new Exception(myMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(_res);
        }
        public void Close()
        {
            // Close has no out value, so the status struct alone carries the outcome.
            garbetoResult _res = IVideoSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IVideoSourceLegacyWrapper_Mutable_Close(WrappedObject);
            if (_res.success == 0)
            {
                String myMessage = Marshal.PtrToStringAnsi(_res.msg);
                throw new Exception(myMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(_res);
        }
        public bool IsOpen()
        {
            bool __ret;
            int _retval;
            garbetoResult _res = IVideoSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IVideoSourceLegacyWrapper_Mutable_IsOpen(WrappedObject, out _retval);
            // Native code reports the flag as an int; any nonzero value, not only 1, maps to true.
            __ret = _retval != 0 ? true : false;
            if (_res.success == 0)
            {
                String myMessage = Marshal.PtrToStringAnsi(_res.msg);
                throw new Exception(myMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(_res);
            return __ret;
        }
        public bool IsEof(MediaTime ts)
        {
            bool __ret;
            int _retval;
            // Only the memento struct built from the managed time crosses to native code, and it
            // is passed by value.
            CapiMediaTime _ts = ts.GetMemento();
            garbetoResult _res = IVideoSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IVideoSourceLegacyWrapper_Mutable_IsEof(WrappedObject, out _retval, _ts);
            __ret = _retval != 0 ? true : false;
            if (_res.success == 0)
            {
                String myMessage = Marshal.PtrToStringAnsi(_res.msg);
                throw new Exception(myMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(_res);
            return __ret;
        }
        public bool IsBof(MediaTime ts)
        {
            bool __ret;
            int _retval;
            CapiMediaTime _ts = ts.GetMemento();
            garbetoResult _res = IVideoSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IVideoSourceLegacyWrapper_Mutable_IsBof(WrappedObject, out _retval, _ts);
            __ret = _retval != 0 ? true : false;
            if (_res.success == 0)
            {
                String myMessage = Marshal.PtrToStringAnsi(_res.msg);
                throw new Exception(myMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(_res);
            return __ret;
        }
        public MediaTime GotoStart()
        {
            MediaTime __ret;
            CapiMediaTime _retval;
            garbetoResult _res = IVideoSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IVideoSourceLegacyWrapper_Mutable_GotoStart(WrappedObject, out _retval);
            // A new MediaTime is built from the returned memento before the status check, so on
            // failure the converted value is simply discarded when the exception is thrown.
            __ret = new MediaTime();
            __ret.SetMemento(_retval);
            if (_res.success == 0)
            {
                String myMessage = Marshal.PtrToStringAnsi(_res.msg);
                throw new Exception(myMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(_res);
            return __ret;
        }
        public MediaTime GotoEnd()
        {
            MediaTime __ret;
            CapiMediaTime _retval;
            garbetoResult _res = IVideoSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IVideoSourceLegacyWrapper_Mutable_GotoEnd(WrappedObject, out _retval);
            __ret = new MediaTime();
            __ret.SetMemento(_retval);
            if (_res.success == 0)
            {
                String myMessage = Marshal.PtrToStringAnsi(_res.msg);
                throw new Exception(myMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(_res);
            return __ret;
        }
        public MediaTime GotoTC(MediaTime ts)
        {
            MediaTime __ret;
            CapiMediaTime _retval;
            CapiMediaTime _ts = ts.GetMemento();
            garbetoResult _res = IVideoSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IVideoSourceLegacyWrapper_Mutable_GotoTC(WrappedObject, out _retval, _ts);
            // The requested time and the returned time are separate structs, so the result comes
            // only from what the native side writes back, not from ts.
            __ret = new MediaTime();
            __ret.SetMemento(_retval);
            if (_res.success == 0)
            {
                String myMessage = Marshal.PtrToStringAnsi(_res.msg);
                throw new Exception(myMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(_res);
            return __ret;
        }
        public void SetDirection(MediaSourceDirection direction)
        {
            // The enum crosses as its underlying int value, so the native side must use the same
            // numbering as MediaSourceDirection.
            garbetoResult _res = IVideoSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IVideoSourceLegacyWrapper_Mutable_SetDirection(WrappedObject, (int)direction);
            if (_res.success == 0)
            {
                String myMessage = Marshal.PtrToStringAnsi(_res.msg);
                throw new Exception(myMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(_res);
        }
        public MediaSourceDirection GetDirection()
        {
            MediaSourceDirection __ret;
            int _retval;
            garbetoResult _res = IVideoSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IVideoSourceLegacyWrapper_Mutable_GetDirection(WrappedObject, out _retval);
            // The cast from int does not validate the value. A native value with no named
            // MediaSourceDirection member is returned as it is rather than raising an error.
            __ret = (MediaSourceDirection)_retval;
            if (_res.success == 0)
            {
                String myMessage = Marshal.PtrToStringAnsi(_res.msg);
                throw new Exception(myMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(_res);
            return __ret;
        }
        public void Preload(int preloadSize)
        {
            // This overload supplies no direction and calls a separate native entry point, so the
            // direction it uses is decided outside this wrapper.
            garbetoResult _res = IVideoSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IVideoSourceLegacyWrapper_Mutable_Preload_preloadSize(WrappedObject, preloadSize);
            if (_res.success == 0)
            {
                String myMessage = Marshal.PtrToStringAnsi(_res.msg);
                throw new Exception(myMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(_res);
        }
        public void Preload(int preloadSize, MediaSourceDirection direction)
        {
            // Direction is sent as its int value, as in SetDirection.
            garbetoResult _res = IVideoSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IVideoSourceLegacyWrapper_Mutable_Preload_preloadSize_direction(WrappedObject, preloadSize, (int)direction);
            if (_res.success == 0)
            {
                String myMessage = Marshal.PtrToStringAnsi(_res.msg);
                throw new Exception(myMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(_res);
        }
        public IVideoSample_Const LockVideoTarget(MediaTime ts)
        {
            IVideoSample_Const __ret;
            IntPtr _retval;
            CapiMediaTime _ts = ts.GetMemento();
            garbetoResult _res = IVideoSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IVideoSourceLegacyWrapper_Mutable_LockVideoTarget_ts(WrappedObject, out _retval, _ts);
            // A zero out pointer yields null when the call succeeds, so callers must check for
            // null. A nonzero pointer is wrapped in a new IVideoSample_Const_Wrapper for the
            // caller.
            __ret = null;
            if (_retval != IntPtr.Zero)
            {
                __ret = new IVideoSample_Const_Wrapper(_retval);
            }
            if (_res.success == 0)
            {
                String myMessage = Marshal.PtrToStringAnsi(_res.msg);
                throw new Exception(myMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(_res);
            return __ret;
        }
        public IVideoSample_Const LockVideoTarget(MediaTime ts, uint timeout)
        {
            IVideoSample_Const __ret;
            IntPtr _retval;
            CapiMediaTime _ts = ts.GetMemento();
            // This matches the overload above, except that timeout is forwarded unchanged to the
            // native side, which interprets its unit. A null result is again possible on success.
            garbetoResult _res = IVideoSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IVideoSourceLegacyWrapper_Mutable_LockVideoTarget_ts_timeout(WrappedObject, out _retval, _ts, timeout);
            __ret = null;
            if (_retval != IntPtr.Zero)
            {
                __ret = new IVideoSample_Const_Wrapper(_retval);
            }
            if (_res.success == 0)
            {
                String myMessage = Marshal.PtrToStringAnsi(_res.msg);
                throw new Exception(myMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(_res);
            return __ret;
        }
        public int Wait4SourceReady()
        {
            int __ret;
            // The returned int is whatever the native side writes to the out parameter. This
            // wrapper gives it no meaning, and only the status struct decides whether an exception
            // is thrown.
            garbetoResult _res = IVideoSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IVideoSourceLegacyWrapper_Mutable_Wait4SourceReady(WrappedObject, out __ret);
            if (_res.success == 0)
            {
                String myMessage = Marshal.PtrToStringAnsi(_res.msg);
                throw new Exception(myMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(_res);
            return __ret;
        }
        public int Wait4SourceReady(uint timeout)
        {
            int __ret;
            // In this timeout variant the uint is passed through unchanged, and as above the int
            // result is returned without interpretation.
            garbetoResult _res = IVideoSourceLegacyWrapper_Mutable_Pinvoke.garbetoWorkflow_IVideoSourceLegacyWrapper_Mutable_Wait4SourceReady_timeout(WrappedObject, out __ret, timeout);
            if (_res.success == 0)
            {
                String myMessage = Marshal.PtrToStringAnsi(_res.msg);
                throw new Exception(myMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(_res);
            return __ret;
        }
    }
}
