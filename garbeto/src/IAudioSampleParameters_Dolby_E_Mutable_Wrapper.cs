using System;
using System.Runtime.InteropServices; // for Marshal

namespace garbeto {

// C# proxy / wrapper for garbeto::IAudioSampleParameters_Dolby_E
internal class IAudioSampleParameters_Dolby_E_Mutable_Wrapper: IAudioSampleParameters_Dolby_E, IDisposable {
    private IntPtr _wrappedObject;
    private IntPtr _wrappedConstObject;

    // Constructor.
    public IAudioSampleParameters_Dolby_E_Mutable_Wrapper(System.IntPtr wrappedObject) {
        _wrappedObject = wrappedObject;
        // The const handle is derived once, here, from the mutable one. WrappedConstObject can
        // then stand in wherever a read-only view of the same native object is expected.
        _wrappedConstObject = IAudioSampleParameters_Dolby_E_Mutable_Pinvoke.garbetoCore_garbeto_IAudioSampleParameters_Dolby_E_ConvertMutableToConst(_wrappedObject);
    }
    
    // For IDisposable.
    public void Dispose() {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    // For IDisposable.
    protected virtual void Dispose(bool disposing) {
        // A zero const handle marks this wrapper as disposed. A repeated Dispose, or the finalizer
        // running after it, returns here and releases nothing a second time.
        if (_wrappedConstObject == IntPtr.Zero) {
            return;
        }
        
        IAudioSampleParameters_Dolby_E_Mutable_Pinvoke.garbetoCore_IAudioSampleParameters_Dolby_E_Mutable_SharedPtrDeleter(_wrappedObject);
        _wrappedObject = IntPtr.Zero;
        
        // Each handle has its own deleter call, so both must be released; releasing only one
        // leaves the other held.
        IAudioSampleParameters_Dolby_E_Const_Pinvoke.garbetoCore_IAudioSampleParameters_Dolby_E_Const_SharedPtrDeleter(_wrappedConstObject);
        _wrappedConstObject = IntPtr.Zero;
    }
    
    // For IDisposable.
    ~IAudioSampleParameters_Dolby_E_Mutable_Wrapper() {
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
