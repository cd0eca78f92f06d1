/*
 * Binds four native factory functions and exposes them through the public Factories class, which
 * turns the returned handles into managed wrapper objects. Each factory method calls its P/Invoke
 * and wraps returnValue only when it is non-zero. When success is 0 it throws with the native
 * message; otherwise it releases the garbetoResult through Wrapper_Helpers before returning.
 * Optional inputs are passed as their WrappedConstObject handle, or as IntPtr.Zero when null.
 * CreateMediaFile also copies the path into unmanaged UTF-16 memory for the call.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
    // Factories
    internal class Factories_Mutable_Pinvoke
    {
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_Factories_Mutable_CreateGenericParameters(out IntPtr returnValue);
        /// <summary>
        /// otherParams is a const parameters handle, or IntPtr.Zero when the caller passes null.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_Factories_Mutable_CreateGenericParameters_otherParams(out IntPtr returnValue, IntPtr otherParams);
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_Factories_Mutable_CreatePCM48KSingleChannelInfoContainer(out IntPtr returnValue, IntPtr selectedContent);
        /// <summary>
        /// garbetoWString is passed by value, but its buffer points to memory the caller allocates
        /// and must keep alive until the call returns.
        /// </summary>
        [DllImport("garbetoCore.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoCore_Factories_Mutable_CreateMediaFile(out IntPtr returnValue, Int32 wrapperFormat, garbetoWString path);
    }

    public class Factories
    {
        public static IGenericParameters CreateGenericParameters()
        {
            IntPtr returnValue;
            var result = Factories_Mutable_Pinvoke.garbetoCore_Factories_Mutable_CreateGenericParameters(out returnValue);
            IGenericParameters return_Result = null;
            // A zero handle leaves the result null, so a successful call that yields no object
            // returns null instead of throwing.
            if (returnValue != IntPtr.Zero)
            {
                // The new parameters are wrapped as mutable, so the caller can modify them.
                return_Result = new IGenericParameters_Mutable_Wrapper(returnValue);
            }
            // On failure the message is read as ANSI and thrown before garbetoResult_Delete runs,
            // so the result is not released on this path; a handle wrapped just above is also
            // dropped without being returned.
            if (result.success == 0)
            {
                var resultMsg = Marshal.PtrToStringAnsi(result.msg);
                throw new System.Exception(resultMsg);
            }
            // Reached only on success; the result struct is released here after its msg has been
            // ignored.
            Wrapper_Helpers.garbetoResult_Delete(result);
            return return_Result;
        }
        public static IGenericParameters CreateGenericParameters(IGenericParameters_Const otherParams)
        {
            IntPtr returnValue;
            // A null argument becomes IntPtr.Zero instead of an exception; how the native factory
            // treats it is decided there.
            IntPtr ptr_otherParams = IntPtr.Zero;
            if (otherParams != null)
            {
                ptr_otherParams = otherParams.WrappedConstObject;
            }
            var result = Factories_Mutable_Pinvoke.garbetoCore_Factories_Mutable_CreateGenericParameters_otherParams(out returnValue, ptr_otherParams);
            IGenericParameters return_Result = null;
            if (returnValue != IntPtr.Zero)
            {
                return_Result = new IGenericParameters_Mutable_Wrapper(returnValue);
            }
            if (result.success == 0)
            {
                var resultMsg = Marshal.PtrToStringAnsi(result.msg);
                throw new System.Exception(resultMsg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return return_Result;
        }

        /// <summary>
        /// Unlike the parameters factories, this one wraps its handle as const, so the caller gets
        /// a read-only container.
        /// </summary>
        public static IInfoContainer_Const CreatePCM48KSingleChannelInfoContainer(IInfoContainer_Const selectedContent)
        {
            IntPtr returnValue;
            IntPtr ptrSelectedContent = IntPtr.Zero;
            if (selectedContent != null)
            {
                ptrSelectedContent = selectedContent.WrappedConstObject;
            }
            var result = Factories_Mutable_Pinvoke.garbetoCore_Factories_Mutable_CreatePCM48KSingleChannelInfoContainer(out returnValue, ptrSelectedContent);
            IInfoContainer_Const return_Result = null;
            if (returnValue != IntPtr.Zero)
            {
                return_Result = new IInfoContainer_Const_Wrapper(returnValue);
            }
            if (result.success == 0)
            {
                var resultMsg = Marshal.PtrToStringAnsi(result.msg);
                throw new System.Exception(resultMsg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return return_Result;
        }

        public static IMediaFile_Const CreateMediaFile(WrapperFormat wrapperFormat, string path)
        {
            IntPtr returnValue;
            // StringToHGlobalUni allocates a null-terminated UTF-16 copy of path, and a null path
            // gives IntPtr.Zero.
            var param2 = Marshal.StringToHGlobalUni(path);
            garbetoWString param_WString;
            param_WString = new garbetoWString();
            param_WString.buffer = param2;
            // The enum is cast to its Int32 value because the native signature takes a plain
            // integer.
            var result = Factories_Mutable_Pinvoke.garbetoCore_Factories_Mutable_CreateMediaFile(out returnValue, (Int32)wrapperFormat, param_WString);
            IMediaFile_Const return_Result = null;
            if (returnValue != IntPtr.Zero)
            {
                return_Result = new IMediaFile_Const_Wrapper(returnValue);
            }
            // The copy is freed right after the call and before the success check, so it is
            // released on both paths and the native side cannot rely on the pointer once it
            // returns.
            Marshal.FreeHGlobal(param2);
            if (result.success == 0)
            {
                var resultMsg = Marshal.PtrToStringAnsi(result.msg);
                throw new System.Exception(resultMsg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return return_Result;
        }
    }
}
