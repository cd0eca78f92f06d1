/*
 * Gives read-only access to a native MPEG audio-parameters object through a single native handle,
 * forwarding each getter to its P/Invoke entry point. Every call yields a garbetoResult. A zero
 * success flag turns its ANSI message into a thrown System.Exception. Otherwise the result is
 * released and the out value returned. Pretty-print text comes back in a native garbetoString,
 * which is copied and freed before the status check. The properties at the end cache nothing, so
 * every read calls into native code again. Dispose or the finalizer releases the handle through
 * the const shared-pointer deleter.
 */
using System;
using System.Runtime.InteropServices; // for Marshal

namespace garbeto {

// C# proxy / wrapper for garbeto::IAudioParameters_Mpeg
internal class IAudioParameters_Mpeg_Const_Wrapper: IAudioParameters_Mpeg_Const, IDisposable {
    /// <summary>
    /// Native const handle owned by this wrapper. It is zero once released.
    /// </summary>
    private IntPtr _wrappedConstObject;

    // Constructor.
    public IAudioParameters_Mpeg_Const_Wrapper(System.IntPtr wrappedConstObject) {
        _wrappedConstObject = wrappedConstObject;
    }
    
    // For IDisposable.
    public void Dispose() {
        Dispose(true);
        // Suppressing finalization after an explicit Dispose prevents a second pass through the
        // release logic from the finalizer thread.
        GC.SuppressFinalize(this);
    }

    // For IDisposable.
    protected virtual void Dispose(bool disposing) {
        // A zero handle means the object was already released, so repeated Dispose calls do
        // nothing.
        if (_wrappedConstObject == IntPtr.Zero) {
            return;
        }
        
        // The disposing flag is ignored, so this same release runs from both Dispose and the
        // finalizer.
        IAudioParameters_Mpeg_Const_Pinvoke.garbetoCore_IAudioParameters_Mpeg_Const_SharedPtrDeleter(_wrappedConstObject);
        _wrappedConstObject = IntPtr.Zero;
    }
    
    // For IDisposable.
    ~IAudioParameters_Mpeg_Const_Wrapper() {
        // Runs only when Dispose was never called, releasing the native handle during garbage
        // collection.
        Dispose(false);
    }
    
