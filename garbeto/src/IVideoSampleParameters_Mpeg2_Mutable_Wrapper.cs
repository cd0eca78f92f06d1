/*
 * Wraps a native mutable MPEG-2 sample-parameter handle and derives a read-only handle from it at
 * construction, exposing both as IntPtr properties. Dispose or the finalizer releases the mutable
 * handle and then the derived one through their native deleters, zeroing each field afterwards.
 */
using System;

namespace garbeto
{
    internal class IVideoSampleParameters_Mpeg2_Mutable_Wrapper : IVideoSampleParameters_Mpeg2
    {
        private IntPtr _wrappedObject = IntPtr.Zero;
        private IntPtr _wrappedConstObject;
        public IVideoSampleParameters_Mpeg2_Mutable_Wrapper(IntPtr wrappedObject)
        {
            _wrappedObject = wrappedObject;
            _wrappedConstObject = IVideoSampleParameters_Mpeg2_Mutable_Pinvoke.garbetoCore_garbeto_IVideoSampleParameters_Mpeg2_ConvertMutableToConst(_wrappedObject);
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            // Both handles are set together and cleared together, so testing the const one covers
            // both.
            if (_wrappedConstObject == IntPtr.Zero) return;
            IVideoSampleParameters_Mpeg2_Mutable_Pinvoke.garbetoCore_IVideoSampleParameters_Mpeg2_Mutable_SharedPtrDeleter(_wrappedObject);
            _wrappedObject = IntPtr.Zero;
            IVideoSampleParameters_Mpeg2_Const_Pinvoke.garbetoCore_IVideoSampleParameters_Mpeg2_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = IntPtr.Zero;
        }
        ~IVideoSampleParameters_Mpeg2_Mutable_Wrapper()
        {
            Dispose(false);
        }
        public IntPtr WrappedObject { get { return _wrappedObject; } }
        public IntPtr WrappedConstObject { get { return _wrappedConstObject; } }
    }
}
