/*
 * The constructor adopts the given read-only handle; the finalizer releases it if Dispose never
 * ran.
 */
using System;

namespace garbeto {
    partial class IVideoSampleParameters_Const_Wrapper {

        public IVideoSampleParameters_Const_Wrapper(System.IntPtr wrappedConstObject)
        {
            _wrappedConstObject = wrappedConstObject;
        }

        ~IVideoSampleParameters_Const_Wrapper() { Dispose(false); }
    }
} //namespace garbeto
