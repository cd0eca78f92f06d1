/*
 * Wraps one native read-only video-sample-parameters handle. Dispose, or the finalizer, passes it
 * to the native deleter once and then zeroes it, so any later call stops at the zero check.
 */
namespace garbeto
{
   partial class IVideoSampleParameters_Const_Wrapper : garbeto.IVideoSampleParameters_Const, System.IDisposable
    {
        public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); }
        protected virtual void Dispose(bool disposing)
        {
            if (_wrappedConstObject == System.IntPtr.Zero) { return; }
            IVideoSampleParameters_Const_Pinvoke.garbetoCore_IVideoSampleParameters_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = System.IntPtr.Zero;
        }

        private System.IntPtr _wrappedConstObject = System.IntPtr.Zero;
        public System.IntPtr WrappedConstObject { get { return _wrappedConstObject; } }
    }
} //namespace garbeto
