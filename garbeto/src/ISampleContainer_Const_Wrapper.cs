/*
 * Wraps a native read-only sample container handle and exposes lookups that return its audio and
 * video samples as arrays of managed wrappers. Each lookup passes the container handle and any
 * filter parameter handles to a native function that fills a pointer vector. The vector's entries
 * are copied into a managed IntPtr array, each non-zero entry is wrapped, and the vector is freed
 * before the call status is checked. A failed status turns its ANSI message into an exception, and
 * the container handle is released once by Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;
namespace garbeto
{
    
    /// <summary>
    /// Holds a single const handle and no mutable one, so only the const native entry points are
    /// used.
    /// </summary>
    internal class ISampleContainer_Const_Wrapper : ISampleContainer_Const, IDisposable
    {
        
        private IntPtr _wrappedConstObject;
        
        public ISampleContainer_Const_Wrapper(IntPtr wrappedConstObject)
        {
            this._wrappedConstObject = wrappedConstObject;
        }
        
        public void Dispose()
        {
            this.Dispose(true);
            // The handle was released just above, so suppressing the finalizer keeps it from being
            // deleted a second time when the object is collected.
            GC.SuppressFinalize(this);
        }
        
        protected virtual void Dispose(bool disposing)
        {
            // This guard makes repeated disposal a no-op once the handle is zeroed. The disposing
            // flag is not consulted, so the finalizer and an explicit Dispose take the same path.
            if((this._wrappedConstObject == IntPtr.Zero))
            {
                return;
            }
            ISampleContainer_Const_Pinvoke.garbetoCore_ISampleContainer_Const_SharedPtrDeleter(_wrappedConstObject);
            this._wrappedConstObject = IntPtr.Zero;
        }
        
        ~ISampleContainer_Const_Wrapper()
        {
            this.Dispose(false);
        }
        
        /// <summary>
        /// Returns the raw native handle, the same kind of value this class reads from parameter
        /// objects when building native arguments.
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
            // A null filter is sent as a zero pointer, since new IntPtr() is zero; otherwise the
            // parameter object's const handle is passed.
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
            // The native call fills sampleList with a buffer of pointers and its element count and
            // returns status separately. The vector is read before that status is checked.
            garbetoResult ret = ISampleContainer_Const_Pinvoke.garbetoCore_ISampleContainer_Const_GetAudioSampleList_parameters_incompatible_parameters(this.WrappedConstObject, out sampleList, arg_parameters_native, arg_incompatible_parameters_native);
            // Example: a size of 3 allocates three slots and copies three pointer values from
            // sampleList.buffer. A size of 0 yields an empty array and skips Marshal.Copy, so the
            // buffer is never read.
            IntPtr[] temp_sampleList = new IntPtr[sampleList.size];
            if (sampleList.size > 0)
                Marshal.Copy(sampleList.buffer, temp_sampleList, 0, sampleList.size);
            IAudioSample_Const[] returnVal = new IAudioSample_Const[sampleList.size];
            for (
            int i = 0; (i < returnVal.Length); i = (i + 1))
            {
                // A zero entry stays null in the result instead of being wrapped. For copied
                // pointers {p1, 0, p3}, the result is {wrapper(p1), null, wrapper(p3)}.
                if ((temp_sampleList[i] == IntPtr.Zero))
                {
                    returnVal[i] = null;
                }
                else
                {
                    returnVal[i] = new IAudioSample_Const_Wrapper(temp_sampleList[i]);
                }
            }
            // This runs before the status check, so the pointer vector is freed on both the
            // success and the failure path. The copied pointer values live on in the wrappers.
            Wrapper_Helpers.garbetoVoidPtrVector_Delete(sampleList);
            // A zero success flag means ret.msg holds an ANSI C string used as the exception text;
            // otherwise the result struct is released through Wrapper_Helpers.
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
            // Same flow as the two-filter overload, but only the required-parameters handle is
            // sent; a null parameters argument goes through as a zero pointer.
            garbetoResult ret = ISampleContainer_Const_Pinvoke.garbetoCore_ISampleContainer_Const_GetAudioSampleList_parameters(this.WrappedConstObject, out sampleList, arg_parameters_native);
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
            // Only the container handle is passed. Unwrapping, freeing and status handling match
            // the filtered overloads.
            garbetoResult ret = ISampleContainer_Const_Pinvoke.garbetoCore_ISampleContainer_Const_GetAudioSampleList(this.WrappedConstObject, out sampleList);
            IntPtr[] temp_sampleList = new IntPtr[sampleList.size];
            if (sampleList.size > 0)
                Marshal.Copy(sampleList.buffer, temp_sampleList, 0, sampleList.size);
            IAudioSample_Const[] returnVal = new IAudioSample_Const[sampleList.size];
            for (
            int i = 0; (i < returnVal.Length); i = (i + 1))
            {
                // Zero entries are returned as null elements rather than skipped, so the array
                // length equals the native count.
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
            // Video counterpart of the two-filter audio lookup. Both filter handles come from
            // IVideoParameters_Const objects, are zero when null, and the elements are wrapped as
            // IVideoSample_Const_Wrapper.
            garbetoResult ret = ISampleContainer_Const_Pinvoke.garbetoCore_ISampleContainer_Const_GetVideoSampleList_parameters_incompatible_parameters(this.WrappedConstObject, out sampleList, arg_parameters_native, arg_incompatible_parameters_native);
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
            // Freed before the status check here as well, so a failing call still releases the
            // vector.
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
            // Only the parameters handle is sent; the incompatible filter of the two-argument
            // overload is not part of this native call.
            garbetoResult ret = ISampleContainer_Const_Pinvoke.garbetoCore_ISampleContainer_Const_GetVideoSampleList_parameters(this.WrappedConstObject, out sampleList, arg_parameters_native);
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
            // Unfiltered video lookup; its results are unwrapped exactly as in the audio
            // counterpart.
            garbetoResult ret = ISampleContainer_Const_Pinvoke.garbetoCore_ISampleContainer_Const_GetVideoSampleList(this.WrappedConstObject, out sampleList);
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
    }
}
