/*
 * Owns a native handle to writable AAC sample parameters, together with a const handle derived
 * from it at construction. It exposes both raw handles but offers no accessors of its own. Dispose
 * or the finalizer deletes the mutable handle first and then the const one. The zero test on the
 * const handle alone guards both.
 */
using System;

namespace garbeto
{
    class IAudioSampleParameters_AAC_Mutable_Wrapper : IAudioSampleParameters_AAC
    {
        private IntPtr _wrappedObject;
        private IntPtr _wrappedConstObject;

        public IAudioSampleParameters_AAC_Mutable_Wrapper(IntPtr wrappedObject)
        {
            _wrappedObject = wrappedObject;
            // The returned const handle is released on its own in Dispose, so this wrapper owns
            // two handles.
            _wrappedConstObject = IAudioSampleParameters_AAC_Mutable_Pinvoke.garbetoCore_garbeto_IAudioSampleParameters_AAC_ConvertMutableToConst(_wrappedObject);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Both handles are cleared together below, so testing only the const one makes a
            // repeated call a no-op.
            if (_wrappedConstObject == IntPtr.Zero)
                return;

            IAudioSampleParameters_AAC_Mutable_Pinvoke.garbetoCore_IAudioSampleParameters_AAC_Mutable_SharedPtrDeleter(_wrappedObject);
            _wrappedObject = IntPtr.Zero;
            IAudioSampleParameters_AAC_Const_Pinvoke.garbetoCore_IAudioSampleParameters_AAC_Const_SharedPtrDeleter(_wrappedConstObject);

            _wrappedConstObject = IntPtr.Zero;
        }

        ~IAudioSampleParameters_AAC_Mutable_Wrapper()
        {
            Dispose(false);
        }

        public IntPtr WrappedObject
        {
            get { return _wrappedObject; }
        }

        public IntPtr WrappedConstObject
        {
            get { return _wrappedConstObject; }
        }

        #region IAudioSampleParameters_AAC interface methods
        #endregion
    }
}
