/*
 * Presents a writable set of AAC audio parameters held by native code, and keeps two handles: the
 * mutable one it is given and a const view obtained from it at construction. Getters and setters
 * all go through the mutable handle. Each pairs a P/Invoke call with a status record, which
 * becomes an Exception on failure and is freed on success. The const handle is what other wrappers
 * read when this object is passed as an IAudioParameters_Const. IsEqual and CopyFrom, in turn,
 * take the const handle of their argument. Both handles are released together on Dispose or
 * finalization.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
    class IAudioParameters_AAC_Mutable_Wrapper : IAudioParameters_AAC
    {
        /// <summary>
        /// Handle used by every getter, setter, comparison and copy in this class.
        /// </summary>
        private IntPtr _wrappedObject;
        /// <summary>
        /// Const view derived from _wrappedObject. When it is zero, both handles have been
        /// released.
        /// </summary>
        private IntPtr _wrappedConstObject;

        /// <summary>
        /// Takes ownership of the mutable handle and asks native code for a const handle to it;
        /// this wrapper later releases both.
        /// </summary>
        public IAudioParameters_AAC_Mutable_Wrapper(IntPtr wrappedObject)
        {
            _wrappedObject = wrappedObject;
            _wrappedConstObject = IAudioParameters_AAC_Mutable_Pinvoke.garbetoCore_garbeto_IAudioParameters_AAC_ConvertMutableToConst(_wrappedObject);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The guard tests only the const handle, because both handles are cleared together below.
        /// The mutable handle is deleted first and the const handle second, each through its own
        /// shared-pointer deleter. Since disposing is not consulted, the finalizer releases them
        /// the same way.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_wrappedConstObject == IntPtr.Zero)
                return;

            IAudioParameters_AAC_Mutable_Pinvoke.garbetoCore_IAudioParameters_AAC_Mutable_SharedPtrDeleter(_wrappedObject);
            _wrappedObject = IntPtr.Zero;
            IAudioParameters_AAC_Const_Pinvoke.garbetoCore_IAudioParameters_AAC_Const_SharedPtrDeleter(_wrappedConstObject);

            _wrappedConstObject = IntPtr.Zero;
        }

        ~IAudioParameters_AAC_Mutable_Wrapper()
        {
            Dispose(false);
        }

        public IntPtr WrappedObject
        {
            get { return _wrappedObject; }
        }

        /// <summary>
        /// Returned to callers that need the const form, for example when this object is the
        /// argument of another wrapper's IsEqual or CopyFrom.
        /// </summary>
        public IntPtr WrappedConstObject
        {
            get { return _wrappedConstObject; }
        }
        public UInt32 GetNumberOfChannelsPerPacket()
        {
            UInt32 value;
            // Reads through the mutable handle, not the const one.
            garbetoResult garbetoResult = IAudioParameters_AAC_Mutable_Pinvoke.garbetoCore_IAudioParameters_AAC_Mutable_GetNumberOfChannelsPerPacket(WrappedObject, out value);

            if (garbetoResult.success == 0)
            {
                string errorMessage = Marshal.PtrToStringAnsi(garbetoResult.msg);
                throw new Exception(errorMessage);
            }

            Wrapper_Helpers.garbetoResult_Delete(garbetoResult);

            return value;
        }
        public void SetNumberOfChannelsPerPacket(UInt32 value)
        {
            // No check is made on the value here; if native code returns a zero success flag, that
            // becomes an Exception, and the value may not have been applied.
            garbetoResult garbetoResult = IAudioParameters_AAC_Mutable_Pinvoke.garbetoCore_IAudioParameters_AAC_Mutable_SetNumberOfChannelsPerPacket(WrappedObject, value);

            if (garbetoResult.success == 0)
            {
                string errorMessage = Marshal.PtrToStringAnsi(garbetoResult.msg);
                throw new Exception(errorMessage);
            }

            Wrapper_Helpers.garbetoResult_Delete(garbetoResult);

            return;
        }
        public UInt32 GetNumberOfSamplesPerPacket()
        {
            UInt32 value;
            garbetoResult garbetoResult = IAudioParameters_AAC_Mutable_Pinvoke.garbetoCore_IAudioParameters_AAC_Mutable_GetNumberOfSamplesPerPacket(WrappedObject, out value);

            if (garbetoResult.success == 0)
            {
                string errorMessage = Marshal.PtrToStringAnsi(garbetoResult.msg);
                throw new Exception(errorMessage);
            }

            Wrapper_Helpers.garbetoResult_Delete(garbetoResult);

            return value;
        }
        public void SetNumberOfSamplesPerPacket(UInt32 value)
        {
            garbetoResult garbetoResult = IAudioParameters_AAC_Mutable_Pinvoke.garbetoCore_IAudioParameters_AAC_Mutable_SetNumberOfSamplesPerPacket(WrappedObject, value);

            if (garbetoResult.success == 0)
            {
                string errorMessage = Marshal.PtrToStringAnsi(garbetoResult.msg);
                throw new Exception(errorMessage);
            }

            Wrapper_Helpers.garbetoResult_Delete(garbetoResult);

            return;
        }
        public UInt32 GetBitRate()
        {
            UInt32 value;
            garbetoResult garbetoResult = IAudioParameters_AAC_Mutable_Pinvoke.garbetoCore_IAudioParameters_AAC_Mutable_GetBitRate(WrappedObject, out value);

            if (garbetoResult.success == 0)
            {
                string errorMessage = Marshal.PtrToStringAnsi(garbetoResult.msg);
                throw new Exception(errorMessage);
            }

            Wrapper_Helpers.garbetoResult_Delete(garbetoResult);

            return value;
        }
        public void SetBitRate(UInt32 value)
        {
            garbetoResult garbetoResult = IAudioParameters_AAC_Mutable_Pinvoke.garbetoCore_IAudioParameters_AAC_Mutable_SetBitRate(WrappedObject, value);

            if (garbetoResult.success == 0)
            {
                string errorMessage = Marshal.PtrToStringAnsi(garbetoResult.msg);
                throw new Exception(errorMessage);
            }

            Wrapper_Helpers.garbetoResult_Delete(garbetoResult);

            return;
        }
        public UInt32 GetBitsPerSample()
        {
            UInt32 value;
            garbetoResult garbetoResult = IAudioParameters_AAC_Mutable_Pinvoke.garbetoCore_IAudioParameters_AAC_Mutable_GetBitsPerSample(WrappedObject, out value);

            if (garbetoResult.success == 0)
            {
                string errorMessage = Marshal.PtrToStringAnsi(garbetoResult.msg);
                throw new Exception(errorMessage);
            }

            Wrapper_Helpers.garbetoResult_Delete(garbetoResult);

            return value;
        }
        public void SetBitsPerSample(UInt32 value)
        {
            garbetoResult garbetoResult = IAudioParameters_AAC_Mutable_Pinvoke.garbetoCore_IAudioParameters_AAC_Mutable_SetBitsPerSample(WrappedObject, value);

            if (garbetoResult.success == 0)
            {
                string errorMessage = Marshal.PtrToStringAnsi(garbetoResult.msg);
                throw new Exception(errorMessage);
            }

            Wrapper_Helpers.garbetoResult_Delete(garbetoResult);

            return;
        }
        /// <summary>
        /// Sample rate has a setter but no matching property in the interface region, so it is
        /// reached only through this method and GetAudioSampleRate.
        /// </summary>
        public void SetAudioSampleRate(UInt32 audioSampleRate)
        {
            garbetoResult garbetoResult = IAudioParameters_AAC_Mutable_Pinvoke.garbetoCore_IAudioParameters_AAC_Mutable_SetAudioSampleRate(WrappedObject, audioSampleRate);

            if (garbetoResult.success == 0)
            {
                string errorMessage = Marshal.PtrToStringAnsi(garbetoResult.msg);
                throw new Exception(errorMessage);
            }

            Wrapper_Helpers.garbetoResult_Delete(garbetoResult);

            return;
        }
        public bool IsEqual(IAudioParameters_Const other)
        {
            bool returnValue;

            int returnValueAsInt;
            // A null argument is sent as IntPtr.Zero rather than rejected here, which leaves the
            // outcome to native code.
            IntPtr otherWrappedConstObject = IntPtr.Zero;
            if (other != null)
            {
                // The other object's const handle is used, so both const and mutable wrappers can
                // be compared against.
                otherWrappedConstObject = other.WrappedConstObject;
            }
            garbetoResult garbetoResult = IAudioParameters_AAC_Mutable_Pinvoke.garbetoCore_IAudioParameters_AAC_Mutable_IsEqual(WrappedObject, out returnValueAsInt, otherWrappedConstObject);
            // The native flag is an int: any nonzero value, such as 1 or -1, maps to true, and
            // only 0 maps to false.
            returnValue = !(returnValueAsInt == 0);

            if (garbetoResult.success == 0)
            {
                string errorMessage = Marshal.PtrToStringAnsi(garbetoResult.msg);
                throw new Exception(errorMessage);
            }

            Wrapper_Helpers.garbetoResult_Delete(garbetoResult);

            return returnValue;
        }
        public ACodecFamily GetAudioCodecFamily()
        {
            Int32 value;
            garbetoResult garbetoResult = IAudioParameters_AAC_Mutable_Pinvoke.garbetoCore_IAudioParameters_AAC_Mutable_GetAudioCodecFamily(WrappedObject, out value);

            // The cast runs before the status check, and the throw discards it on failure. An
            // unknown integer still casts without error.
            ACodecFamily returnValue = (ACodecFamily)value;

            if (garbetoResult.success == 0)
            {
                string errorMessage = Marshal.PtrToStringAnsi(garbetoResult.msg);
                throw new Exception(errorMessage);
            }

            Wrapper_Helpers.garbetoResult_Delete(garbetoResult);

            return returnValue;
        }
        public UInt32 GetAudioSampleRate()
        {
            UInt32 value;
            garbetoResult garbetoResult = IAudioParameters_AAC_Mutable_Pinvoke.garbetoCore_IAudioParameters_AAC_Mutable_GetAudioSampleRate(WrappedObject, out value);

            if (garbetoResult.success == 0)
            {
                string errorMessage = Marshal.PtrToStringAnsi(garbetoResult.msg);
                throw new Exception(errorMessage);
            }

            Wrapper_Helpers.garbetoResult_Delete(garbetoResult);

            return value;
        }
        public void CopyFrom(IAudioParameters_Const frame)
        {
            // As in IsEqual, a null source becomes IntPtr.Zero. The source's const handle is used,
            // so either a const or a mutable wrapper can be copied from.
            IntPtr frameWrappedConstObject = IntPtr.Zero;
            if (frame != null)
            {
                frameWrappedConstObject = frame.WrappedConstObject;
            }
            garbetoResult garbetoResult = IAudioParameters_AAC_Mutable_Pinvoke.garbetoCore_IAudioParameters_AAC_Mutable_CopyFrom(WrappedObject, frameWrappedConstObject);

            if (garbetoResult.success == 0)
            {
                string errorMessage = Marshal.PtrToStringAnsi(garbetoResult.msg);
                throw new Exception(errorMessage);
            }

            Wrapper_Helpers.garbetoResult_Delete(garbetoResult);

            return;
        }

        public string GetPrettyPrint()
        {
            garbetoString garbetoString = new garbetoString();
            garbetoResult garbetoResult = IAudioParameters_AAC_Mutable_Pinvoke.garbetoCore_IAudioParameters_AAC_Mutable_GetPrettyPrint(WrappedObject, out garbetoString);

            // The native buffer is copied and freed before the status check, so it is released
            // even when the call then throws. A zero buffer pointer yields null.
            string returnGarbetoString = Marshal.PtrToStringAnsi(garbetoString.buffer);
            Wrapper_Helpers.garbetoString_Delete(garbetoString);

            if (garbetoResult.success == 0)
            {
                string errorMessage = Marshal.PtrToStringAnsi(garbetoResult.msg);
                throw new Exception(errorMessage);
            }

            Wrapper_Helpers.garbetoResult_Delete(garbetoResult);

            return returnGarbetoString;
        }
        public string GetPrettyPrint(UInt32 numberOfSpaces)
        {
            garbetoString garbetoString = new garbetoString();
            // Same flow as the parameterless overload, with numberOfSpaces forwarded unchanged to
            // native code.
            garbetoResult garbetoResult = IAudioParameters_AAC_Mutable_Pinvoke.garbetoCore_IAudioParameters_AAC_Mutable_GetPrettyPrint_numberOfSpaces(WrappedObject, out garbetoString, numberOfSpaces);

            string returnGarbetoString = Marshal.PtrToStringAnsi(garbetoString.buffer);
            Wrapper_Helpers.garbetoString_Delete(garbetoString);

            if (garbetoResult.success == 0)
            {
                string errorMessage = Marshal.PtrToStringAnsi(garbetoResult.msg);
                throw new Exception(errorMessage);
            }

            Wrapper_Helpers.garbetoResult_Delete(garbetoResult);

            return returnGarbetoString;
        }

        #region IAudioParameters_AAC interface methods

        /// <summary>
        /// These properties forward to the get and set methods. Every read or assignment is
        /// therefore a native call through the mutable handle and may throw.
        /// </summary>
        public UInt32 NumberOfChannelsPerPacket
        {
            get
            {
                return GetNumberOfChannelsPerPacket();
            }
            set
            {
                SetNumberOfChannelsPerPacket(value);
            }
        }

        public UInt32 NumberOfSamplesPerPacket
        {
            get
            {
                return GetNumberOfSamplesPerPacket();
            }
            set
            {
                SetNumberOfSamplesPerPacket(value);
            }
        }

        public UInt32 BitRate
        {
            get
            {
                return GetBitRate();
            }
            set
            {
                SetBitRate(value);
            }
        }

        public UInt32 BitsPerSample
        {
            get
            {
                return GetBitsPerSample();
            }
            set
            {
                SetBitsPerSample(value);
            }
        }
        #endregion
    }
}
