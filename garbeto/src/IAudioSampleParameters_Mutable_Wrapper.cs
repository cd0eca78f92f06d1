/*
 * Wraps a native mutable audio-sample-parameters object with a mutable handle and a read-only
 * handle derived from it. Dispose, or the finalizer, passes the mutable handle and then the
 * read-only one to their native deleters and zeroes each. It returns at once when the read-only
 * handle is already zero.
 */
namespace garbeto
{
    partial class IAudioSampleParameters_Mutable_Wrapper : garbeto.IAudioSampleParameters, garbeto.IAudioSampleParameters_Const, System.IDisposable
    {
        public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); }
        protected virtual void Dispose(bool disposing)
        {
            if (_wrappedConstObject == System.IntPtr.Zero) { return; }
            IAudioSampleParameters_Mutable_Pinvoke.garbetoCore_IAudioSampleParameters_Mutable_SharedPtrDeleter(_wrappedObject);
            _wrappedObject = System.IntPtr.Zero;
            IAudioSampleParameters_Const_Pinvoke.garbetoCore_IAudioSampleParameters_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = System.IntPtr.Zero;
        }
        private System.IntPtr _wrappedObject = System.IntPtr.Zero;
        public System.IntPtr WrappedObject { get { return _wrappedObject; } }

        private System.IntPtr _wrappedConstObject = System.IntPtr.Zero;
        public System.IntPtr WrappedConstObject { get { return _wrappedConstObject; } }
    }
} //namespace garbeto
