using System;
using System.Runtime.InteropServices; // for Marshal

namespace garbeto {

// C# proxy / wrapper for garbeto::IAudioSampleParameters_MP3
internal class IAudioSampleParameters_MP3_Mutable_Wrapper: IAudioSampleParameters_MP3, IDisposable {
    private IntPtr _wrappedObject;
    private IntPtr _wrappedConstObject;

    // Constructor.
    public IAudioSampleParameters_MP3_Mutable_Wrapper(System.IntPtr wrappedObject) {
        _wrappedObject = wrappedObject;
        // The const handle is derived once from the mutable one. Both refer to one native object,
        // yet each is released separately on Dispose.
        _wrappedConstObject = IAudioSampleParameters_MP3_Mutable_Pinvoke.garbetoCore_garbeto_IAudioSampleParameters_MP3_ConvertMutableToConst(_wrappedObject);
    }
    
    // For IDisposable.
    public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    // For IDisposable.
    protected virtual void Dispose(bool disposing) {
        // A zero const handle marks the wrapper as disposed. Both handles are cleared together, so
        // one test covers both.
        if (_wrappedConstObject == IntPtr.Zero) {
            return;
        }
        
        IAudioSampleParameters_MP3_Mutable_Pinvoke.garbetoCore_IAudioSampleParameters_MP3_Mutable_SharedPtrDeleter(_wrappedObject);
        _wrappedObject = IntPtr.Zero;
        
        IAudioSampleParameters_MP3_Const_Pinvoke.garbetoCore_IAudioSampleParameters_MP3_Const_SharedPtrDeleter(_wrappedConstObject);
        _wrappedConstObject = IntPtr.Zero;
    }
    
    // For IDisposable.
    ~IAudioSampleParameters_MP3_Mutable_Wrapper() {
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
} // class 
} // namespace 
