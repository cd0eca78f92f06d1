/*
 * Owns native MPEG-4 Visual sample-parameter handles in two forms. One class holds a read-only
 * handle supplied by the caller; the other holds a mutable handle plus a read-only handle derived
 * from it in its constructor. Neither offers accessors beyond the raw IntPtr properties, so their
 * work is lifetime: Dispose or finalization releases each owned handle through its native deleter.
 */
using System;

namespace garbeto
{
    internal class IVideoSampleParameters_Mpeg4_Visual_Const_Wrapper : IVideoSampleParameters_Mpeg4_Visual_Const
    {
        private IntPtr _wrappedConstObject = IntPtr.Zero;
        public IVideoSampleParameters_Mpeg4_Visual_Const_Wrapper(IntPtr wrappedConstObject)
        {
            // The wrapper takes ownership without checking the value, and a zero handle makes
            // Dispose do nothing.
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
            IVideoSampleParameters_Mpeg4_Visual_Const_Pinvoke.garbetoCore_IVideoSampleParameters_Mpeg4_Visual_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = IntPtr.Zero;
        }
        ~IVideoSampleParameters_Mpeg4_Visual_Const_Wrapper()
        {
            // Releases the handle only if Dispose was never called.
            Dispose(false);
        }
        public IntPtr WrappedConstObject { get { return _wrappedConstObject; } }
    }

    internal class IVideoSampleParameters_Mpeg4_Visual_Mutable_Wrapper : IVideoSampleParameters_Mpeg4_Visual
    {
        private IntPtr _wrappedObject = IntPtr.Zero;
        private IntPtr _wrappedConstObject;
        public IVideoSampleParameters_Mpeg4_Visual_Mutable_Wrapper(IntPtr wrappedObject)
        {
            _wrappedObject = wrappedObject;
            // The derived handle is owned too, and it is released through the Const deleter after
            // the mutable one.
            _wrappedConstObject = IVideoSampleParameters_Mpeg4_Visual_Mutable_Pinvoke.garbetoCore_garbeto_IVideoSampleParameters_Mpeg4_Visual_ConvertMutableToConst(_wrappedObject);
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            // Guarding on the const field is enough, because both fields are cleared together
            // below.
            if (_wrappedConstObject == IntPtr.Zero) return;
            IVideoSampleParameters_Mpeg4_Visual_Mutable_Pinvoke.garbetoCore_IVideoSampleParameters_Mpeg4_Visual_Mutable_SharedPtrDeleter(_wrappedObject);
            _wrappedObject = IntPtr.Zero;
            IVideoSampleParameters_Mpeg4_Visual_Const_Pinvoke.garbetoCore_IVideoSampleParameters_Mpeg4_Visual_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = IntPtr.Zero;
        }
        ~IVideoSampleParameters_Mpeg4_Visual_Mutable_Wrapper()
        {
            Dispose(false);
        }
        public IntPtr WrappedObject { get { return _wrappedObject; } }
        public IntPtr WrappedConstObject { get { return _wrappedConstObject; } }
    }
}
