/*
 * Owns two native handles for an A-law sample parameters object: the mutable one passed to the
 * constructor, and a const one obtained from it by a native conversion call. That pairing lets the
 * wrapper be passed where the const interface is expected. Beyond that it has no operations;
 * Dispose or the finalizer frees the mutable handle and then the const one.
 */
using System;

// The mutable wrapper must inherit from the const interface and have all those methods as well.
// So that you can pass mutable values into functions expecting const values.
namespace garbeto
{
    class IAudioSampleParameters_A_LAW_Mutable_Wrapper : IAudioSampleParameters_A_LAW
    {
        private IntPtr _wrappedObject;
        private IntPtr _wrappedConstObject;

        public IAudioSampleParameters_A_LAW_Mutable_Wrapper(IntPtr wrappedObject) {
          _wrappedObject = wrappedObject;
          _wrappedConstObject = IAudioSampleParameters_A_LAW_Mutable_Pinvoke.garbetoCore_garbeto_IAudioSampleParameters_A_LAW_ConvertMutableToConst(_wrappedObject);
        }

        public void Dispose()
        {
          Dispose(true);
          GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
          // Only the const handle guards disposal. Both fields are zeroed on the first pass, so
          // later calls return here.
          if (_wrappedConstObject == IntPtr.Zero)
            return;

          {
            IAudioSampleParameters_A_LAW_Mutable_Pinvoke.garbetoCore_IAudioSampleParameters_A_LAW_Mutable_SharedPtrDeleter( _wrappedObject );
            _wrappedObject = IntPtr.Zero;
          }
          
          {
            IAudioSampleParameters_A_LAW_Const_Pinvoke.garbetoCore_IAudioSampleParameters_A_LAW_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = IntPtr.Zero;
          }
        }

        ~IAudioSampleParameters_A_LAW_Mutable_Wrapper() {
          Dispose(false);
        }

        public IntPtr WrappedObject { get { return _wrappedObject; } }
        public IntPtr WrappedConstObject { get { return _wrappedConstObject; } }
    }
}
