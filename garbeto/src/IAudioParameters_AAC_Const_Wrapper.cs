/*
 * Presents a read-only set of AAC audio parameters held by native code through one opaque handle.
 * Each getter passes the handle to a matching P/Invoke entry point and receives the value through
 * an out parameter, along with a status record. A zero success flag in that record becomes an
 * Exception carrying the native ANSI message; otherwise the record is freed before the value is
 * returned. The interface properties forward to these getters, so every property read is a native
 * call. The handle is released once, by Dispose or by the finalizer, and after that the getters
 * pass IntPtr.Zero to native code.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
    class IAudioParameters_AAC_Const_Wrapper : IAudioParameters_AAC_Const
    {
        /// <summary>
        /// Opaque native handle passed to every call. IntPtr.Zero marks it as already released, and
        /// Dispose relies on that.
        /// </summary>
        private IntPtr _wrappedConstObject;

        /// <summary>
        /// Takes ownership of the handle: this wrapper releases it through the shared-pointer
        /// deleter when disposed or finalized.
        /// </summary>
        public IAudioParameters_AAC_Const_Wrapper(IntPtr wrappedConstObject)
        {
            _wrappedConstObject = wrappedConstObject;
        }

        public void Dispose()
        {
            Dispose(true);
            // The handle has already been released here, so a later finalizer run would only find
            // IntPtr.Zero; suppressing it avoids that extra pass.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The native handle is released on both the explicit path and the finalizer path, because
        /// disposing is not consulted. The zero check, together with the reset afterwards, makes a
        /// repeated Dispose call a no-op.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_wrappedConstObject == IntPtr.Zero)
                return;

            IAudioParameters_AAC_Const_Pinvoke.garbetoCore_IAudioParameters_AAC_Const_SharedPtrDeleter(_wrappedConstObject);
            
            _wrappedConstObject = IntPtr.Zero;
        }

        ~IAudioParameters_AAC_Const_Wrapper()
        {
            Dispose(false);
        }

        /// <summary>
        /// Exposes the raw handle so that other wrappers can pass this object to native calls that
        /// take the const form, as IsEqual and CopyFrom in the mutable wrapper do.
        /// </summary>
        public IntPtr WrappedConstObject
        {
            get { return _wrappedConstObject; }
        }
        public UInt32 GetNumberOfChannelsPerPacket()
        {
            UInt32 value;
            // Native code writes the value through the out parameter and reports status
            // separately; the value is only returned once success is nonzero.
            garbetoResult garbetoResult = IAudioParameters_AAC_Const_Pinvoke.garbetoCore_IAudioParameters_AAC_Const_GetNumberOfChannelsPerPacket(WrappedConstObject, out value);

            // A zero success flag means the native side failed. Its message is read as an ANSI C
            // string and rethrown as a plain Exception.
            if (garbetoResult.success == 0)
            {
                string errorMessage = Marshal.PtrToStringAnsi(garbetoResult.msg);
                throw new Exception(errorMessage);
            }

            // On success, the status record is handed back to native code for deletion before the
            // value is returned.
            Wrapper_Helpers.garbetoResult_Delete(garbetoResult);

            return value;
        }
        public UInt32 GetNumberOfSamplesPerPacket()
        {
            UInt32 value;
            garbetoResult garbetoResult = IAudioParameters_AAC_Const_Pinvoke.garbetoCore_IAudioParameters_AAC_Const_GetNumberOfSamplesPerPacket(WrappedConstObject, out value);

            if (garbetoResult.success == 0)
            {
                string errorMessage = Marshal.PtrToStringAnsi(garbetoResult.msg);
                throw new Exception(errorMessage);
            }

            Wrapper_Helpers.garbetoResult_Delete(garbetoResult);

            return value;
        }
        public UInt32 GetBitRate()
        {
            UInt32 value;
            garbetoResult garbetoResult = IAudioParameters_AAC_Const_Pinvoke.garbetoCore_IAudioParameters_AAC_Const_GetBitRate(WrappedConstObject, out value);

            if (garbetoResult.success == 0)
            {
                string errorMessage = Marshal.PtrToStringAnsi(garbetoResult.msg);
                throw new Exception(errorMessage);
            }

            Wrapper_Helpers.garbetoResult_Delete(garbetoResult);

            return value;
        }
        public UInt32 GetBitsPerSample()
        {
            UInt32 value;
            garbetoResult garbetoResult = IAudioParameters_AAC_Const_Pinvoke.garbetoCore_IAudioParameters_AAC_Const_GetBitsPerSample(WrappedConstObject, out value);

            if (garbetoResult.success == 0)
            {
                string errorMessage = Marshal.PtrToStringAnsi(garbetoResult.msg);
                throw new Exception(errorMessage);
            }

            Wrapper_Helpers.garbetoResult_Delete(garbetoResult);

            return value;
        }
        public ACodecFamily GetAudioCodecFamily()
        {
            Int32 value;
            garbetoResult garbetoResult = IAudioParameters_AAC_Const_Pinvoke.garbetoCore_IAudioParameters_AAC_Const_GetAudioCodecFamily(WrappedConstObject, out value);

            // The Int32 is cast to ACodecFamily before the status check; on failure the throw
            // discards it. An integer with no matching enum member still casts without error.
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
            garbetoResult garbetoResult = IAudioParameters_AAC_Const_Pinvoke.garbetoCore_IAudioParameters_AAC_Const_GetAudioSampleRate(WrappedConstObject, out value);

            if (garbetoResult.success == 0)
            {
                string errorMessage = Marshal.PtrToStringAnsi(garbetoResult.msg);
                throw new Exception(errorMessage);
            }

            Wrapper_Helpers.garbetoResult_Delete(garbetoResult);

            return value;
        }
        public string GetPrettyPrint()
        {
            garbetoString garbetoString = new garbetoString();
            garbetoResult garbetoResult = IAudioParameters_AAC_Const_Pinvoke.garbetoCore_IAudioParameters_AAC_Const_GetPrettyPrint(WrappedConstObject, out garbetoString);

            // The native text is copied into a managed string, and the native buffer is freed
            // before the status is inspected. The buffer is therefore released whether or not the
            // call then throws. A zero buffer pointer yields null.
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
            // Same flow as the parameterless overload, except that numberOfSpaces is forwarded
            // unchanged to the native formatter.
            garbetoResult garbetoResult = IAudioParameters_AAC_Const_Pinvoke.garbetoCore_IAudioParameters_AAC_Const_GetPrettyPrint_numberOfSpaces(WrappedConstObject, out garbetoString, numberOfSpaces);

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

        #region IAudioParameters_AAC_Const interface methods

        /// <summary>
        /// Each property read is a fresh native call through the matching getter, so it can throw
        /// the same Exception, and repeated reads repeat the call.
        /// </summary>
        public UInt32 NumberOfChannelsPerPacket
        {
            get
            {
                return GetNumberOfChannelsPerPacket();
            }
        }

        public UInt32 NumberOfSamplesPerPacket
        {
            get
            {
                return GetNumberOfSamplesPerPacket();
            }
        }

        public UInt32 BitRate
        {
            get
            {
                return GetBitRate();
            }
        }

        public UInt32 BitsPerSample
        {
            get
            {
                return GetBitsPerSample();
            }
        }
        #endregion
    }
}
