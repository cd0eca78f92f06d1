/*
 * Wraps one native read-only audio-parameters handle for .NET code. The wrapper owns the handle:
 * Dispose, or the finalizer, passes it once to the native deleter and then zeroes it, so later
 * calls return early.
 */
namespace garbeto
{
   partial class IAudioParameters_Const_Wrapper : garbeto.IAudioParameters_Const, System.IDisposable
    {
        public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); }
        protected virtual void Dispose(bool disposing)
        {
            if (_wrappedConstObject == System.IntPtr.Zero) { return; }
            IAudioParameters_Const_Pinvoke.garbetoCore_IAudioParameters_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = System.IntPtr.Zero;
        }

        private System.IntPtr _wrappedConstObject = System.IntPtr.Zero;
        public System.IntPtr WrappedConstObject { get { return _wrappedConstObject; } }
    }
} //namespace garbeto
