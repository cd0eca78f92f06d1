using System.Runtime.InteropServices;

namespace garbeto
{
    /// <summary>
    /// The IAudioSampleParameters_PCM_Const_Wrapper__ class is essentially a wrapper around the IAudioSampleParameters_PCM_Const
    /// C++ class whereby CLR code can interact with it through PInvoke and [DllImport] directives
    /// </summary>
    internal class IAudioSampleParameters_PCM_Const_Wrapper : IAudioSampleParameters_PCM_Const
    {
        /// <summary>
        /// Native handle owned by this wrapper. This class only manages the handle's lifetime and
        /// exposes it.
        /// </summary>
        private System.IntPtr _wrappedConstObject;

        public IAudioSampleParameters_PCM_Const_Wrapper(System.IntPtr wrappedConstObject)
        {
            _wrappedConstObject = wrappedConstObject;
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Zeroing the field after the native deleter runs makes repeated Dispose calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_wrappedConstObject == System.IntPtr.Zero)
                return;

            IAudioSampleParameters_PCM_Const_Pinvoke.garbetoCore_IAudioSampleParameters_PCM_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = System.IntPtr.Zero;
        }

        ~IAudioSampleParameters_PCM_Const_Wrapper()
        {
            Dispose(false);
        }

        public System.IntPtr WrappedConstObject
        {
            get
            {
                return _wrappedConstObject;
            }
        }
    }
}
