/*
 * Owns a native, read-only H.264 sample parameters handle and exposes it through
 * WrappedConstObject; it offers no queries of its own. Dispose or the finalizer hands the handle
 * to the native deleter, then zeroes it so later calls return early.
 */
using System;


namespace garbeto
{
    internal class IVideoSampleParameters_H264_Const_Wrapper
    : IVideoSampleParameters_H264_Const
    {
        private IntPtr _wrappedConstObject;

        public IVideoSampleParameters_H264_Const_Wrapper(IntPtr wrappedConstObject)
        {
            _wrappedConstObject = wrappedConstObject;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposing flag is ignored, so both explicit disposal and finalization free the
        /// handle.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_wrappedConstObject == IntPtr.Zero)
            {
                return;
            }
            IVideoSampleParameters_H264_Const_Pinvoke.garbetoCore_IVideoSampleParameters_H264_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = IntPtr.Zero;
        }

        ~IVideoSampleParameters_H264_Const_Wrapper()
        {
            Dispose(false);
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
