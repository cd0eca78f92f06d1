/*
 * The constructor keeps the given mutable handle and obtains the matching read-only handle from
 * native code; the finalizer releases both when Dispose was skipped.
 */
using System;

namespace garbeto {
    partial class IAudioSampleParameters_Mutable_Wrapper {

        public IAudioSampleParameters_Mutable_Wrapper(System.IntPtr wrappedObject)
        {
            _wrappedObject = wrappedObject;
            _wrappedConstObject = IAudioSampleParameters_Mutable_Pinvoke.garbetoCore_garbeto_IAudioSampleParameters_ConvertMutableToConst(_wrappedObject);
        }

        ~IAudioSampleParameters_Mutable_Wrapper() { Dispose(false); }
    }
} //namespace garbeto
