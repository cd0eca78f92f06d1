/*
 * Wraps a native mutable sample container handle plus a const handle derived from it, so one
 * object implements both container interfaces. The audio and video lookups call the mutable native
 * entry points with the mutable handle and pass filter parameters as their const handles. Each
 * lookup then copies the returned pointer vector into a managed array of read-only sample
 * wrappers, frees the vector and checks the call status. Dispose or the finalizer releases both
 * handles, each with its own deleter.
 */
using System;
using System.Runtime.InteropServices;
namespace garbeto
{
    
    /// <summary>
    /// Implements both ISampleContainer and ISampleContainer_Const, so an instance can be handed to
    /// code that expects either interface.
    /// </summary>
    internal class ISampleContainer_Mutable_Wrapper : ISampleContainer, ISampleContainer_Const, IDisposable
    {
        
        private IntPtr _wrappedObject;
        
        /// <summary>
        /// Const view of the same container, created in the constructor from the mutable handle; it
        /// is zero once disposed.
        /// </summary>
        private IntPtr _wrappedConstObject;
        
        public ISampleContainer_Mutable_Wrapper(IntPtr wrappedObject)
        {
            this._wrappedObject = wrappedObject;
            // ConvertMutableToConst yields a second native handle. Both handles stay alive until
            // Dispose and are released separately.
            this._wrappedConstObject = ISampleContainer_Mutable_Pinvoke.garbetoCore_garbeto_ISampleContainer_ConvertMutableToConst(_wrappedObject);
        }
        
        public void Dispose()
        {
            this.Dispose(true);
            // Both handles are released by the call above, so suppressing the finalizer prevents a
            // second release attempt.
            GC.SuppressFinalize(this);
        }
        
        protected virtual void Dispose(bool disposing)
        {
            // The const handle alone serves as the disposed flag, because both fields are zeroed
            // together. A second Dispose, or the finalizer after Dispose, returns here.
            if ((this._wrappedConstObject == IntPtr.Zero))
            {
                return;
            }
            // The mutable handle is deleted before the const one, and each goes through the
            // deleter of its own kind.
            ISampleContainer_Mutable_Pinvoke.garbetoCore_ISampleContainer_Mutable_SharedPtrDeleter(_wrappedObject);
            this._wrappedObject = IntPtr.Zero;
            ISampleContainer_Const_Pinvoke.garbetoCore_ISampleContainer_Const_SharedPtrDeleter(_wrappedConstObject);
            this._wrappedConstObject = IntPtr.Zero;
        }
        
        ~ISampleContainer_Mutable_Wrapper()
        {
            this.Dispose(false);
        }
        
        /// <summary>
        /// Raw mutable handle, the one every lookup in this class passes to the native side.
        /// </summary>
        public IntPtr WrappedObject
        {
            get
            {
                return this._wrappedObject;
            }
        }
        
        /// <summary>
        /// Refers to the const handle made at construction, for use where read-only input is
        /// expected.
        /// </summary>
        public IntPtr WrappedConstObject
        {
            get
            {
                return this._wrappedConstObject;
            }
        }
        
