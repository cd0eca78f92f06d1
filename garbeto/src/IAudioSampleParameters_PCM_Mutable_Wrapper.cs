/*
 * Wraps a native writable PCM audio sample parameters object by holding its mutable handle plus a
 * const handle obtained from it at construction, and exposes both as raw IntPtr values. It
 * forwards no queries itself; its only job is ownership, releasing both handles through their
 * matching native deleters on Dispose or finalization.
 */
using System.Runtime.InteropServices;

namespace garbeto
{
    /// <summary>
    /// The IAudioSampleParameters_PCM_Mutable_Wrapper_ class is essentially a wrapper around the IAudioSampleParameters_PCM_Mutable
    /// C++ class whereby CLR code can interact with it through PInvoke and [DllImport] directives
    /// </summary>
    internal class IAudioSampleParameters_PCM_Mutable_Wrapper : IAudioSampleParameters_PCM
    {
        private System.IntPtr _wrappedObject;
        private System.IntPtr _wrappedConstObject;

        public IAudioSampleParameters_PCM_Mutable_Wrapper(System.IntPtr wrappedObject)
        {
            _wrappedObject = wrappedObject;
            // The const handle is derived once here and owned alongside the mutable one, so both
            // are released together.
            _wrappedConstObject = IAudioSampleParameters_PCM_Mutable_Pinvoke.garbetoCore_garbeto_IAudioSampleParameters_PCM_ConvertMutableToConst(_wrappedObject);
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Testing only the const handle works because both handles are zeroed in the same
            // pass; a repeat Dispose or the finalizer then returns early.
            if (_wrappedConstObject == System.IntPtr.Zero)
                return;

            IAudioSampleParameters_PCM_Mutable_Pinvoke.garbetoCore_IAudioSampleParameters_PCM_Mutable_SharedPtrDeleter(_wrappedObject);
            _wrappedObject = System.IntPtr.Zero;
            IAudioSampleParameters_PCM_Const_Pinvoke.garbetoCore_IAudioSampleParameters_PCM_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = System.IntPtr.Zero;
        }

        ~IAudioSampleParameters_PCM_Mutable_Wrapper()
        {
            Dispose(false);
        }

        public System.IntPtr WrappedObject
        {
            get
            {
                return _wrappedObject;
            }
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
