/*
 * Wraps a native A-law audio parameters object behind the mutable interface. It holds two native
 * handles: the mutable one passed in, and a const one derived from it at construction. Each method
 * calls a P/Invoke entry point with the mutable handle and turns a zero success flag into an
 * Exception carrying the native message. Otherwise it deletes the garbetoResult through
 * Wrapper_Helpers.
 */
using System;
using System.Runtime.InteropServices;

// The mutable wrapper must inherit from the const interface and have all those methods as well.
// So that you can pass mutable values into functions expecting const values.
namespace garbeto
{
    /// <summary>
    /// Implements the mutable interface, which by the note above also carries the const methods, so
    /// an instance fits where a const A-law object is expected.
    /// </summary>
    class IAudioParameters_A_LAW_Mutable_Wrapper : IAudioParameters_A_LAW
    {
        private IntPtr _wrappedObject;
        /// <summary>
        /// A separate native handle for the const view, exposed through WrappedConstObject for code
        /// taking const parameters; it is freed in Dispose alongside the mutable handle.
        /// </summary>
        private IntPtr _wrappedConstObject;

        public IAudioParameters_A_LAW_Mutable_Wrapper(IntPtr wrappedObject) {
          _wrappedObject = wrappedObject;
          _wrappedConstObject = IAudioParameters_A_LAW_Mutable_Pinvoke.garbetoCore_garbeto_IAudioParameters_A_LAW_ConvertMutableToConst(_wrappedObject);
        }

        public void Dispose()
        {
          Dispose(true);
          GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposing flag is never read, so explicit disposal and finalization release the same
        /// two handles.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
          // Only the const handle is tested here. The first pass zeroes both fields, so a repeated
          // Dispose returns at this point.
          if (_wrappedConstObject == IntPtr.Zero)
            return;

          {
            // The mutable handle goes to its own deleter first, then the const handle goes to the
            // const deleter, since they are distinct native handles.
            IAudioParameters_A_LAW_Mutable_Pinvoke.garbetoCore_IAudioParameters_A_LAW_Mutable_SharedPtrDeleter( _wrappedObject );
            _wrappedObject = IntPtr.Zero;
          }
          
          {
            IAudioParameters_A_LAW_Const_Pinvoke.garbetoCore_IAudioParameters_A_LAW_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = IntPtr.Zero;
          }
        }

        /// <summary>
        /// Runs only when Dispose was not called, because Dispose suppresses finalization.
        /// </summary>
        ~IAudioParameters_A_LAW_Mutable_Wrapper() {
          Dispose(false);
        }

        public IntPtr WrappedObject { get { return _wrappedObject; } }
        public IntPtr WrappedConstObject { get { return _wrappedConstObject; } }
        public void SetAudioSampleRate(UInt32 audioSampleRate) {
            garbetoResult result = IAudioParameters_A_LAW_Mutable_Pinvoke.garbetoCore_IAudioParameters_A_LAW_Mutable_SetAudioSampleRate(this.WrappedObject, audioSampleRate);
            // A zero success flag marks a failed native call; result.msg is read as an ANSI C
            // string and thrown as a plain Exception.
            if (result.success == 0) {
              string _msg = Marshal.PtrToStringAnsi(result.msg);
              throw new Exception(_msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
        }
        public Boolean IsEqual(IAudioParameters_Const other) {
            Boolean result;
            int resultInt;
            IntPtr tmp_other = IntPtr.Zero;
            // A null argument reaches native code as IntPtr.Zero. Otherwise the argument's const
            // handle is used, so const and mutable wrappers compare alike.
            if (other != null) { tmp_other = other.WrappedConstObject; }
            garbetoResult res = IAudioParameters_A_LAW_Mutable_Pinvoke.garbetoCore_IAudioParameters_A_LAW_Mutable_IsEqual(this.WrappedObject, out resultInt, tmp_other);
            // 0 maps to false and any other int to true, so 1 and 2 both give true. This happens
            // before the success flag is checked.
            result = (resultInt != 0);
            if (res.success == 0) {
              string _msg = Marshal.PtrToStringAnsi(res.msg);
              throw new Exception(_msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(res);
            return result;
        }
        public ACodecFamily GetAudioCodecFamily() {
            int resultInt;
            garbetoResult result = IAudioParameters_A_LAW_Mutable_Pinvoke.garbetoCore_IAudioParameters_A_LAW_Mutable_GetAudioCodecFamily(this.WrappedObject, out resultInt);
            // A plain cast, so nothing checks that the int is a declared ACodecFamily value.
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
            garbetoResult res = IAudioParameters_A_LAW_Mutable_Pinvoke.garbetoCore_IAudioParameters_A_LAW_Mutable_GetAudioSampleRate(this.WrappedObject, out result);
            if (res.success == 0) {
              string _msg = Marshal.PtrToStringAnsi(res.msg);
              throw new Exception(_msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(res);
            return result;
        }
        public void CopyFrom(IAudioParameters_Const frame) {
            IntPtr tmp_frame = IntPtr.Zero;
            // The copy source is read through its const handle; a null source passes on as
            // IntPtr.Zero.
            if (frame != null) { tmp_frame = frame.WrappedConstObject; }
            garbetoResult result = IAudioParameters_A_LAW_Mutable_Pinvoke.garbetoCore_IAudioParameters_A_LAW_Mutable_CopyFrom(this.WrappedObject, tmp_frame);
            if (result.success == 0) {
              string _msg = Marshal.PtrToStringAnsi(result.msg);
              throw new Exception(_msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
        }
        public String GetPrettyPrint() {
            garbetoString pp;
            pp = new garbetoString();
            garbetoResult result = IAudioParameters_A_LAW_Mutable_Pinvoke.garbetoCore_IAudioParameters_A_LAW_Mutable_GetPrettyPrint(this.WrappedObject, out pp);
            // The text is copied into a managed string, and the native buffer is freed before the
            // success check, whether or not the call succeeded.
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
        /// Same sequence as the parameterless overload; numberOfSpaces is forwarded unchanged to
        /// the native call.
        /// </summary>
        public String GetPrettyPrint(UInt32 numberOfSpaces) {
            garbetoString pp;
            pp = new garbetoString();
            garbetoResult result = IAudioParameters_A_LAW_Mutable_Pinvoke.garbetoCore_IAudioParameters_A_LAW_Mutable_GetPrettyPrint_numberOfSpaces(this.WrappedObject, out pp, numberOfSpaces);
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
