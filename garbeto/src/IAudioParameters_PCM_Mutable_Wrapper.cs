/*
 * Wraps a native writable PCM audio parameters object and keeps two handles: the mutable handle
 * received at construction and a const handle derived from it by a native conversion call. Reads
 * and writes go through the mutable handle. The const handle is what WrappedConstObject exposes,
 * so this object can be passed where a read-only parameter is expected. Each call returns a
 * garbetoResult; a zero success field becomes a System.Exception with its message, and otherwise
 * the result is freed before returning. IsEqual and CopyFrom take any IAudioParameters_Const and
 * hand its const handle to native code, and Dispose releases both handles in one pass.
 */
using System.Runtime.InteropServices;

namespace garbeto
{
    /// <summary>
    /// The IAudioParameters_PCM_Mutable_Wrapper_ class is essentially a wrapper around the IAudioParameters_PCM_Mutable
    /// C++ class whereby CLR code can interact with it through PInvoke and [DllImport] directives
    /// </summary>
    internal class IAudioParameters_PCM_Mutable_Wrapper : IAudioParameters_PCM
    {
        /// <summary>
        /// Handle used for every get and set call on this wrapper; it is released in Dispose and
        /// then zeroed.
        /// </summary>
        private System.IntPtr _wrappedObject;
        /// <summary>
        /// Second handle derived from _wrappedObject, owned and deleted separately; Dispose tests
        /// it alone to decide whether anything is left to release.
        /// </summary>
        private System.IntPtr _wrappedConstObject;

        public IAudioParameters_PCM_Mutable_Wrapper(System.IntPtr wrappedObject)
        {
            _wrappedObject = wrappedObject;
            // The const view is obtained once at construction, so reading WrappedConstObject needs
            // no native call and returns the same handle until disposal.
            _wrappedConstObject = IAudioParameters_PCM_Mutable_Pinvoke.garbetoCore_garbeto_IAudioParameters_PCM_ConvertMutableToConst(_wrappedObject);
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Only the const handle is tested here; because both handles are zeroed in the same
            // pass, a second Dispose or the later finalizer returns at this point.
            if (_wrappedConstObject == System.IntPtr.Zero)
                return;

            // The mutable handle goes to the mutable deleter and the const handle to the const
            // deleter; each is zeroed right after its release, so neither is deleted twice.
            IAudioParameters_PCM_Mutable_Pinvoke.garbetoCore_IAudioParameters_PCM_Mutable_SharedPtrDeleter(_wrappedObject);
            _wrappedObject = System.IntPtr.Zero;
            IAudioParameters_PCM_Const_Pinvoke.garbetoCore_IAudioParameters_PCM_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = System.IntPtr.Zero;
        }

        ~IAudioParameters_PCM_Mutable_Wrapper()
        {
            // Reached only when Dispose was not called, so the native objects are still released
            // at collection.
            Dispose(false);
        }

        public System.IntPtr WrappedObject
        {
            get
            {
                return _wrappedObject;
            }
        }
        /// <summary>
        /// This is the handle that IsEqual and CopyFrom read when another mutable wrapper is passed
        /// to them, so it must stay valid while such calls run.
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
            // Getters use WrappedObject; the cast below does not check the range, so an unknown
            // native code still produces an enum value.
            garbetoResult innerResult99 = IAudioParameters_PCM_Mutable_Pinvoke.garbetoCore_IAudioParameters_PCM_Mutable_GetEndianness(WrappedObject, out result);

            EndiannessType cpp_result_converted = (EndiannessType)result;

            if (innerResult99.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(innerResult99.msg);
                throw new System.Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(innerResult99);
                    
            return cpp_result_converted;
        }

