/*
 * Gives the read-only audio wrapper its constructor, getters and finalizer. Each getter calls one
 * native function with the stored handle and an out slot, then reads the value. When the native
 * success flag is zero, it throws a System.Exception carrying the native message; otherwise it
 * frees the native result and returns the value. After Dispose the stored handle is zero, and that
 * zero is what gets passed to native code.
 */
using System;

namespace garbeto {
    partial class IAudioParameters_Const_Wrapper {

        /// <summary>
        /// Takes over the given handle without copying or checking it; Dispose later releases it,
        /// so the caller must not release it separately.
        /// </summary>
        public IAudioParameters_Const_Wrapper(System.IntPtr wrappedConstObject)
        {
            _wrappedConstObject = wrappedConstObject;
        }

        public ACodecFamily GetAudioCodecFamily()
        {
            System.Int32 dotNetToGarbetoCoreVar1;
            garbetoResult GarbetoCoreReturnVar = IAudioParameters_Const_Pinvoke.garbetoCore_IAudioParameters_Const_GetAudioCodecFamily(WrappedConstObject, out dotNetToGarbetoCoreVar1);
            // The native int is cast to ACodecFamily before the success check; on failure that
            // value is discarded because the exception is thrown first.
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
            garbetoResult GarbetoCoreReturnVar = IAudioParameters_Const_Pinvoke.garbetoCore_IAudioParameters_Const_GetAudioSampleRate(WrappedConstObject, out dotNetToGarbetoCoreVar1);
            if (GarbetoCoreReturnVar.success == 0) {
              System.String GarbetoCoreErrorMsg = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(GarbetoCoreReturnVar.msg);
              throw new System.Exception(GarbetoCoreErrorMsg);
            }
            Wrapper_Helpers.garbetoResult_Delete(GarbetoCoreReturnVar);
            return dotNetToGarbetoCoreVar1;
        }

        public System.String GetPrettyPrint()
        {
            garbetoString dotNetToGarbetoCoreVar1 = new garbetoString();
            garbetoResult GarbetoCoreReturnVar = IAudioParameters_Const_Pinvoke.garbetoCore_IAudioParameters_Const_GetPrettyPrint(WrappedConstObject, out dotNetToGarbetoCoreVar1);
            // PtrToStringAnsi copies the native buffer into a managed string, which is why the
            // buffer can be freed on the next line; the string is freed whether or not the call
            // succeeded.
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
            // Same steps as the overload without arguments, with numberOfSpaces passed unchanged
            // to a separate native entry point that takes it as an extra argument.
            garbetoResult GarbetoCoreReturnVar = IAudioParameters_Const_Pinvoke.garbetoCore_IAudioParameters_Const_GetPrettyPrint_numberOfSpaces(WrappedConstObject, out dotNetToGarbetoCoreVar1, numberOfSpaces);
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
        /// The finalizer runs the same release path as Dispose, since the disposing flag is not
        /// read.
        /// </summary>
        ~IAudioParameters_Const_Wrapper() { Dispose(false); }
    }
} //namespace garbeto
