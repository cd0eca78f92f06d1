/*
 * Wraps a native mutable info-container handle, with a const handle derived in the constructor,
 * and turns its audio, video and ancillary lists into managed arrays of const wrappers. Each list
 * getter receives a native pointer vector, copies its entries and wraps each non-zero entry,
 * mapping zero entries to null. It then frees the vector and throws an Exception with the native
 * message if result.success is 0. Every query uses the mutable handle. Both handles are released
 * together by Dispose or the finalizer, with the const handle acting as the guard.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
    internal class IInfoContainer_Mutable_Wrapper : IInfoContainer, IInfoContainer_Const, IDisposable
    {
        private IntPtr _wrappedObject;
        /// <summary>
        /// Set from ConvertMutableToConst; once zeroed, it signals that both handles have been
        /// released.
        /// </summary>
        private IntPtr _wrappedConstObject;

        public IInfoContainer_Mutable_Wrapper(IntPtr wrappedObject)
        {
            _wrappedObject = wrappedObject;
            // The const handle is obtained once at construction and lives as long as this wrapper.
            _wrappedConstObject = IInfoContainer_Mutable_Pinvoke.garbetoCore_garbeto_IInfoContainer_ConvertMutableToConst(_wrappedObject);
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // One check guards both releases; the mutable handle goes first, and zeroing the const
            // handle makes any later call do nothing.
            if (_wrappedConstObject != IntPtr.Zero)
            {
                IInfoContainer_Mutable_Pinvoke.garbetoCore_IInfoContainer_Mutable_SharedPtrDeleter(_wrappedObject);
                _wrappedObject = IntPtr.Zero;
                IInfoContainer_Const_Pinvoke.garbetoCore_IInfoContainer_Const_SharedPtrDeleter(_wrappedConstObject);
                _wrappedConstObject = IntPtr.Zero;
            }
        }

        ~IInfoContainer_Mutable_Wrapper()
        {
            Dispose(false);
        }

        public IntPtr WrappedObject
        {
            get { return _wrappedObject; }
        }
        public IntPtr WrappedConstObject
        {
            get { return _wrappedConstObject; }
        }

        /// <summary>
        /// Worked example: a vector of size 3 holding [p, 0, q] yields [wrapper(p), null,
        /// wrapper(q)], in native order. Size 0 yields an empty array with no copy.
        /// </summary>
        public IAudioInfo_Const[] GetAudioInfoList()
        {
            garbetoVoidPtrVector out_outputList = new garbetoVoidPtrVector();
            garbetoResult result = IInfoContainer_Mutable_Pinvoke.garbetoCore_IInfoContainer_Mutable_GetAudioInfoList(WrappedObject, out out_outputList);
            IAudioInfo_Const[] out_outputListIWrapper;
            // The native vector's pointer entries are copied into a managed array while the vector
            // is still alive. The copy must therefore come before garbetoVoidPtrVector_Delete.
            IntPtr[] out_outputListNative = new IntPtr[out_outputList.size];
            // The copy is skipped for an empty vector, so its buffer pointer is never read in that
            // case.
            if (out_outputList.size > 0)
                Marshal.Copy(out_outputList.buffer, out_outputListNative, 0, out_outputList.size);
            out_outputListIWrapper = new IAudioInfo_Const[out_outputList.size];
            for (int i = 0; i < out_outputListIWrapper.Length; ++i)
            {
                // Zero entries stay null instead of becoming a wrapper around a zero handle.
                if (out_outputListNative[i] == IntPtr.Zero)
                {
                    out_outputListIWrapper[i] = null;
                }
                else
                {
                    out_outputListIWrapper[i] = new IAudioInfo_Const_Wrapper(out_outputListNative[i]);
                }
            }
            // The vector is freed before the success check, so it is released on failure too; in
            // that case the wrappers built above are discarded unreturned.
            Wrapper_Helpers.garbetoVoidPtrVector_Delete(out_outputList);
            if (result.success == 0)
            {
                string managedStringMsg = Marshal.PtrToStringAnsi(result.msg);
                // The message is read before throwing; the result struct is freed only on the
                // normal return path.
                throw new Exception(managedStringMsg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return out_outputListIWrapper;
        }

        /// <summary>
        /// Same steps as GetAudioInfoList, with entries wrapped as IVideoInfo_Const_Wrapper and
        /// zero entries kept as null.
        /// </summary>
        public IVideoInfo_Const[] GetVideoInfoList()
        {
            garbetoVoidPtrVector out_outputList = new garbetoVoidPtrVector();
            garbetoResult result = IInfoContainer_Mutable_Pinvoke.garbetoCore_IInfoContainer_Mutable_GetVideoInfoList(WrappedObject, out out_outputList);
            IVideoInfo_Const[] out_outputListIWrapper;
            IntPtr[] out_outputListNative = new IntPtr[out_outputList.size];
            if (out_outputList.size > 0)
                Marshal.Copy(out_outputList.buffer, out_outputListNative, 0, out_outputList.size);
            out_outputListIWrapper = new IVideoInfo_Const[out_outputList.size];
            for (int i = 0; i < out_outputListIWrapper.Length; ++i)
            {
                if (out_outputListNative[i] == IntPtr.Zero)
                {
                    out_outputListIWrapper[i] = null;
                }
                else
                {
                    out_outputListIWrapper[i] = new IVideoInfo_Const_Wrapper(out_outputListNative[i]);
                }
            }
            Wrapper_Helpers.garbetoVoidPtrVector_Delete(out_outputList);
            if (result.success == 0)
            {
                string managedStringMsg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(managedStringMsg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return out_outputListIWrapper;
        }

        /// <summary>
        /// Same steps again for ancillary entries. Each IAncillaryInfo_Const_Wrapper takes its
        /// entry handle and releases it through its own Dispose or finalizer.
        /// </summary>
        public IAncillaryInfo_Const[] GetAncillaryInfoList()
        {
            garbetoVoidPtrVector out_outputList = new garbetoVoidPtrVector();
            garbetoResult result = IInfoContainer_Mutable_Pinvoke.garbetoCore_IInfoContainer_Mutable_GetAncillaryInfoList(WrappedObject, out out_outputList);
            IAncillaryInfo_Const[] out_outputListIWrapper;
            IntPtr[] out_outputListNative = new IntPtr[out_outputList.size];
            if (out_outputList.size > 0)
                Marshal.Copy(out_outputList.buffer, out_outputListNative, 0, out_outputList.size);
            out_outputListIWrapper = new IAncillaryInfo_Const[out_outputList.size];
            for (int i = 0; i < out_outputListIWrapper.Length; ++i)
            {
                if (out_outputListNative[i] == IntPtr.Zero)
                {
                    out_outputListIWrapper[i] = null;
                }
                else
                {
                    out_outputListIWrapper[i] = new IAncillaryInfo_Const_Wrapper(out_outputListNative[i]);
                }
            }
            // The vector is deleted only after every entry has been copied and wrapped.
            Wrapper_Helpers.garbetoVoidPtrVector_Delete(out_outputList);
            if (result.success == 0)
            {
                string managedStringMsg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(managedStringMsg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return out_outputListIWrapper;
        }


        /// <summary>
        /// Uses the mutable handle like the list getters; numberOfSpaces is passed through
        /// unchanged.
        /// </summary>
        public string GetPrettyPrint(UInt32 numberOfSpaces)
        {
            garbetoString out_buffer = new garbetoString();
            garbetoResult result = IInfoContainer_Mutable_Pinvoke.garbetoCore_IInfoContainer_Mutable_GetPrettyPrint(WrappedObject, out out_buffer, numberOfSpaces);
            // The buffer is copied before its delete, and the delete runs whether or not the call
            // succeeded.
            string out_bufferNative = Marshal.PtrToStringAnsi(out_buffer.buffer);
            Wrapper_Helpers.garbetoString_Delete(out_buffer);
            if (result.success == 0)
            {
                string managedStringMsg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(managedStringMsg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return out_bufferNative;
        }
    }
}
