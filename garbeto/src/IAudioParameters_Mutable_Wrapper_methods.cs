/*
 * Supplies the mutable audio wrapper's constructor, setter, comparison, copy, getters and
 * finalizer. Every method calls a native function on the mutable handle. When the returned success
 * flag is zero, it throws a System.Exception holding the native message; otherwise it frees the
 * native result. IsEqual and CopyFrom read the other object only through its WrappedConstObject,
 * so any IAudioParameters_Const implementation, read-only or mutable, can be passed.
 */
using System;

namespace garbeto {
    partial class IAudioParameters_Mutable_Wrapper {

        /// <summary>
        /// Stores the given mutable handle and asks native code for a read-only handle to the same
        /// object; Dispose later releases both, so the caller hands over ownership of the handle.
        /// </summary>
        public IAudioParameters_Mutable_Wrapper(System.IntPtr wrappedObject)
        {
            _wrappedObject = wrappedObject;
            // Needs _wrappedObject set on the line above, since the conversion reads it; the
            // result is what WrappedConstObject returns to other wrappers.
            _wrappedConstObject = IAudioParameters_Mutable_Pinvoke.garbetoCore_garbeto_IAudioParameters_ConvertMutableToConst(_wrappedObject);
        }

        public void SetAudioSampleRate(System.UInt32 audioSampleRate)
        {
            // The sample rate is passed unchanged; the wrapper checks no range itself, and a
            // native failure surfaces as the thrown exception.
            garbetoResult GarbetoCoreReturnVar = IAudioParameters_Mutable_Pinvoke.garbetoCore_IAudioParameters_Mutable_SetAudioSampleRate(WrappedObject, audioSampleRate);
            if (GarbetoCoreReturnVar.success == 0) {
              System.String GarbetoCoreErrorMsg = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(GarbetoCoreReturnVar.msg);
              throw new System.Exception(GarbetoCoreErrorMsg);
            }
            Wrapper_Helpers.garbetoResult_Delete(GarbetoCoreReturnVar);
        }

        public System.Boolean IsEqual(
            IAudioParameters_Const other)
        {
            System.Boolean DotNetReturnVar;
            System.Int32 dotNetToGarbetoCoreVar1;
            System.IntPtr dotNetToGarbetoCoreVar2 = System.IntPtr.Zero;
            // A null other is sent to native code as a zero pointer rather than raising a .NET
            // exception here.
            if (other != null) {
              dotNetToGarbetoCoreVar2 = other.WrappedConstObject;
            }
            garbetoResult GarbetoCoreReturnVar = IAudioParameters_Mutable_Pinvoke.garbetoCore_IAudioParameters_Mutable_IsEqual(WrappedObject, out dotNetToGarbetoCoreVar1, dotNetToGarbetoCoreVar2);
            // Native code reports equality as an int, and any nonzero value maps to true, so 1
            // gives true and 0 gives false. The conversion happens before the success check and is
            // dropped if the call failed.
            DotNetReturnVar = (0 != dotNetToGarbetoCoreVar1);
            if (GarbetoCoreReturnVar.success == 0) {
              System.String GarbetoCoreErrorMsg = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(GarbetoCoreReturnVar.msg);
              throw new System.Exception(GarbetoCoreErrorMsg);
            }
            Wrapper_Helpers.garbetoResult_Delete(GarbetoCoreReturnVar);
            return DotNetReturnVar;
        }

        public ACodecFamily GetAudioCodecFamily()
        {
            System.Int32 dotNetToGarbetoCoreVar1;
            // Unlike the read-only wrapper, the getters here read through the mutable handle, not
            // the read-only one.
            garbetoResult GarbetoCoreReturnVar = IAudioParameters_Mutable_Pinvoke.garbetoCore_IAudioParameters_Mutable_GetAudioCodecFamily(WrappedObject, out dotNetToGarbetoCoreVar1);
            garbeto.ACodecFamily DotNetReturnVar = (garbeto.ACodecFamily) dotNetToGarbetoCoreVar1;
            if (GarbetoCoreReturnVar.success == 0) {
              System.String GarbetoCoreErrorMsg = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(GarbetoCoreReturnVar.msg);
              throw new System.Exception(GarbetoCoreErrorMsg);
            }
            Wrapper_Helpers.garbetoResult_Delete(GarbetoCoreReturnVar);
            return DotNetReturnVar;
        }

