/*
 * Gives the read-only video wrapper its constructor, getters and finalizer. Each getter passes the
 * stored read-only handle and an out slot to one native function. When the success flag is zero it
 * throws a System.Exception with the native message; otherwise it frees the native result and
 * returns the value. The three enum getters cast the native int straight to the enum, and the two
 * size getters return the native unsigned value as it is.
 */
using System;

namespace garbeto {
    partial class IVideoParameters_Const_Wrapper {

        /// <summary>
        /// Adopts the given handle as is, with no null check; the wrapper releases it on Dispose,
        /// so it must not be released elsewhere.
        /// </summary>
        public IVideoParameters_Const_Wrapper(System.IntPtr wrappedConstObject)
        {
            _wrappedConstObject = wrappedConstObject;
        }

        public VCodecFamily GetVideoCodecFamily()
        {
            System.Int32 dotNetToGarbetoCoreVar1;
            garbetoResult GarbetoCoreReturnVar = IVideoParameters_Const_Pinvoke.garbetoCore_IVideoParameters_Const_GetVideoCodecFamily(WrappedConstObject, out dotNetToGarbetoCoreVar1);
            // The cast does not check that the int names a defined VCodecFamily member; an
            // undefined number stays as that number inside the enum value.
            garbeto.VCodecFamily DotNetReturnVar = (garbeto.VCodecFamily) dotNetToGarbetoCoreVar1;
            if (GarbetoCoreReturnVar.success == 0) {
              System.String GarbetoCoreErrorMsg = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(GarbetoCoreReturnVar.msg);
              throw new System.Exception(GarbetoCoreErrorMsg);
            }
            Wrapper_Helpers.garbetoResult_Delete(GarbetoCoreReturnVar);
            return DotNetReturnVar;
        }

        public CodecVariant GetCodecVariant()
        {
            System.Int32 dotNetToGarbetoCoreVar1;
            garbetoResult GarbetoCoreReturnVar = IVideoParameters_Const_Pinvoke.garbetoCore_IVideoParameters_Const_GetCodecVariant(WrappedConstObject, out dotNetToGarbetoCoreVar1);
            // Follows the same cast-then-check order as GetVideoCodecFamily, here for
            // CodecVariant.
            garbeto.CodecVariant DotNetReturnVar = (garbeto.CodecVariant) dotNetToGarbetoCoreVar1;
            if (GarbetoCoreReturnVar.success == 0) {
              System.String GarbetoCoreErrorMsg = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(GarbetoCoreReturnVar.msg);
              throw new System.Exception(GarbetoCoreErrorMsg);
            }
            Wrapper_Helpers.garbetoResult_Delete(GarbetoCoreReturnVar);
            return DotNetReturnVar;
        }

        public VideoChroma GetVideoChroma()
        {
            System.Int32 dotNetToGarbetoCoreVar1;
            garbetoResult GarbetoCoreReturnVar = IVideoParameters_Const_Pinvoke.garbetoCore_IVideoParameters_Const_GetVideoChroma(WrappedConstObject, out dotNetToGarbetoCoreVar1);
            garbeto.VideoChroma DotNetReturnVar = (garbeto.VideoChroma) dotNetToGarbetoCoreVar1;
            if (GarbetoCoreReturnVar.success == 0) {
              System.String GarbetoCoreErrorMsg = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(GarbetoCoreReturnVar.msg);
              throw new System.Exception(GarbetoCoreErrorMsg);
            }
            Wrapper_Helpers.garbetoResult_Delete(GarbetoCoreReturnVar);
            return DotNetReturnVar;
        }

        public System.UInt32 GetVideoStoredWidth()
        {
            System.UInt32 dotNetToGarbetoCoreVar1;
            // The width comes back through the out parameter; on failure it is never returned,
            // because the exception leaves the method first.
            garbetoResult GarbetoCoreReturnVar = IVideoParameters_Const_Pinvoke.garbetoCore_IVideoParameters_Const_GetVideoStoredWidth(WrappedConstObject, out dotNetToGarbetoCoreVar1);
            if (GarbetoCoreReturnVar.success == 0) {
              System.String GarbetoCoreErrorMsg = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(GarbetoCoreReturnVar.msg);
              throw new System.Exception(GarbetoCoreErrorMsg);
            }
            Wrapper_Helpers.garbetoResult_Delete(GarbetoCoreReturnVar);
            return dotNetToGarbetoCoreVar1;
        }

        public System.UInt32 GetVideoStoredHeight()
        {
            System.UInt32 dotNetToGarbetoCoreVar1;
            // Read the same way as the width, through its own native function.
            garbetoResult GarbetoCoreReturnVar = IVideoParameters_Const_Pinvoke.garbetoCore_IVideoParameters_Const_GetVideoStoredHeight(WrappedConstObject, out dotNetToGarbetoCoreVar1);
            if (GarbetoCoreReturnVar.success == 0) {
              System.String GarbetoCoreErrorMsg = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(GarbetoCoreReturnVar.msg);
              throw new System.Exception(GarbetoCoreErrorMsg);
            }
            Wrapper_Helpers.garbetoResult_Delete(GarbetoCoreReturnVar);
            return dotNetToGarbetoCoreVar1;
        }

        /// <summary>
        /// Only the overload with numberOfSpaces exists here; the value goes to the native
        /// GetPrettyPrint function as an extra argument.
        /// </summary>
        public System.String GetPrettyPrint(System.UInt32 numberOfSpaces)
        {
            garbetoString dotNetToGarbetoCoreVar1 = new garbetoString();
            garbetoResult GarbetoCoreReturnVar = IVideoParameters_Const_Pinvoke.garbetoCore_IVideoParameters_Const_GetPrettyPrint(WrappedConstObject, out dotNetToGarbetoCoreVar1, numberOfSpaces);
            // The managed string is copied out before the native buffer is freed, and the buffer
            // is freed even when the call failed, before the exception is thrown.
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
        /// Runs the same release path as Dispose when the object is collected undisposed.
        /// </summary>
        ~IVideoParameters_Const_Wrapper() { Dispose(false); }
    }
} //namespace garbeto
