/*
 * Presents read-only A-law audio parameters held by native code through one opaque handle,
 * offering only the codec family, the sample rate and formatted text. Each method passes the
 * handle to a matching P/Invoke call. When the returned success flag is zero, it throws an
 * Exception built from the native ANSI message; otherwise it frees the status record. The handle
 * is released once, by Dispose or by the finalizer, through the shared-pointer deleter.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
    class IAudioParameters_A_LAW_Const_Wrapper : IAudioParameters_A_LAW_Const
    {
        /// <summary>
        /// Native handle. IntPtr.Zero means it has been released, which makes a repeated Dispose
        /// call a no-op.
        /// </summary>
        private IntPtr _wrappedConstObject;

        public IAudioParameters_A_LAW_Const_Wrapper(IntPtr wrappedConstObject)
        {
            _wrappedConstObject = wrappedConstObject;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Because disposing is not consulted, the finalizer path also calls the native deleter.
        /// The handle is cleared afterwards.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_wrappedConstObject == IntPtr.Zero)
                return;

            IAudioParameters_A_LAW_Const_Pinvoke.garbetoCore_IAudioParameters_A_LAW_Const_SharedPtrDeleter(_wrappedConstObject);
            
            _wrappedConstObject = IntPtr.Zero;
        }

        ~IAudioParameters_A_LAW_Const_Wrapper()
        {
            Dispose(false);
        }

        public IntPtr WrappedConstObject
        {
            get { return _wrappedConstObject; }
        }
        public ACodecFamily GetAudioCodecFamily()
        {
            Int32 value;
            garbetoResult garbetoResult = IAudioParameters_A_LAW_Const_Pinvoke.garbetoCore_IAudioParameters_A_LAW_Const_GetAudioCodecFamily(WrappedConstObject, out value);

            // The cast runs before the status check and is discarded by the throw on failure. An
            // integer with no enum member still casts.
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
            garbetoResult garbetoResult = IAudioParameters_A_LAW_Const_Pinvoke.garbetoCore_IAudioParameters_A_LAW_Const_GetAudioSampleRate(WrappedConstObject, out value);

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
            garbetoResult garbetoResult = IAudioParameters_A_LAW_Const_Pinvoke.garbetoCore_IAudioParameters_A_LAW_Const_GetPrettyPrint(WrappedConstObject, out garbetoString);

            // The native buffer is copied and then freed before the status check, so it is freed
            // on both the success path and the throwing path.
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
            // Same flow as the parameterless overload, with numberOfSpaces forwarded unchanged.
            garbetoResult garbetoResult = IAudioParameters_A_LAW_Const_Pinvoke.garbetoCore_IAudioParameters_A_LAW_Const_GetPrettyPrint_numberOfSpaces(WrappedConstObject, out garbetoString, numberOfSpaces);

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
    }
}
