/*
 * Owns a handle to a read-only native ProRes video sample parameters object and exposes it through
 * WrappedConstObject, with no queries of its own. The native object is released once, by Dispose
 * or the finalizer, and the zeroed handle makes later calls return early.
 */
using System;

namespace garbeto
{
    internal class IVideoSampleParameters_ProRes_Const_Wrapper : IVideoSampleParameters_ProRes_Const
    {
        private nint _wrappedConstObject;

        public nint WrappedConstObject { get { return _wrappedConstObject; } }

        
        public IVideoSampleParameters_ProRes_Const_Wrapper(nint wrappedConstObject)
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
            

            // Releases whether disposing is true or false, so finalization also frees the native
            // object.
            IVideoSampleParameters_ProRes_Const_Pinvoke.garbetoCore_IVideoSampleParameters_ProRes_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = IntPtr.Zero;
        }
 
        ~IVideoSampleParameters_ProRes_Const_Wrapper()
        {
            Dispose(false);
        }
    }
}
