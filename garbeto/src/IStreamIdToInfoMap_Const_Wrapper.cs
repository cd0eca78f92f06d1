/*
 * Wraps a native read-only map keyed by stream id and looks up info objects of several kinds. Each
 * lookup copies the managed streamId into an ANSI buffer on the unmanaged heap and passes it
 * inside a garbetoString. It wraps any non-zero result pointer in the const wrapper for the
 * requested kind and frees the buffer. It then throws an Exception with the native message if
 * result.success is 0. The wrapper owns one handle, which Dispose or the finalizer releases once.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
    internal class IStreamIdToInfoMap_Const_Wrapper : IStreamIdToInfoMap_Const, IDisposable
    {
        /// <summary>
        /// Native map handle owned by this wrapper; zero means released.
        /// </summary>
        private IntPtr _wrappedConstObject;

        public IStreamIdToInfoMap_Const_Wrapper(IntPtr wrappedConstObject)
        {
            _wrappedConstObject = wrappedConstObject;
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The zero check keeps release to one deleter call, whichever of Dispose or the
            // finalizer runs first.
            if (_wrappedConstObject != IntPtr.Zero)
            {
                IStreamIdToInfoMap_Const_Pinvoke.garbetoCore_IStreamIdToInfoMap_Const_SharedPtrDeleter(_wrappedConstObject);
                _wrappedConstObject = IntPtr.Zero;
            }
        }

        ~IStreamIdToInfoMap_Const_Wrapper()
        {
            Dispose(false);
        }

        public IntPtr WrappedConstObject
        {
            get { return _wrappedConstObject; }
        }

        /// <summary>
        /// A successful lookup that yields a zero pointer returns null; the result is wrapped in
        /// the generic IInfo_Const_Wrapper rather than a kind-specific one.
        /// </summary>
        public IInfo_Const GetInfo(string streamId)
        {
            IntPtr ptr_outresult_outputInfo;
            // StringToHGlobalAnsi converts with the system ANSI code page, so characters outside
            // it are replaced before native code sees them. A null streamId gives IntPtr.Zero.
            IntPtr streamId_p1 = Marshal.StringToHGlobalAnsi(streamId);
            garbetoString streamId_p1_wrapper = new garbetoString();
            // The struct only points at the HGlobal buffer and does not own it, which is why the
            // buffer is freed with FreeHGlobal below rather than garbetoString_Delete.
            streamId_p1_wrapper.buffer = streamId_p1;

            garbetoResult result = IStreamIdToInfoMap_Const_Pinvoke.garbetoCore_IStreamIdToInfoMap_Const_GetInfo(WrappedConstObject, out ptr_outresult_outputInfo, streamId_p1_wrapper);
            IInfo_Const outresult_outputInfo = null;
            if (ptr_outresult_outputInfo != IntPtr.Zero)
            {
                outresult_outputInfo = new IInfo_Const_Wrapper(ptr_outresult_outputInfo);
            }
            // Freed after the output has been wrapped and before the success check, so the key
            // buffer is released on both paths.
            Marshal.FreeHGlobal(streamId_p1);
            if (result.success == 0)
            {
                string managedStringMsg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(managedStringMsg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return outresult_outputInfo;
        }

        /// <summary>
        /// Same steps as GetInfo. The result is wrapped as IAncillaryInfo_Const_Wrapper, which then
        /// owns the returned handle.
        /// </summary>
        public IAncillaryInfo_Const GetAncillaryInfo(string streamId)
        {
            IntPtr ptr_outresult_outputInfo;
            IntPtr streamId_p1 = Marshal.StringToHGlobalAnsi(streamId);
            garbetoString streamId_p1_wrapper = new garbetoString();
            streamId_p1_wrapper.buffer = streamId_p1;

            garbetoResult result = IStreamIdToInfoMap_Const_Pinvoke.garbetoCore_IStreamIdToInfoMap_Const_GetAncillaryInfo(WrappedConstObject, out ptr_outresult_outputInfo, streamId_p1_wrapper);
            IAncillaryInfo_Const outresult_outputInfo = null;
            if (ptr_outresult_outputInfo != IntPtr.Zero)
            {
                outresult_outputInfo = new IAncillaryInfo_Const_Wrapper(ptr_outresult_outputInfo);
            }
            Marshal.FreeHGlobal(streamId_p1);
            if (result.success == 0)
            {
                string managedStringMsg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(managedStringMsg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return outresult_outputInfo;
        }

        /// <summary>
        /// Same steps as GetInfo, wrapping the output as IAudioInfo_Const_Wrapper; a zero pointer
        /// yields null.
        /// </summary>
        public IAudioInfo_Const GetAudioInfo(string streamId)
        {
            IntPtr ptr_outresult_outputInfo;
            IntPtr streamId_p1 = Marshal.StringToHGlobalAnsi(streamId);
            garbetoString streamId_p1_wrapper = new garbetoString();
            streamId_p1_wrapper.buffer = streamId_p1;

            garbetoResult result = IStreamIdToInfoMap_Const_Pinvoke.garbetoCore_IStreamIdToInfoMap_Const_GetAudioInfo(WrappedConstObject, out ptr_outresult_outputInfo, streamId_p1_wrapper);
            IAudioInfo_Const outresult_outputInfo = null;
            if (ptr_outresult_outputInfo != IntPtr.Zero)
            {
                outresult_outputInfo = new IAudioInfo_Const_Wrapper(ptr_outresult_outputInfo);
            }
            Marshal.FreeHGlobal(streamId_p1);
            if (result.success == 0)
            {
                string managedStringMsg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(managedStringMsg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return outresult_outputInfo;
        }

        /// <summary>
        /// Same steps as GetInfo, wrapping the output as IVideoInfo_Const_Wrapper; a zero pointer
        /// yields null.
        /// </summary>
        public IVideoInfo_Const GetVideoInfo(string streamId)
        {
            IntPtr ptr_outresult_outputInfo;
            IntPtr streamId_p1 = Marshal.StringToHGlobalAnsi(streamId);
            garbetoString streamId_p1_wrapper = new garbetoString();
            streamId_p1_wrapper.buffer = streamId_p1;

            garbetoResult result = IStreamIdToInfoMap_Const_Pinvoke.garbetoCore_IStreamIdToInfoMap_Const_GetVideoInfo(WrappedConstObject, out ptr_outresult_outputInfo, streamId_p1_wrapper);
            IVideoInfo_Const outresult_outputInfo = null;
            if (ptr_outresult_outputInfo != IntPtr.Zero)
            {
                outresult_outputInfo = new IVideoInfo_Const_Wrapper(ptr_outresult_outputInfo);
            }
            Marshal.FreeHGlobal(streamId_p1);
            if (result.success == 0)
            {
                string managedStringMsg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(managedStringMsg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return outresult_outputInfo;
        }

        /// <summary>
        /// Same steps as GetInfo, wrapping the output as IMetadataInfo_Const_Wrapper; a zero
        /// pointer yields null.
        /// </summary>
        public IMetadataInfo_Const GetMetadataInfo(string streamId)
        {
            IntPtr ptr_outresult_outputInfo;
            IntPtr streamId_p1 = Marshal.StringToHGlobalAnsi(streamId);
            garbetoString streamId_p1_wrapper = new garbetoString();
            streamId_p1_wrapper.buffer = streamId_p1;

            garbetoResult result = IStreamIdToInfoMap_Const_Pinvoke.garbetoCore_IStreamIdToInfoMap_Const_GetMetadataInfo(WrappedConstObject, out ptr_outresult_outputInfo, streamId_p1_wrapper);
            IMetadataInfo_Const outresult_outputInfo = null;
            if (ptr_outresult_outputInfo != IntPtr.Zero)
            {
                outresult_outputInfo = new IMetadataInfo_Const_Wrapper(ptr_outresult_outputInfo);
            }
            // The key buffer is released here on every path, including the failure path below.
            Marshal.FreeHGlobal(streamId_p1);
            if (result.success == 0)
            {
                string managedStringMsg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(managedStringMsg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return outresult_outputInfo;
        }
    }
}
