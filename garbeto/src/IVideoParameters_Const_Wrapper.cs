/*
 * Wraps one native read-only video-parameters handle. Dispose, or the finalizer, gives the handle
 * once to the native deleter and zeroes it, so repeated Dispose calls return without touching
 * native code.
 */
namespace garbeto
{
   partial class IVideoParameters_Const_Wrapper : garbeto.IVideoParameters_Const, System.IDisposable
    {
        public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); }
        protected virtual void Dispose(bool disposing)
        {
            if (_wrappedConstObject == System.IntPtr.Zero) { return; }
            IVideoParameters_Const_Pinvoke.garbetoCore_IVideoParameters_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = System.IntPtr.Zero;
        }

        private System.IntPtr _wrappedConstObject = System.IntPtr.Zero;
        public System.IntPtr WrappedConstObject { get { return _wrappedConstObject; } }
    }
} //namespace garbeto
