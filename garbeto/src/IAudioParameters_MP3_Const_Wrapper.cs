/*
 * Exposes a read-only native MP3 audio-parameters object through managed methods, each of which
 * passes the held pointer to a P/Invoke entry point. Every native call returns a garbetoResult. A
 * zero success flag turns its ANSI message into a thrown System.Exception. Otherwise the result is
 * released through Wrapper_Helpers and the out value is returned. String results arrive in a
 * native garbetoString buffer, which is copied into a managed string and freed before the status
 * is checked. Dispose or the finalizer releases the pointer through the shared-pointer deleter and
 * then zeroes it.
 */
using System;
using System.Runtime.InteropServices; // for Marshal

namespace garbeto {

// C# proxy / wrapper for garbeto::IAudioParameters_MP3
internal class IAudioParameters_MP3_Const_Wrapper: IAudioParameters_MP3_Const, IDisposable {
    /// <summary>
    /// Native handle owned by this wrapper. IntPtr.Zero marks it as already released.
    /// </summary>
    private IntPtr _wrappedConstObject;

    // Constructor.
    public IAudioParameters_MP3_Const_Wrapper(System.IntPtr wrappedConstObject) {
        _wrappedConstObject = wrappedConstObject;
    }
    
    // For IDisposable.
    public void Dispose() {
        Dispose(true);
        // After an explicit release the finalizer has nothing left to free, so it is suppressed.
        GC.SuppressFinalize(this);
    }

    // For IDisposable.
    protected virtual void Dispose(bool disposing) {
        // This guard makes repeated Dispose calls do nothing, so the native deleter runs at most
        // once per handle.
        if (_wrappedConstObject == IntPtr.Zero) {
            return;
        }
        
        // The disposing flag is not consulted, so the native release runs on both the Dispose path
        // and the finalizer path.
        IAudioParameters_MP3_Const_Pinvoke.garbetoCore_IAudioParameters_MP3_Const_SharedPtrDeleter(_wrappedConstObject);
        _wrappedConstObject = IntPtr.Zero;
    }
    
    // For IDisposable.
    ~IAudioParameters_MP3_Const_Wrapper() {
        // Reached only when Dispose was never called. The native handle is then released during
        // garbage collection.
        Dispose(false);
    }
    
    // This is the object that we are wrapping.
    public IntPtr WrappedConstObject {
        get { return _wrappedConstObject; }
        
    }
    // method GetAudioCodecFamily wrapper
    public ACodecFamily GetAudioCodecFamily() {
        int c_ret_val;
        garbetoResult pinvoke_result = IAudioParameters_MP3_Const_Pinvoke.garbetoCore_IAudioParameters_MP3_Const_GetAudioCodecFamily(WrappedConstObject, out c_ret_val);
        // The native int is cast without validation, so a number that no ACodecFamily member
        // defines still produces an enum value.
        ACodecFamily cs_ret_val = (ACodecFamily)c_ret_val;
        // A zero success flag means the native call failed. msg is read as a null-terminated ANSI
        // string and becomes the exception text.
        if (pinvoke_result.success == 0) {
            string message = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(pinvoke_result.msg);
            throw new System.Exception(message);
        }
        // The result is released only on the success path, after everything needed from it has
        // been read.
        Wrapper_Helpers.garbetoResult_Delete(pinvoke_result);
        return cs_ret_val;
    }
    // method GetAudioSampleRate wrapper
    public UInt32 GetAudioSampleRate() {
        UInt32 c_ret_val;
        garbetoResult pinvoke_result = IAudioParameters_MP3_Const_Pinvoke.garbetoCore_IAudioParameters_MP3_Const_GetAudioSampleRate(WrappedConstObject, out c_ret_val);
        if (pinvoke_result.success == 0) {
            string message = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(pinvoke_result.msg);
            throw new System.Exception(message);
        }
        Wrapper_Helpers.garbetoResult_Delete(pinvoke_result);
        return c_ret_val;
    }
    // method GetPrettyPrint wrapper
    public string GetPrettyPrint() {
        garbetoString cs_ret_val_garbeto;
        cs_ret_val_garbeto = new garbetoString();
        garbetoResult pinvoke_result = IAudioParameters_MP3_Const_Pinvoke.garbetoCore_IAudioParameters_MP3_Const_GetPrettyPrint(WrappedConstObject, out cs_ret_val_garbeto);
        // The native buffer is copied into a managed string and then freed, so the returned string
        // no longer depends on native memory. This copy and free happen even when the call reports
        // failure.
        string cs_ret_val = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(cs_ret_val_garbeto.buffer);
        Wrapper_Helpers.garbetoString_Delete(cs_ret_val_garbeto);
        if (pinvoke_result.success == 0) {
            string message = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(pinvoke_result.msg);
            throw new System.Exception(message);
        }
        Wrapper_Helpers.garbetoResult_Delete(pinvoke_result);
        return cs_ret_val;
    }
    // method GetPrettyPrint wrapper
    public string GetPrettyPrint(UInt32 numberOfSpaces) {
        garbetoString cs_ret_val_garbeto;
        cs_ret_val_garbeto = new garbetoString();
        // numberOfSpaces is forwarded unchanged. How it affects the text is decided in native
        // code.
        garbetoResult pinvoke_result = IAudioParameters_MP3_Const_Pinvoke.garbetoCore_IAudioParameters_MP3_Const_GetPrettyPrint_numberOfSpaces(WrappedConstObject, out cs_ret_val_garbeto, numberOfSpaces);
        string cs_ret_val = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(cs_ret_val_garbeto.buffer);
        Wrapper_Helpers.garbetoString_Delete(cs_ret_val_garbeto);
        if (pinvoke_result.success == 0) {
            string message = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(pinvoke_result.msg);
            throw new System.Exception(message);
        }
        Wrapper_Helpers.garbetoResult_Delete(pinvoke_result);
        return cs_ret_val;
    }
} // class 
} // namespace 