        /// <summary>
        /// Get an array of AudioSamples which satisfy the given parameters. The
        /// container retains ownership of all of the samples. Returns an empty array if
        /// no AudioSample is found which satisfies the given parameters.
        /// </summary>
        public IAudioSample_Const[] GetAudioSampleList(IAudioParameters_Const parameters, IAudioParameters_Const incompatible_parameters)
        {
            garbetoVoidPtrVector sampleList = new garbetoVoidPtrVector();
            // new IntPtr() is zero, so a null filter reaches the native call as a zero pointer,
            // while a non-null filter contributes its const handle.
            IntPtr arg_parameters_native = new IntPtr();
            if ((parameters != null))
            {
                arg_parameters_native = parameters.WrappedConstObject;
            }
            IntPtr arg_incompatible_parameters_native = new IntPtr();
            if ((incompatible_parameters != null))
            {
                arg_incompatible_parameters_native = incompatible_parameters.WrappedConstObject;
            }
            // Uses the mutable handle and the mutable native entry point, yet the results are
            // still wrapped as read-only samples.
            garbetoResult ret = ISampleContainer_Mutable_Pinvoke.garbetoCore_ISampleContainer_Mutable_GetAudioSampleList_parameters_incompatible_parameters(this.WrappedObject, out sampleList, arg_parameters_native, arg_incompatible_parameters_native);
            // Example: a native size of 2 copies two pointer values from sampleList.buffer into
            // temp_sampleList. A size of 0 skips Marshal.Copy and returns an empty array.
            IntPtr[] temp_sampleList = new IntPtr[sampleList.size];
            if (sampleList.size > 0)
                Marshal.Copy(sampleList.buffer, temp_sampleList, 0, sampleList.size);
            IAudioSample_Const[] returnVal = new IAudioSample_Const[sampleList.size];
            for (
            int i = 0; (i < returnVal.Length); i = (i + 1))
            {
                // Each zero entry becomes a null element, so the result keeps the native length
                // and order.
                if ((temp_sampleList[i] == IntPtr.Zero))
                {
                    returnVal[i] = null;
                }
                else
                {
                    returnVal[i] = new IAudioSample_Const_Wrapper(temp_sampleList[i]);
                }
            }
            // This runs before the status check, so the vector is freed whether or not the native
            // call succeeded.
            Wrapper_Helpers.garbetoVoidPtrVector_Delete(sampleList);
            // On a zero success flag, the message pointer is read as an ANSI string and thrown; on
            // success, the result struct is deleted through Wrapper_Helpers.
            if ((ret.success == 0))
            {
                string exceptionMessage = Marshal.PtrToStringAnsi(ret.msg);
                throw new Exception(exceptionMessage);
            }
            else
            {
                Wrapper_Helpers.garbetoResult_Delete(ret);
            }
            return returnVal;
        }
        
        /// <summary>
        /// Get an array of AudioSamples which satisfy the given parameters, ignoring
        /// other parameters which may be set. The container retains ownership of all of
        /// the samples. Returns an empty array if no AudioSample is found which satisfies
        /// the given parameters.
        /// </summary>
        public IAudioSample_Const[] GetAudioSampleList(IAudioParameters_Const parameters)
        {
            garbetoVoidPtrVector sampleList = new garbetoVoidPtrVector();
            IntPtr arg_parameters_native = new IntPtr();
            if ((parameters != null))
            {
                arg_parameters_native = parameters.WrappedConstObject;
            }
            // Single-filter variant: only the parameters handle goes to the native side, and it is
            // zero when parameters is null.
            garbetoResult ret = ISampleContainer_Mutable_Pinvoke.garbetoCore_ISampleContainer_Mutable_GetAudioSampleList_parameters(this.WrappedObject, out sampleList, arg_parameters_native);
            IntPtr[] temp_sampleList = new IntPtr[sampleList.size];
            if (sampleList.size > 0)
                Marshal.Copy(sampleList.buffer, temp_sampleList, 0, sampleList.size);
            IAudioSample_Const[] returnVal = new IAudioSample_Const[sampleList.size];
            for (
            int i = 0; (i < returnVal.Length); i = (i + 1))
            {
                if ((temp_sampleList[i] == IntPtr.Zero))
                {
                    returnVal[i] = null;
                }
                else
                {
                    returnVal[i] = new IAudioSample_Const_Wrapper(temp_sampleList[i]);
                }
            }
            Wrapper_Helpers.garbetoVoidPtrVector_Delete(sampleList);
            if ((ret.success == 0))
            {
                string exceptionMessage = Marshal.PtrToStringAnsi(ret.msg);
                throw new Exception(exceptionMessage);
            }
            else
            {
                Wrapper_Helpers.garbetoResult_Delete(ret);
            }
            return returnVal;
        }
        
