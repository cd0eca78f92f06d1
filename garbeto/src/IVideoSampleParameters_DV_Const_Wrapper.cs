/*
 * Owns a handle to a read-only native DV video sample parameters object and exposes it through
 * WrappedConstObject, with no queries of its own. Dispose or the finalizer releases the native
 * object once and zeroes the handle, so any later call returns early.
 */
using System;

namespace garbeto
{
    internal class IVideoSampleParameters_DV_Const_Wrapper : IVideoSampleParameters_DV_Const
    {
        private nint _wrappedConstObject;

        public nint WrappedConstObject { get { return _wrappedConstObject; } }

        
        public IVideoSampleParameters_DV_Const_Wrapper(nint wrappedConstObject)
        {
            _wrappedConstObject = wrappedConstObject;
        }
 
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
 
        protected virtual void Dispose(bool disposing)
        {
            if (_wrappedConstObject == IntPtr.Zero) return;
            

            // Runs for both disposing values, so the finalizer frees the native object when
            // Dispose was skipped.
            IVideoSampleParameters_DV_Const_Pinvoke.garbetoCore_IVideoSampleParameters_DV_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = IntPtr.Zero;
        }
 
        ~IVideoSampleParameters_DV_Const_Wrapper()
        {
            Dispose(false);
        }
    }
}
