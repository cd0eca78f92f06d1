/*
 * Wraps a native mutable video-sample-parameters object with two handles, the mutable one and a
 * read-only one derived from it. Dispose, or the finalizer, releases the mutable handle first and
 * the read-only handle second through their native deleters, zeroing each. Once the read-only
 * handle is zero, further calls return immediately.
 */
namespace garbeto
{
    partial class IVideoSampleParameters_Mutable_Wrapper : garbeto.IVideoSampleParameters, garbeto.IVideoSampleParameters_Const, System.IDisposable
    {
        public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); }
        protected virtual void Dispose(bool disposing)
        {
            if (_wrappedConstObject == System.IntPtr.Zero) { return; }
            IVideoSampleParameters_Mutable_Pinvoke.garbetoCore_IVideoSampleParameters_Mutable_SharedPtrDeleter(_wrappedObject);
            _wrappedObject = System.IntPtr.Zero;
            IVideoSampleParameters_Const_Pinvoke.garbetoCore_IVideoSampleParameters_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = System.IntPtr.Zero;
        }
        private System.IntPtr _wrappedObject = System.IntPtr.Zero;
        public System.IntPtr WrappedObject { get { return _wrappedObject; } }

        private System.IntPtr _wrappedConstObject = System.IntPtr.Zero;
        public System.IntPtr WrappedConstObject { get { return _wrappedConstObject; } }
    }
} //namespace garbeto