        /// <summary>
        /// Get an array of all the contained AudioSamples. The container retains
        /// ownership of all of the samples.
        /// </summary>
        public IAudioSample_Const[] GetAudioSampleList()
        {
            garbetoVoidPtrVector sampleList = new garbetoVoidPtrVector();
            // Unfiltered audio lookup with the mutable handle; copying, wrapping and cleanup
            // follow the same order as the filtered lookups.
            garbetoResult ret = ISampleContainer_Mutable_Pinvoke.garbetoCore_ISampleContainer_Mutable_GetAudioSampleList(this.WrappedObject, out sampleList);
            IntPtr[] temp_sampleList = new IntPtr[sampleList.size];
            if (sampleList.size > 0)
                Marshal.Copy(sampleList.buffer, temp_sampleList, 0, sampleList.size);
            IAudioSample_Const[] returnVal = new IAudioSample_Const[sampleList.size];
            for (
            int i = 0; (i < returnVal.Length); i = (i + 1))
            {
                if ((temp_sampleList[i] == IntPtr.Zero))
                {
                    returnVal[i] = null;
                }
                else
                {
                    returnVal[i] = new IAudioSample_Const_Wrapper(temp_sampleList[i]);
                }
            }
            // Freed here regardless of the status that is checked next.
            Wrapper_Helpers.garbetoVoidPtrVector_Delete(sampleList);
            if ((ret.success == 0))
            {
                string exceptionMessage = Marshal.PtrToStringAnsi(ret.msg);
                throw new Exception(exceptionMessage);
            }
            else
            {
                Wrapper_Helpers.garbetoResult_Delete(ret);
            }
            return returnVal;
        }
        
        /// <summary>
        /// Get an array of VideoSamples which satisfy the given parameters. The
        /// container retains ownership of all of the samples. Returns an empty array if
        /// no VideoSample is found which satisfies the given parameters.
        /// </summary>
        public IVideoSample_Const[] GetVideoSampleList(IVideoParameters_Const parameters, IVideoParameters_Const incompatible_parameters)
        {
            garbetoVoidPtrVector sampleList = new garbetoVoidPtrVector();
            IntPtr arg_parameters_native = new IntPtr();
            if ((parameters != null))
            {
                arg_parameters_native = parameters.WrappedConstObject;
            }
            IntPtr arg_incompatible_parameters_native = new IntPtr();
            if ((incompatible_parameters != null))
            {
                arg_incompatible_parameters_native = incompatible_parameters.WrappedConstObject;
            }
            // Video lookup with both filters passed as IVideoParameters_Const handles; non-zero
            // entries become IVideoSample_Const_Wrapper objects.
            garbetoResult ret = ISampleContainer_Mutable_Pinvoke.garbetoCore_ISampleContainer_Mutable_GetVideoSampleList_parameters_incompatible_parameters(this.WrappedObject, out sampleList, arg_parameters_native, arg_incompatible_parameters_native);
            IntPtr[] temp_sampleList = new IntPtr[sampleList.size];
            if (sampleList.size > 0)
                Marshal.Copy(sampleList.buffer, temp_sampleList, 0, sampleList.size);
            IVideoSample_Const[] returnVal = new IVideoSample_Const[sampleList.size];
            for (
            int i = 0; (i < returnVal.Length); i = (i + 1))
            {
                // Zero entries map to null elements, matching the audio lookups.
                if ((temp_sampleList[i] == IntPtr.Zero))
                {
                    returnVal[i] = null;
                }
                else
                {
                    returnVal[i] = new IVideoSample_Const_Wrapper(temp_sampleList[i]);
                }
            }
            Wrapper_Helpers.garbetoVoidPtrVector_Delete(sampleList);
            if ((ret.success == 0))
            {
                string exceptionMessage = Marshal.PtrToStringAnsi(ret.msg);
                throw new Exception(exceptionMessage);
            }
            else
            {
                Wrapper_Helpers.garbetoResult_Delete(ret);
            }
            return returnVal;
        }
        
