/*
 * The constructor stores the mutable handle and gets its read-only counterpart from native code;
 * the finalizer frees both if Dispose was not called.
 */
using System;

namespace garbeto {
    partial class IVideoSampleParameters_Mutable_Wrapper {

        public IVideoSampleParameters_Mutable_Wrapper(System.IntPtr wrappedObject)
        {
            _wrappedObject = wrappedObject;
            _wrappedConstObject = IVideoSampleParameters_Mutable_Pinvoke.garbetoCore_garbeto_IVideoSampleParameters_ConvertMutableToConst(_wrappedObject);
        }

        ~IVideoSampleParameters_Mutable_Wrapper() { Dispose(false); }
    }
} //namespace garbeto
