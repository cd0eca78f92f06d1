/*
 * Holds a native const Dolby E sample parameters handle, stored unchanged from the constructor. It
 * exposes the handle through WrappedConstObject and releases it with the const deleter on Dispose
 * or finalization.
 */
using System;

namespace garbeto
{
    class IAudioSampleParameters_Dolby_E_Const_Wrapper : IAudioSampleParameters_Dolby_E_Const
    {
        private IntPtr _wrappedConstObject;

        public IAudioSampleParameters_Dolby_E_Const_Wrapper(IntPtr wrappedConstObject) {
          _wrappedConstObject = wrappedConstObject;
        }

        public void Dispose()
        {
          Dispose(true);
          GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
          // The handle is zeroed after its delete, so this check makes a second Dispose do
          // nothing.
          if (_wrappedConstObject == IntPtr.Zero)
            return;

          {
            IAudioSampleParameters_Dolby_E_Const_Pinvoke.garbetoCore_IAudioSampleParameters_Dolby_E_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = IntPtr.Zero;
          }
        }

        ~IAudioSampleParameters_Dolby_E_Const_Wrapper() {
          Dispose(false);
        }

        public IntPtr WrappedConstObject { get { return _wrappedConstObject; } }
    }
}
