/*
 * Exposes a native read-only PCM audio parameters object to managed code by holding an opaque
 * handle and forwarding each query to a P/Invoke function that takes that handle. Every query
 * follows one shape: the native call fills an out value and returns a garbetoResult. A zero
 * success field turns its msg text into a System.Exception; otherwise the result is freed with
 * garbetoResult_Delete and the value is returned. Enum results arrive as int and are cast, and
 * string results arrive as a garbetoString whose buffer is copied and then freed. The handle is
 * released by Dispose or the finalizer, after which it reads as IntPtr.Zero.
 */
using System.Runtime.InteropServices;

namespace garbeto
{
    /// <summary>
    /// The IAudioParameters_PCM_Const_Wrapper__ class is essentially a wrapper around the IAudioParameters_PCM_Const
    /// C++ class whereby CLR code can interact with it through PInvoke and [DllImport] directives
    /// </summary>
    internal class IAudioParameters_PCM_Const_Wrapper : IAudioParameters_PCM_Const
    {
        /// <summary>
        /// Opaque native handle owned by this wrapper; it is passed to every native call and set to
        /// IntPtr.Zero once released, which is how Dispose recognises a repeat call.
        /// </summary>
        private System.IntPtr _wrappedConstObject;

        /// <summary>
        /// Stores the handle as given with no check; from here on Dispose or the finalizer hands it
        /// to the native deleter.
        /// </summary>
        public IAudioParameters_PCM_Const_Wrapper(System.IntPtr wrappedConstObject)
        {
            _wrappedConstObject = wrappedConstObject;
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization after an explicit dispose keeps the finalizer from running
            // Dispose(false) later; that call would return early anyway, because the handle is
            // already zero.
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // This guard makes disposal idempotent: the first call releases and zeroes the handle,
            // and every later call, from Dispose or the finalizer, returns here.
            if (_wrappedConstObject == System.IntPtr.Zero)
                return;

            IAudioParameters_PCM_Const_Pinvoke.garbetoCore_IAudioParameters_PCM_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = System.IntPtr.Zero;
        }

        ~IAudioParameters_PCM_Const_Wrapper()
        {
            // Runs only if Dispose was never called, so an undisposed wrapper still hands its
            // native object to the deleter when collected.
            Dispose(false);
        }

        /// <summary>
        /// Raw handle for native calls, including calls where this object is passed as a const
        /// parameter; it reads IntPtr.Zero after disposal.
        /// </summary>
        public System.IntPtr WrappedConstObject
        {
            get
            {
                return _wrappedConstObject;
            }
        }
        public EndiannessType GetEndianness()
        {
            int result;
            // The native function writes the value into result and reports status separately;
            // result is converted even on failure, but the throw below discards it.
            garbetoResult innerResult99 = IAudioParameters_PCM_Const_Pinvoke.garbetoCore_IAudioParameters_PCM_Const_GetEndianness(WrappedConstObject, out result);

            // Casting an int to an enum does not check the value, so a native code with no
            // matching member still converts, for example to (EndiannessType)7.
            EndiannessType cpp_result_converted = (EndiannessType)result;

            if (innerResult99.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(innerResult99.msg);
                // A zero success flag means the native call failed, and its message text becomes
                // the exception message; a zero msg pointer gives null, which makes
                // System.Exception use its default message.
                throw new System.Exception(msg);
            }
            // Frees the native status object on the success path, after its fields are no longer
            // needed.
            Wrapper_Helpers.garbetoResult_Delete(innerResult99);
                    
            return cpp_result_converted;
        }

