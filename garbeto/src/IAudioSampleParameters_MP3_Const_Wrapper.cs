using System;
using System.Runtime.InteropServices; // for Marshal

namespace garbeto {

// C# proxy / wrapper for garbeto::IAudioSampleParameters_MP3
internal class IAudioSampleParameters_MP3_Const_Wrapper: IAudioSampleParameters_MP3_Const, IDisposable {
    /// <summary>
    /// This wrapper holds only a const handle and offers no parameter accessors, only the handle
    /// and its release.
    /// </summary>
    private IntPtr _wrappedConstObject;

    // Constructor.
    public IAudioSampleParameters_MP3_Const_Wrapper(System.IntPtr wrappedConstObject) {
        _wrappedConstObject = wrappedConstObject;
    }
    
    // For IDisposable.
    public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    // For IDisposable.
    protected virtual void Dispose(bool disposing) {
        // Zero means already released, so a repeated Dispose call makes no second deleter call.
        if (_wrappedConstObject == IntPtr.Zero) {
            return;
        }
        
        IAudioSampleParameters_MP3_Const_Pinvoke.garbetoCore_IAudioSampleParameters_MP3_Const_SharedPtrDeleter(_wrappedConstObject);
        _wrappedConstObject = IntPtr.Zero;
    }
    
    // For IDisposable.
    ~IAudioSampleParameters_MP3_Const_Wrapper() {
        Dispose(false);
    }
    
    // This is the object that we are wrapping.
    public IntPtr WrappedConstObject {
        get { return _wrappedConstObject; }
        
    }
} // class 
} // namespace 
