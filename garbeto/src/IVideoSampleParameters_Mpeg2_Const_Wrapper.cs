/*
 * Owns one native const MPEG-2 video sample parameters handle and exposes it only as a raw
 * pointer. Dispose or the finalizer passes it to the const deleter at most once and then zeroes
 * it.
 */
using System;

namespace garbeto {
    // This C# file wraps the pure C interface to the GARBETO C++ library.

    internal class IVideoSampleParameters_Mpeg2_Const_Wrapper : IVideoSampleParameters_Mpeg2_Const {
        private IntPtr _wrappedConstObject;
        public IVideoSampleParameters_Mpeg2_Const_Wrapper(IntPtr wrappedConstObject) { _wrappedConstObject = wrappedConstObject; }

        public void Dispose()
        {
          Dispose(true);
          GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
          // Zero means the handle is already released, so calling Dispose twice does nothing.
          if (_wrappedConstObject == IntPtr.Zero)
            return;
          IVideoSampleParameters_Mpeg2_Const_Pinvoke.garbetoCore_IVideoSampleParameters_Mpeg2_Const_SharedPtrDeleter(_wrappedConstObject);
          _wrappedConstObject = IntPtr.Zero;
        }

        ~IVideoSampleParameters_Mpeg2_Const_Wrapper()
        {
          Dispose(false);
        }

        public IntPtr WrappedConstObject { get { return _wrappedConstObject; } }

    }
}