        public AudioMuxing GetAudioMuxing()
        {
            int result;
            garbetoResult innerResult99 = IAudioParameters_PCM_Const_Pinvoke.garbetoCore_IAudioParameters_PCM_Const_GetAudioMuxing(WrappedConstObject, out result);

            AudioMuxing cpp_result_converted = (AudioMuxing)result;

            if (innerResult99.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(innerResult99.msg);
                throw new System.Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(innerResult99);
                    
            return cpp_result_converted;
        }

        public AudioPCMType GetPCMType()
        {
            int result;
            garbetoResult innerResult99 = IAudioParameters_PCM_Const_Pinvoke.garbetoCore_IAudioParameters_PCM_Const_GetPCMType(WrappedConstObject, out result);

            AudioPCMType cpp_result_converted = (AudioPCMType)result;

            if (innerResult99.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(innerResult99.msg);
                throw new System.Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(innerResult99);
                    
            return cpp_result_converted;
        }

        public byte GetSampleSize()
        {
            byte result;
            // Byte results need no conversion: the out value is returned directly once the status
            // is checked.
            garbetoResult innerResult99 = IAudioParameters_PCM_Const_Pinvoke.garbetoCore_IAudioParameters_PCM_Const_GetSampleSize(WrappedConstObject, out result);

            if (innerResult99.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(innerResult99.msg);
                throw new System.Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(innerResult99);
                    
            return result;
        }

        public byte GetBitsDepth()
        {
            byte result;
            garbetoResult innerResult99 = IAudioParameters_PCM_Const_Pinvoke.garbetoCore_IAudioParameters_PCM_Const_GetBitsDepth(WrappedConstObject, out result);

            if (innerResult99.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(innerResult99.msg);
                throw new System.Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(innerResult99);
                    
            return result;
        }

        public ACodecFamily GetAudioCodecFamily()
        {
            int result;
            garbetoResult innerResult99 = IAudioParameters_PCM_Const_Pinvoke.garbetoCore_IAudioParameters_PCM_Const_GetAudioCodecFamily(WrappedConstObject, out result);

            ACodecFamily cpp_result_converted = (ACodecFamily)result;

            if (innerResult99.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(innerResult99.msg);
                throw new System.Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(innerResult99);
                    
            return cpp_result_converted;
        }

        public uint GetAudioSampleRate()
        {
            uint result;
            garbetoResult innerResult99 = IAudioParameters_PCM_Const_Pinvoke.garbetoCore_IAudioParameters_PCM_Const_GetAudioSampleRate(WrappedConstObject, out result);

            if (innerResult99.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(innerResult99.msg);
                throw new System.Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(innerResult99);
                    
            return result;
        }

        public string GetPrettyPrint()
        {
            garbetoString result = new garbetoString();
            garbetoResult innerResult99 = IAudioParameters_PCM_Const_Pinvoke.garbetoCore_IAudioParameters_PCM_Const_GetPrettyPrint(WrappedConstObject, out result);
            // Copy the text out before garbetoString_Delete frees the native buffer, because
            // reading it afterwards would touch freed memory. A zero buffer pointer yields null.
            // This copy and free happen even when the call reports failure.
            string result_string = Marshal.PtrToStringAnsi(result.buffer);
            Wrapper_Helpers.garbetoString_Delete(result);

            if (innerResult99.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(innerResult99.msg);
                throw new System.Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(innerResult99);
                    
            return result_string;
        }

        public string GetPrettyPrint(uint numberOfSpaces)
        {
            garbetoString result = new garbetoString();
            // Same sequence as the parameterless overload; numberOfSpaces is passed to the native
            // side unchanged, and the native side decides how it shapes the text.
            garbetoResult innerResult99 = IAudioParameters_PCM_Const_Pinvoke.garbetoCore_IAudioParameters_PCM_Const_GetPrettyPrint_numberOfSpaces(WrappedConstObject, out result, numberOfSpaces);
            string result_string = Marshal.PtrToStringAnsi(result.buffer);
            Wrapper_Helpers.garbetoString_Delete(result);

            if (innerResult99.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(innerResult99.msg);
                throw new System.Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(innerResult99);
                    
            return result_string;
        }

        /// <summary>
        /// Each property read calls its Get method again, so nothing is cached: every read crosses
        /// into native code and can throw on a failed status.
        /// </summary>
        public EndiannessType Endianness
        {
            get
            {
                return GetEndianness();
            }
        }

        public AudioMuxing AudioMuxing
        {
            get
            {
                return GetAudioMuxing();
            }
        }

        public AudioPCMType PCMType
        {
            get
            {
                return GetPCMType();
            }
        }

        public byte SampleSize
        {
            get
            {
                return GetSampleSize();
            }
        }

        public byte BitsDepth
        {
            get
            {
                return GetBitsDepth();
            }
        }

    }
}
