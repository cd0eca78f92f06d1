/*
 * Wraps a native const Dolby E audio parameters handle for read-only use. Each getter calls a
 * P/Invoke entry point with the handle and throws an Exception built from the native message when
 * the result's success flag is zero. Otherwise it deletes the result. Dispose and the finalizer
 * free the handle through the const deleter and then zero it.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
    class IAudioParameters_Dolby_E_Const_Wrapper : IAudioParameters_Dolby_E_Const
    {
        /// <summary>
        /// The single native handle; this wrapper owns it, since Dispose frees it.
        /// </summary>
        private IntPtr _wrappedConstObject;

        /// <summary>
        /// No conversion or null check is made. Whatever handle is passed is stored and used by
        /// every later call.
        /// </summary>
        public IAudioParameters_Dolby_E_Const_Wrapper(IntPtr wrappedConstObject) {
          _wrappedConstObject = wrappedConstObject;
        }

        public void Dispose()
        {
          Dispose(true);
          GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
          // The field is zeroed after the delete, so this guard stops a second free when Dispose
          // runs twice.
          if (_wrappedConstObject == IntPtr.Zero)
            return;

          {
            IAudioParameters_Dolby_E_Const_Pinvoke.garbetoCore_IAudioParameters_Dolby_E_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = IntPtr.Zero;
          }
        }

        ~IAudioParameters_Dolby_E_Const_Wrapper() {
          Dispose(false);
        }

        public IntPtr WrappedConstObject { get { return _wrappedConstObject; } }
        public ACodecFamily GetAudioCodecFamily() {
            int resultInt;
            garbetoResult result = IAudioParameters_Dolby_E_Const_Pinvoke.garbetoCore_IAudioParameters_Dolby_E_Const_GetAudioCodecFamily(this.WrappedConstObject, out resultInt);
            // The int is cast before the success check, and nothing checks that it is a declared
            // ACodecFamily value.
            ACodecFamily _res = (ACodecFamily) resultInt;
            if (result.success == 0) {
              string _msg = Marshal.PtrToStringAnsi(result.msg);
              throw new Exception(_msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return _res;
        }
        public UInt32 GetAudioSampleRate() {
            UInt32 result;
            garbetoResult res = IAudioParameters_Dolby_E_Const_Pinvoke.garbetoCore_IAudioParameters_Dolby_E_Const_GetAudioSampleRate(this.WrappedConstObject, out result);
            if (res.success == 0) {
              string _msg = Marshal.PtrToStringAnsi(res.msg);
              throw new Exception(_msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(res);
            return result;
        }
        public String GetPrettyPrint() {
            garbetoString pp;
            pp = new garbetoString();
            garbetoResult result = IAudioParameters_Dolby_E_Const_Pinvoke.garbetoCore_IAudioParameters_Dolby_E_Const_GetPrettyPrint(this.WrappedConstObject, out pp);
            // The native buffer is copied into a managed string and released before the success
            // flag is examined.
            string __return_val_value = Marshal.PtrToStringAnsi(pp.buffer);
            Wrapper_Helpers.garbetoString_Delete(pp);
            if (result.success == 0) {
              string _msg = Marshal.PtrToStringAnsi(result.msg);
              throw new Exception(_msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return __return_val_value;
        }
        /// <summary>
        /// Differs from the overload above only in forwarding numberOfSpaces to the native call.
        /// </summary>
        public String GetPrettyPrint(UInt32 numberOfSpaces) {
            garbetoString pp;
            pp = new garbetoString();
            garbetoResult result = IAudioParameters_Dolby_E_Const_Pinvoke.garbetoCore_IAudioParameters_Dolby_E_Const_GetPrettyPrint_numberOfSpaces(this.WrappedConstObject, out pp, numberOfSpaces);
            string __return_val_value = Marshal.PtrToStringAnsi(pp.buffer);
            Wrapper_Helpers.garbetoString_Delete(pp);
            if (result.success == 0) {
              string _msg = Marshal.PtrToStringAnsi(result.msg);
              throw new Exception(_msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return __return_val_value;
        }
    }
}