        public System.UInt32 GetAudioSampleRate()
        {
            System.UInt32 dotNetToGarbetoCoreVar1;
            garbetoResult GarbetoCoreReturnVar = IAudioParameters_Mutable_Pinvoke.garbetoCore_IAudioParameters_Mutable_GetAudioSampleRate(WrappedObject, out dotNetToGarbetoCoreVar1);
            if (GarbetoCoreReturnVar.success == 0) {
              System.String GarbetoCoreErrorMsg = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(GarbetoCoreReturnVar.msg);
              throw new System.Exception(GarbetoCoreErrorMsg);
            }
            Wrapper_Helpers.garbetoResult_Delete(GarbetoCoreReturnVar);
            return dotNetToGarbetoCoreVar1;
        }

        public void CopyFrom(
            IAudioParameters_Const frame)
        {
            System.IntPtr dotNetToGarbetoCoreVar1 = System.IntPtr.Zero;
            // As in IsEqual, a null source becomes a zero pointer; the source is read through its
            // read-only handle, while the target is this wrapper's mutable handle.
            if (frame != null) {
              dotNetToGarbetoCoreVar1 = frame.WrappedConstObject;
            }
            garbetoResult GarbetoCoreReturnVar = IAudioParameters_Mutable_Pinvoke.garbetoCore_IAudioParameters_Mutable_CopyFrom(WrappedObject, dotNetToGarbetoCoreVar1);
            if (GarbetoCoreReturnVar.success == 0) {
              System.String GarbetoCoreErrorMsg = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(GarbetoCoreReturnVar.msg);
              throw new System.Exception(GarbetoCoreErrorMsg);
            }
            Wrapper_Helpers.garbetoResult_Delete(GarbetoCoreReturnVar);
        }

        public System.String GetPrettyPrint()
        {
            garbetoString dotNetToGarbetoCoreVar1 = new garbetoString();
            garbetoResult GarbetoCoreReturnVar = IAudioParameters_Mutable_Pinvoke.garbetoCore_IAudioParameters_Mutable_GetPrettyPrint(WrappedObject, out dotNetToGarbetoCoreVar1);
            // The managed copy of the buffer is taken before the native string is freed on the
            // next line; reversing these two steps would read freed memory.
            System.String DotNetReturnVar = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(dotNetToGarbetoCoreVar1.buffer);
            Wrapper_Helpers.garbetoString_Delete(dotNetToGarbetoCoreVar1);
            if (GarbetoCoreReturnVar.success == 0) {
              System.String GarbetoCoreErrorMsg = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(GarbetoCoreReturnVar.msg);
              throw new System.Exception(GarbetoCoreErrorMsg);
            }
            Wrapper_Helpers.garbetoResult_Delete(GarbetoCoreReturnVar);
            return DotNetReturnVar;
        }

        public System.String GetPrettyPrint(System.UInt32 numberOfSpaces)
        {
            garbetoString dotNetToGarbetoCoreVar1 = new garbetoString();
            // Same sequence as the overload above, with numberOfSpaces forwarded unchanged to the
            // native entry point that accepts it.
            garbetoResult GarbetoCoreReturnVar = IAudioParameters_Mutable_Pinvoke.garbetoCore_IAudioParameters_Mutable_GetPrettyPrint_numberOfSpaces(WrappedObject, out dotNetToGarbetoCoreVar1, numberOfSpaces);
            System.String DotNetReturnVar = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(dotNetToGarbetoCoreVar1.buffer);
            Wrapper_Helpers.garbetoString_Delete(dotNetToGarbetoCoreVar1);
            if (GarbetoCoreReturnVar.success == 0) {
              System.String GarbetoCoreErrorMsg = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(GarbetoCoreReturnVar.msg);
              throw new System.Exception(GarbetoCoreErrorMsg);
            }
            Wrapper_Helpers.garbetoResult_Delete(GarbetoCoreReturnVar);
            return DotNetReturnVar;
        }

        /// <summary>
        /// Releases both handles if Dispose was never called; Dispose suppresses this finalizer
        /// once it has run.
        /// </summary>
        ~IAudioParameters_Mutable_Wrapper() { Dispose(false); }
    }
} //namespace garbeto