        public void SetEndianness(EndiannessType value)
        {
   

            // The enum is sent as its int value, so a member with value 1 goes as 1; a value
            // outside the named members is passed through for native code to accept or reject.
            garbetoResult result = IAudioParameters_PCM_Mutable_Pinvoke.garbetoCore_IAudioParameters_PCM_Mutable_SetEndianness(WrappedObject, (int)value);

            // Setters return no value, so the status is their only result: failure throws with the
            // native message, and success frees the status.
            if (result.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(result.msg);
                throw new System.Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
                    
        }
        public AudioMuxing GetAudioMuxing()
        {
            int result;
            garbetoResult innerResult99 = IAudioParameters_PCM_Mutable_Pinvoke.garbetoCore_IAudioParameters_PCM_Mutable_GetAudioMuxing(WrappedObject, out result);

            AudioMuxing cpp_result_converted = (AudioMuxing)result;

            if (innerResult99.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(innerResult99.msg);
                throw new System.Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(innerResult99);
                    
            return cpp_result_converted;
        }

        public void SetAudioMuxing(AudioMuxing value)
        {
   

            garbetoResult result = IAudioParameters_PCM_Mutable_Pinvoke.garbetoCore_IAudioParameters_PCM_Mutable_SetAudioMuxing(WrappedObject, (int)value);

            if (result.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(result.msg);
                throw new System.Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
                    
        }
        public AudioPCMType GetPCMType()
        {
            int result;
            garbetoResult innerResult99 = IAudioParameters_PCM_Mutable_Pinvoke.garbetoCore_IAudioParameters_PCM_Mutable_GetPCMType(WrappedObject, out result);

            AudioPCMType cpp_result_converted = (AudioPCMType)result;

            if (innerResult99.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(innerResult99.msg);
                throw new System.Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(innerResult99);
                    
            return cpp_result_converted;
        }

        public void SetPCMType(AudioPCMType value)
        {
   

            garbetoResult result = IAudioParameters_PCM_Mutable_Pinvoke.garbetoCore_IAudioParameters_PCM_Mutable_SetPCMType(WrappedObject, (int)value);

            if (result.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(result.msg);
                throw new System.Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
                    
        }
        public byte GetSampleSize()
        {
            byte result;
            garbetoResult innerResult99 = IAudioParameters_PCM_Mutable_Pinvoke.garbetoCore_IAudioParameters_PCM_Mutable_GetSampleSize(WrappedObject, out result);

            if (innerResult99.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(innerResult99.msg);
                throw new System.Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(innerResult99);
                    
            return result;
        }

        public void SetSampleSize(byte value)
        {
   

            // No range check happens here, so any byte from 0 to 255 is forwarded to native code
            // as is.
            garbetoResult result = IAudioParameters_PCM_Mutable_Pinvoke.garbetoCore_IAudioParameters_PCM_Mutable_SetSampleSize(WrappedObject, value);

            if (result.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(result.msg);
                throw new System.Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
                    
        }
        public byte GetBitsDepth()
        {
            byte result;
            garbetoResult innerResult99 = IAudioParameters_PCM_Mutable_Pinvoke.garbetoCore_IAudioParameters_PCM_Mutable_GetBitsDepth(WrappedObject, out result);

            if (innerResult99.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(innerResult99.msg);
                throw new System.Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(innerResult99);
                    
            return result;
        }

        public void SetBitsDepth(byte value)
        {
   

            garbetoResult result = IAudioParameters_PCM_Mutable_Pinvoke.garbetoCore_IAudioParameters_PCM_Mutable_SetBitsDepth(WrappedObject, value);

            if (result.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(result.msg);
                throw new System.Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
                    
        }
        /// <summary>
        /// Unlike the other settings, the sample rate has no property, only this setter and
        /// GetAudioSampleRate.
        /// </summary>
        public void SetAudioSampleRate(uint audioSampleRate)
        {
   

            garbetoResult result = IAudioParameters_PCM_Mutable_Pinvoke.garbetoCore_IAudioParameters_PCM_Mutable_SetAudioSampleRate(WrappedObject, audioSampleRate);

            if (result.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(result.msg);
                throw new System.Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
                    
        }
        public bool IsEqual(IAudioParameters_Const other)
        {
            bool result;
            int innerResult84;

            // A null other is sent as IntPtr.Zero rather than rejected here, so native code
            // decides what a comparison with nothing returns or whether it fails.
            System.IntPtr arg0_inner = System.IntPtr.Zero;
            if (other != null)
            {
                // Convert all derived types of type IAudioParameters_Const to IntPtr.
                // This must be done manually since polymorphic parameter marshaling is not supported
                // at this time.
                arg0_inner = other.WrappedConstObject;
            }

            // The native side writes its boolean answer as an int into innerResult84 and reports
            // status separately.
            garbetoResult innerResult99 = IAudioParameters_PCM_Mutable_Pinvoke.garbetoCore_IAudioParameters_PCM_Mutable_IsEqual(WrappedObject, out innerResult84, arg0_inner);

            // Any nonzero int counts as true: 1 and 255 both give true, and only 0 gives false.
            // The conversion runs before the status check, and its result is discarded if that
            // check throws.
            result = (innerResult84 != 0);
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
            garbetoResult innerResult99 = IAudioParameters_PCM_Mutable_Pinvoke.garbetoCore_IAudioParameters_PCM_Mutable_GetAudioCodecFamily(WrappedObject, out result);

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
            garbetoResult innerResult99 = IAudioParameters_PCM_Mutable_Pinvoke.garbetoCore_IAudioParameters_PCM_Mutable_GetAudioSampleRate(WrappedObject, out result);

            if (innerResult99.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(innerResult99.msg);
                throw new System.Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(innerResult99);
                    
            return result;
        }

        public void CopyFrom(IAudioParameters_Const frame)
        {
            // Same null handling as IsEqual: a null frame goes to native code as IntPtr.Zero.
            System.IntPtr arg0_inner = System.IntPtr.Zero;
            if (frame != null)
            {
                // Convert all derived types of type IAudioParameters_Const to IntPtr.
                // This must be done manually since polymorphic parameter marshaling is not supported
                // at this time.
                arg0_inner = frame.WrappedConstObject;
            }
            // Passing the source's const handle lets any IAudioParameters_Const implementation,
            // mutable or const, serve as the copy source, while the copy is written through this
            // object's mutable handle.
            garbetoResult innerResult99 = IAudioParameters_PCM_Mutable_Pinvoke.garbetoCore_IAudioParameters_PCM_Mutable_CopyFrom(WrappedObject, arg0_inner);

            if (innerResult99.success == 0)
            {
                string msg = Marshal.PtrToStringAnsi(innerResult99.msg);
                throw new System.Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(innerResult99);
                    

        }
        public string GetPrettyPrint()
        {
            garbetoString result = new garbetoString();
            // Pretty-printing also runs against the mutable handle, not the const view.
            garbetoResult innerResult99 = IAudioParameters_PCM_Mutable_Pinvoke.garbetoCore_IAudioParameters_PCM_Mutable_GetPrettyPrint(WrappedObject, out result);
            // Copy the text before garbetoString_Delete frees the buffer, because swapping these
            // two lines would read freed memory. A zero buffer gives null.
            string result_string = Marshal.PtrToStringAnsi(result.buffer);
            // The buffer is freed before the status check, so it is released on failure as well.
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
            // Same order as the parameterless overload: copy the text, free the buffer, then check
            // the status; numberOfSpaces is forwarded unchanged.
            garbetoResult innerResult99 = IAudioParameters_PCM_Mutable_Pinvoke.garbetoCore_IAudioParameters_PCM_Mutable_GetPrettyPrint_numberOfSpaces(WrappedObject, out result, numberOfSpaces);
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
        /// Property reads and writes only forward to the Get and Set methods, so each access is an
        /// uncached native call that may throw.
        /// </summary>
        public EndiannessType Endianness
        {
            get
            {
                return GetEndianness();
            }

            set
            {
                SetEndianness(value);
            }
        }

        public AudioMuxing AudioMuxing
        {
            get
            {
                return GetAudioMuxing();
            }

            set
            {
                SetAudioMuxing(value);
            }
        }

        public AudioPCMType PCMType
        {
            get
            {
                return GetPCMType();
            }

            set
            {
                SetPCMType(value);
            }
        }

        public byte SampleSize
        {
            get
            {
                return GetSampleSize();
            }

            set
            {
                SetSampleSize(value);
            }
        }

        public byte BitsDepth
        {
            get
            {
                return GetBitsDepth();
            }

            set
            {
                SetBitsDepth(value);
            }
        }

    }
}