    // This is the object that we are wrapping.
    public IntPtr WrappedConstObject {
        get { return _wrappedConstObject; }
        
    }
    // method GetNumberOfChannelsPerPacket wrapper
    public UInt32 GetNumberOfChannelsPerPacket() {
        UInt32 c_ret_val;
        // The channel count is computed natively. This wrapper adds only the status check and the
        // release of the result.
        garbetoResult pinvoke_result = IAudioParameters_Mpeg_Const_Pinvoke.garbetoCore_IAudioParameters_Mpeg_Const_GetNumberOfChannelsPerPacket(WrappedConstObject, out c_ret_val);
        if (pinvoke_result.success == 0) {
            string message = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(pinvoke_result.msg);
            throw new System.Exception(message);
        }
        Wrapper_Helpers.garbetoResult_Delete(pinvoke_result);
        return c_ret_val;
    }
    // method GetNumberOfSamplesPerPacket wrapper
    public UInt32 GetNumberOfSamplesPerPacket() {
        UInt32 c_ret_val;
        // The sample count per packet is returned exactly as native code filled the out parameter.
        garbetoResult pinvoke_result = IAudioParameters_Mpeg_Const_Pinvoke.garbetoCore_IAudioParameters_Mpeg_Const_GetNumberOfSamplesPerPacket(WrappedConstObject, out c_ret_val);
        if (pinvoke_result.success == 0) {
            string message = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(pinvoke_result.msg);
            throw new System.Exception(message);
        }
        Wrapper_Helpers.garbetoResult_Delete(pinvoke_result);
        return c_ret_val;
    }
    // method GetNumberOfBytesPerPacket wrapper
    public UInt32 GetNumberOfBytesPerPacket() {
        UInt32 c_ret_val;
        // The UInt32 from native code passes through with no conversion or bounds check on the
        // managed side.
        garbetoResult pinvoke_result = IAudioParameters_Mpeg_Const_Pinvoke.garbetoCore_IAudioParameters_Mpeg_Const_GetNumberOfBytesPerPacket(WrappedConstObject, out c_ret_val);
        if (pinvoke_result.success == 0) {
            string message = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(pinvoke_result.msg);
            throw new System.Exception(message);
        }
        Wrapper_Helpers.garbetoResult_Delete(pinvoke_result);
        return c_ret_val;
    }
    // method GetBitRate wrapper
    public UInt32 GetBitRate() {
        UInt32 c_ret_val;
        // GetBitRate and GetBitRatePerChannel are separate native calls. Neither value is derived
        // here from the other, for example by dividing by the channel count.
        garbetoResult pinvoke_result = IAudioParameters_Mpeg_Const_Pinvoke.garbetoCore_IAudioParameters_Mpeg_Const_GetBitRate(WrappedConstObject, out c_ret_val);
        if (pinvoke_result.success == 0) {
            string message = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(pinvoke_result.msg);
            throw new System.Exception(message);
        }
        Wrapper_Helpers.garbetoResult_Delete(pinvoke_result);
        return c_ret_val;
    }
    // method GetBitRatePerChannel wrapper
    public UInt32 GetBitRatePerChannel() {
        UInt32 c_ret_val;
        // A failure message from native code is thrown as is, and the out value is discarded.
        garbetoResult pinvoke_result = IAudioParameters_Mpeg_Const_Pinvoke.garbetoCore_IAudioParameters_Mpeg_Const_GetBitRatePerChannel(WrappedConstObject, out c_ret_val);
        if (pinvoke_result.success == 0) {
            string message = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(pinvoke_result.msg);
            throw new System.Exception(message);
        }
        Wrapper_Helpers.garbetoResult_Delete(pinvoke_result);
        return c_ret_val;
    }
    // method GetAudioCodecFamily wrapper
    public ACodecFamily GetAudioCodecFamily() {
        int c_ret_val;
        garbetoResult pinvoke_result = IAudioParameters_Mpeg_Const_Pinvoke.garbetoCore_IAudioParameters_Mpeg_Const_GetAudioCodecFamily(WrappedConstObject, out c_ret_val);
        // The cast does not validate, so an int with no matching ACodecFamily member still yields
        // an enum value.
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
        // The sample-rate getter uses the same pattern: the status check comes first, and the
        // value is returned only after the result has been released.
        garbetoResult pinvoke_result = IAudioParameters_Mpeg_Const_Pinvoke.garbetoCore_IAudioParameters_Mpeg_Const_GetAudioSampleRate(WrappedConstObject, out c_ret_val);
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
        garbetoResult pinvoke_result = IAudioParameters_Mpeg_Const_Pinvoke.garbetoCore_IAudioParameters_Mpeg_Const_GetPrettyPrint(WrappedConstObject, out cs_ret_val_garbeto);
        // The buffer is copied into a managed string and then freed, even if the call is about to
        // be reported as failed.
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
        // numberOfSpaces goes to native code unchanged. The indentation it produces is decided
        // there.
        garbetoResult pinvoke_result = IAudioParameters_Mpeg_Const_Pinvoke.garbetoCore_IAudioParameters_Mpeg_Const_GetPrettyPrint_numberOfSpaces(WrappedConstObject, out cs_ret_val_garbeto, numberOfSpaces);
        string cs_ret_val = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(cs_ret_val_garbeto.buffer);
        Wrapper_Helpers.garbetoString_Delete(cs_ret_val_garbeto);
        if (pinvoke_result.success == 0) {
            string message = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(pinvoke_result.msg);
            throw new System.Exception(message);
        }
        Wrapper_Helpers.garbetoResult_Delete(pinvoke_result);
        return cs_ret_val;
    }
    // property NumberOfChannelsPerPacket
    public UInt32 NumberOfChannelsPerPacket {
        // Each property read makes a full native call, so it can throw System.Exception just like
        // the method behind it.
        get { return GetNumberOfChannelsPerPacket(); }
        
    }
    // property NumberOfSamplesPerPacket
    public UInt32 NumberOfSamplesPerPacket {
        // Nothing is cached, so reading the property twice crosses into native code twice.
        get { return GetNumberOfSamplesPerPacket(); }
        
    }
    // property NumberOfBytesPerPacket
    public UInt32 NumberOfBytesPerPacket {
        get { return GetNumberOfBytesPerPacket(); }
        
    }
    // property BitRate
    public UInt32 BitRate {
        // BitRate is a direct alias of GetBitRate and shares its failure behaviour.
        get { return GetBitRate(); }
        
    }
    // property BitRatePerChannel
    public UInt32 BitRatePerChannel {
        // BitRatePerChannel comes straight from its own native getter, not from BitRate.
        get { return GetBitRatePerChannel(); }
        
    }
} // class 
} // namespace 
