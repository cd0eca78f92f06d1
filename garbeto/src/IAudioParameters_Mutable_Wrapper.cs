/*
 * Wraps a native mutable audio-parameters object through two handles: a mutable one and a
 * read-only one derived from it. Dispose, or the finalizer, hands the mutable handle and then the
 * read-only handle to their own native deleters and zeroes both, so a second call returns at the
 * read-only check.
 */
namespace garbeto
{
    partial class IAudioParameters_Mutable_Wrapper : garbeto.IAudioParameters, garbeto.IAudioParameters_Const, System.IDisposable
    {
        public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); }
        protected virtual void Dispose(bool disposing)
        {
            if (_wrappedConstObject == System.IntPtr.Zero) { return; }
            IAudioParameters_Mutable_Pinvoke.garbetoCore_IAudioParameters_Mutable_SharedPtrDeleter(_wrappedObject);
            _wrappedObject = System.IntPtr.Zero;
            IAudioParameters_Const_Pinvoke.garbetoCore_IAudioParameters_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = System.IntPtr.Zero;
        }
        private System.IntPtr _wrappedObject = System.IntPtr.Zero;
        public System.IntPtr WrappedObject { get { return _wrappedObject; } }

        private System.IntPtr _wrappedConstObject = System.IntPtr.Zero;
        public System.IntPtr WrappedConstObject { get { return _wrappedConstObject; } }
    }
} //namespace garbeto
