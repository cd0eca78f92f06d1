/*
 * Holds an editable native ProRes video sample parameters object's mutable handle plus a read-only
 * handle the constructor derives from it, exposing both without any queries. Dispose or the
 * finalizer releases the mutable handle, then the const handle, once each.
 */
using System;

namespace garbeto
{
    internal class IVideoSampleParameters_ProRes_Mutable_Wrapper : IVideoSampleParameters_ProRes
    {
        private nint _wrappedObject;
        private nint _wrappedConstObject;

        public nint WrappedObject { get { return _wrappedObject; } }
        public nint WrappedConstObject { get { return _wrappedConstObject; } }

        
        public IVideoSampleParameters_ProRes_Mutable_Wrapper(nint wrappedObject)
        {
            _wrappedObject = wrappedObject;
            // Requires a valid mutable handle at construction, since the const handle is derived
            // from it here.
            _wrappedConstObject = IVideoSampleParameters_ProRes_Mutable_Pinvoke.garbetoCore_garbeto_IVideoSampleParameters_ProRes_ConvertMutableToConst(_wrappedObject);
        }
 
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
 
        protected virtual void Dispose(bool disposing)
        {
            // Only the const handle is tested, but both are zeroed together below, so a repeat
            // Dispose or a later finalizer releases nothing twice.
            if (_wrappedConstObject == IntPtr.Zero) return;

            IVideoSampleParameters_ProRes_Mutable_Pinvoke.garbetoCore_IVideoSampleParameters_ProRes_Mutable_SharedPtrDeleter(_wrappedObject);
            _wrappedObject = IntPtr.Zero;

            IVideoSampleParameters_ProRes_Const_Pinvoke.garbetoCore_IVideoSampleParameters_ProRes_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = IntPtr.Zero;
        }
 
        ~IVideoSampleParameters_ProRes_Mutable_Wrapper()
        {
            Dispose(false);
        }
    }
}
