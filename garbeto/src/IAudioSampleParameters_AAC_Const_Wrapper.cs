/*
 * Holds a native handle to read-only AAC sample parameters and does nothing except own it. The
 * interface region declares no members, so the wrapper only exposes the raw handle. It releases
 * the handle through the shared-pointer deleter on Dispose or finalization.
 */
using System;

namespace garbeto
{
    class IAudioSampleParameters_AAC_Const_Wrapper : IAudioSampleParameters_AAC_Const
    {
        private IntPtr _wrappedConstObject;

        public IAudioSampleParameters_AAC_Const_Wrapper(IntPtr wrappedConstObject)
        {
            _wrappedConstObject = wrappedConstObject;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The zero check, together with the reset below, makes repeated Dispose calls a no-op, and
        /// the finalizer takes the same path.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_wrappedConstObject == IntPtr.Zero)
                return;

            IAudioSampleParameters_AAC_Const_Pinvoke.garbetoCore_IAudioSampleParameters_AAC_Const_SharedPtrDeleter(_wrappedConstObject);
            
            _wrappedConstObject = IntPtr.Zero;
        }

        ~IAudioSampleParameters_AAC_Const_Wrapper()
        {
            Dispose(false);
        }

        public IntPtr WrappedConstObject
        {
            get { return _wrappedConstObject; }
        }

        #region IAudioSampleParameters_AAC_Const interface methods
        #endregion
    }
}