        /// <summary>
        /// Get an array of VideoSamples which satisfy the given parameters, ignoring
        /// other parameters which may be set. The container retains ownership of all of
        /// the samples. Returns an empty array if no VideoSample is found which satisfies
        /// the given parameters.
        /// </summary>
        public IVideoSample_Const[] GetVideoSampleList(IVideoParameters_Const parameters)
        {
            garbetoVoidPtrVector sampleList = new garbetoVoidPtrVector();
            IntPtr arg_parameters_native = new IntPtr();
            if ((parameters != null))
            {
                arg_parameters_native = parameters.WrappedConstObject;
            }
            // Only the required video parameters are sent, and a null argument arrives on the
            // native side as a zero pointer.
            garbetoResult ret = ISampleContainer_Mutable_Pinvoke.garbetoCore_ISampleContainer_Mutable_GetVideoSampleList_parameters(this.WrappedObject, out sampleList, arg_parameters_native);
            IntPtr[] temp_sampleList = new IntPtr[sampleList.size];
            if (sampleList.size > 0)
                Marshal.Copy(sampleList.buffer, temp_sampleList, 0, sampleList.size);
            IVideoSample_Const[] returnVal = new IVideoSample_Const[sampleList.size];
            for (
            int i = 0; (i < returnVal.Length); i = (i + 1))
            {
                if ((temp_sampleList[i] == IntPtr.Zero))
                {
                    returnVal[i] = null;
                }
                else
                {
                    returnVal[i] = new IVideoSample_Const_Wrapper(temp_sampleList[i]);
                }
            }
            Wrapper_Helpers.garbetoVoidPtrVector_Delete(sampleList);
            if ((ret.success == 0))
            {
                string exceptionMessage = Marshal.PtrToStringAnsi(ret.msg);
                throw new Exception(exceptionMessage);
            }
            else
            {
                Wrapper_Helpers.garbetoResult_Delete(ret);
            }
            return returnVal;
        }
        
        /// <summary>
        /// Get an array of all the contained VideoSamples. The container retains
        /// ownership of all of the samples.
        /// </summary>
        public IVideoSample_Const[] GetVideoSampleList()
        {
            garbetoVoidPtrVector sampleList = new garbetoVoidPtrVector();
            // Unfiltered video lookup: the vector is read and freed, and only then is the status
            // checked.
            garbetoResult ret = ISampleContainer_Mutable_Pinvoke.garbetoCore_ISampleContainer_Mutable_GetVideoSampleList(this.WrappedObject, out sampleList);
            IntPtr[] temp_sampleList = new IntPtr[sampleList.size];
            if (sampleList.size > 0)
                Marshal.Copy(sampleList.buffer, temp_sampleList, 0, sampleList.size);
            // Example: for a native size of 4 with entries {p1, p2, 0, p4}, the result holds three
            // wrappers and a null in slot 2.
            IVideoSample_Const[] returnVal = new IVideoSample_Const[sampleList.size];
            for (
            int i = 0; (i < returnVal.Length); i = (i + 1))
            {
                if ((temp_sampleList[i] == IntPtr.Zero))
                {
                    returnVal[i] = null;
                }
                else
                {
                    returnVal[i] = new IVideoSample_Const_Wrapper(temp_sampleList[i]);
                }
            }
            Wrapper_Helpers.garbetoVoidPtrVector_Delete(sampleList);
            if ((ret.success == 0))
            {
                string exceptionMessage = Marshal.PtrToStringAnsi(ret.msg);
                throw new Exception(exceptionMessage);
            }
            else
            {
                Wrapper_Helpers.garbetoResult_Delete(ret);
            }
            return returnVal;
        }
    }
}
