/*
 * Owns a writable native H.264 sample parameters handle plus a const view derived from it at
 * construction, and exposes both raw pointers without any accessors of its own. Disposal releases
 * the mutable handle and then the const handle through their separate deleters, zeroing each so a
 * repeat call returns at once.
 */
using System;


namespace garbeto
{
    internal class IVideoSampleParameters_H264_Mutable_Wrapper
    : IVideoSampleParameters_H264
    {
        private IntPtr _wrappedObject;
		private IntPtr _wrappedConstObject;

        public IVideoSampleParameters_H264_Mutable_Wrapper(IntPtr wrappedObject)
        {
            _wrappedObject = wrappedObject;
			// The const view comes from a native call during construction; both handles are owned
			// here and freed together.
			_wrappedConstObject = IVideoSampleParameters_H264_Mutable_Pinvoke.garbetoCore_garbeto_IVideoSampleParameters_H264_ConvertMutableToConst(_wrappedObject);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The const handle serves as the disposed marker for the pair, since both fields are
            // zeroed in the same pass.
            if (_wrappedConstObject == IntPtr.Zero)
            {
                return;
            }
            IVideoSampleParameters_H264_Mutable_Pinvoke.garbetoCore_IVideoSampleParameters_H264_Mutable_SharedPtrDeleter(_wrappedObject);
            _wrappedObject = IntPtr.Zero;
			IVideoSampleParameters_H264_Const_Pinvoke.garbetoCore_IVideoSampleParameters_H264_Const_SharedPtrDeleter(_wrappedConstObject);
			_wrappedConstObject = IntPtr.Zero;
        }

        ~IVideoSampleParameters_H264_Mutable_Wrapper()
        {
            Dispose(false);
        }

        public IntPtr WrappedObject
        {
            get
            {
                return _wrappedObject;
            }
        }

        public IntPtr WrappedConstObject
        {
            get
            {
                return _wrappedConstObject;
            }
        }
    }
}
