/*
 * Wraps a mutable native MP3 audio-parameters object and holds two native handles. The mutable
 * handle is used for every call here. A const view is obtained from it at construction and exposed
 * for code that needs the read-only handle. Each method passes the mutable handle to its P/Invoke
 * entry point, throws a System.Exception carrying the ANSI message when the garbetoResult reports
 * failure, and otherwise releases the result. Arguments typed as IAudioParameters_Const are sent
 * by their const handle, with null mapped to IntPtr.Zero. Dispose releases the mutable handle and
 * then the const handle, each through its own deleter.
 */
using System;
using System.Runtime.InteropServices; // for Marshal

namespace garbeto {

// C# proxy / wrapper for garbeto::IAudioParameters_MP3
internal class IAudioParameters_MP3_Mutable_Wrapper: IAudioParameters_MP3, IDisposable {
    /// <summary>
    /// Mutable native handle. Every method in this class passes it to native code.
    /// </summary>
    private IntPtr _wrappedObject;
    /// <summary>
    /// Const handle derived from _wrappedObject in the constructor. Dispose checks whether it is
    /// zero to decide whether the pair was already released.
    /// </summary>
    private IntPtr _wrappedConstObject;

    // Constructor.
    public IAudioParameters_MP3_Mutable_Wrapper(System.IntPtr wrappedObject) {
        _wrappedObject = wrappedObject;
        // The const view is requested from native code immediately, so both handles exist for the
        // wrapper's whole life and are released together.
        _wrappedConstObject = IAudioParameters_MP3_Mutable_Pinvoke.garbetoCore_garbeto_IAudioParameters_MP3_ConvertMutableToConst(_wrappedObject);
    }
    
    // For IDisposable.
    public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    // For IDisposable.
    protected virtual void Dispose(bool disposing) {
        // Only the const handle is tested. Both handles are zeroed together below, so this one
        // stands for the pair.
        if (_wrappedConstObject == IntPtr.Zero) {
            return;
        }
        
        // The mutable handle is deleted first and the const handle second. Each is passed to its
        // own deleter.
        IAudioParameters_MP3_Mutable_Pinvoke.garbetoCore_IAudioParameters_MP3_Mutable_SharedPtrDeleter(_wrappedObject);
        _wrappedObject = IntPtr.Zero;
        
        IAudioParameters_MP3_Const_Pinvoke.garbetoCore_IAudioParameters_MP3_Const_SharedPtrDeleter(_wrappedConstObject);
        _wrappedConstObject = IntPtr.Zero;
    }
    
    // For IDisposable.
    ~IAudioParameters_MP3_Mutable_Wrapper() {
        Dispose(false);
    }
    
    // This is the object that we are wrapping.
    public IntPtr WrappedObject {
        get { return _wrappedObject; }
        
    }
    // This is the object that we are wrapping.
    public IntPtr WrappedConstObject {
        get { return _wrappedConstObject; }
        
    }
    // method SetAudioSampleRate wrapper
    public void SetAudioSampleRate(UInt32 audioSampleRate) {
        // audioSampleRate goes to native code unchanged. Any rejection comes back as a failed
        // garbetoResult and is thrown here.
        garbetoResult pinvoke_result = IAudioParameters_MP3_Mutable_Pinvoke.garbetoCore_IAudioParameters_MP3_Mutable_SetAudioSampleRate(WrappedObject, audioSampleRate);
        if (pinvoke_result.success == 0) {
            string message = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(pinvoke_result.msg);
            throw new System.Exception(message);
        }
        Wrapper_Helpers.garbetoResult_Delete(pinvoke_result);
    }
    // method IsEqual wrapper
    public Boolean IsEqual(IAudioParameters_Const other) {
        Boolean cs_ret_val;
        int c_ret_val;
        // A null other becomes IntPtr.Zero rather than throwing here, so native code decides the
        // outcome for a missing argument.
        IntPtr other_to_pass = IntPtr.Zero;
        if (other != null) {
            // The comparison uses the other object's const handle, which the const interface
            // exposes.
            other_to_pass = other.WrappedConstObject;
        }
        garbetoResult pinvoke_result = IAudioParameters_MP3_Mutable_Pinvoke.garbetoCore_IAudioParameters_MP3_Mutable_IsEqual(WrappedObject, out c_ret_val, other_to_pass);
        // Native code reports the answer as an int, and any nonzero value maps to true. For
        // example, 1 or -1 gives true and 0 gives false.
        cs_ret_val = c_ret_val != 0;
        if (pinvoke_result.success == 0) {
            string message = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(pinvoke_result.msg);
            throw new System.Exception(message);
        }
        Wrapper_Helpers.garbetoResult_Delete(pinvoke_result);
        return cs_ret_val;
    }
    // method GetAudioCodecFamily wrapper
    public ACodecFamily GetAudioCodecFamily() {
        int c_ret_val;
        garbetoResult pinvoke_result = IAudioParameters_MP3_Mutable_Pinvoke.garbetoCore_IAudioParameters_MP3_Mutable_GetAudioCodecFamily(WrappedObject, out c_ret_val);
        // This cast is unchecked, so an int outside the defined ACodecFamily members still
        // produces an enum value.
        ACodecFamily cs_ret_val = (ACodecFamily)c_ret_val;
        if (pinvoke_result.success == 0) {
            string message = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(pinvoke_result.msg);
            throw new System.Exception(message);
        }
        Wrapper_Helpers.garbetoResult_Delete(pinvoke_result);
        return cs_ret_val;
    }
    // method GetAudioSampleRate wrapper
    public UInt32 GetAudioSampleRate() {
        UInt32 c_ret_val;
        garbetoResult pinvoke_result = IAudioParameters_MP3_Mutable_Pinvoke.garbetoCore_IAudioParameters_MP3_Mutable_GetAudioSampleRate(WrappedObject, out c_ret_val);
        if (pinvoke_result.success == 0) {
            string message = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(pinvoke_result.msg);
            throw new System.Exception(message);
        }
        Wrapper_Helpers.garbetoResult_Delete(pinvoke_result);
        return c_ret_val;
    }
    // method CopyFrom wrapper
    public void CopyFrom(IAudioParameters_Const frame) {
        // A null frame is passed as IntPtr.Zero instead of raising ArgumentNullException on the
        // managed side.
        IntPtr frame_to_pass = IntPtr.Zero;
        if (frame != null) {
            frame_to_pass = frame.WrappedConstObject;
        }
        // The target is the mutable handle and the source is the frame's const handle, so the copy
        // only writes into this object.
        garbetoResult pinvoke_result = IAudioParameters_MP3_Mutable_Pinvoke.garbetoCore_IAudioParameters_MP3_Mutable_CopyFrom(WrappedObject, frame_to_pass);
        if (pinvoke_result.success == 0) {
            string message = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(pinvoke_result.msg);
            throw new System.Exception(message);
        }
        Wrapper_Helpers.garbetoResult_Delete(pinvoke_result);
    }
    // method GetPrettyPrint wrapper
    public string GetPrettyPrint() {
        garbetoString cs_ret_val_garbeto;
        cs_ret_val_garbeto = new garbetoString();
        garbetoResult pinvoke_result = IAudioParameters_MP3_Mutable_Pinvoke.garbetoCore_IAudioParameters_MP3_Mutable_GetPrettyPrint(WrappedObject, out cs_ret_val_garbeto);
        // The native string is copied and freed before the status check, so the buffer is released
        // whether or not the call succeeded.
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
        // numberOfSpaces is forwarded as is. The layout of the returned text is produced entirely
        // in native code.
        garbetoResult pinvoke_result = IAudioParameters_MP3_Mutable_Pinvoke.garbetoCore_IAudioParameters_MP3_Mutable_GetPrettyPrint_numberOfSpaces(WrappedObject, out cs_ret_val_garbeto, numberOfSpaces);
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
