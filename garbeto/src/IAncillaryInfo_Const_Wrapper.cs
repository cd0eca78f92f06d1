/*
 * Wraps a native read-only ancillary-info handle so managed code can query it. The constructor
 * takes the handle as given, and Dispose or the finalizer passes it once to the native deleter and
 * then zeroes the field. Each getter follows one pattern. It calls the native function with the
 * handle and wraps any non-zero output pointer in a new const wrapper. It throws an Exception
 * carrying the native message when result.success is 0, and otherwise frees the result struct
 * before returning. After disposal the getters pass a zero handle to native code.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
    internal class IAncillaryInfo_Const_Wrapper : IAncillaryInfo_Const, IInfo_Const, IDisposable
    {
        /// <summary>
        /// Native handle owned by this wrapper; IntPtr.Zero marks it as already released.
        /// </summary>
        private IntPtr _wrappedConstObject;

        /// <summary>
        /// Stores the handle without calling native code; from here on this wrapper is responsible
        /// for releasing it.
        /// </summary>
        public IAncillaryInfo_Const_Wrapper(IntPtr wrappedConstObject)
        {
            _wrappedConstObject = wrappedConstObject;
        }

        /// <summary>
        /// SuppressFinalize is safe to request here because the handle is already zero after
        /// Dispose(true), so the finalizer would have nothing left to do.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The zero check makes release happen at most once: a second Dispose, or the finalizer
            // after Dispose, skips the deleter.
            if (_wrappedConstObject != IntPtr.Zero)
            {
                IAncillaryInfo_Const_Pinvoke.garbetoCore_IAncillaryInfo_Const_SharedPtrDeleter(_wrappedConstObject);
                _wrappedConstObject = IntPtr.Zero;
            }
        }

        ~IAncillaryInfo_Const_Wrapper()
        {
            Dispose(false);
        }

        public IntPtr WrappedConstObject
        {
            get { return _wrappedConstObject; }
        }

        /// <summary>
        /// A successful call that yields a zero pointer returns null. The wrapper is built before
        /// the success check, so on failure it is dropped unreturned and left to its finalizer.
        /// </summary>
        public IAncillaryParameters_Const GetParameters()
        {
            IntPtr ptr_outresult_parameters;
            garbetoResult result = IAncillaryInfo_Const_Pinvoke.garbetoCore_IAncillaryInfo_Const_GetParameters(WrappedConstObject, out ptr_outresult_parameters);
            IAncillaryParameters_Const outresult_parameters = null;
            if (ptr_outresult_parameters != IntPtr.Zero)
            {
                outresult_parameters = new IAncillaryParameters_Const_Wrapper(ptr_outresult_parameters);
            }
            // The message is copied into a managed string first, because the Exception needs the
            // text; the result struct is freed only on the path that returns normally.
            if (result.success == 0)
            {
                string managedStringMsg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(managedStringMsg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return outresult_parameters;
        }

        public ContentType GetContentType()
        {
            int out_dataContentType;
            garbetoResult result = IAncillaryInfo_Const_Pinvoke.garbetoCore_IAncillaryInfo_Const_GetContentType(WrappedConstObject, out out_dataContentType);
            // The cast does not validate: any int from native code becomes a ContentType, even one
            // with no named member.
            ContentType dataContentType = (ContentType)out_dataContentType;
            if (result.success == 0)
            {
                string managedStringMsg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(managedStringMsg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return dataContentType;
        }

        /// <summary>
        /// A zero track pointer from a successful call yields null rather than a wrapper around a
        /// zero handle.
        /// </summary>
        public ITrack_Const GetTrack()
        {
            IntPtr ptr_outresult_track;
            garbetoResult result = IAncillaryInfo_Const_Pinvoke.garbetoCore_IAncillaryInfo_Const_GetTrack(WrappedConstObject, out ptr_outresult_track);
            ITrack_Const outresult_track = null;
            if (ptr_outresult_track != IntPtr.Zero)
            {
                outresult_track = new ITrack_Const_Wrapper(ptr_outresult_track);
            }
            if (result.success == 0)
            {
                string managedStringMsg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(managedStringMsg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return outresult_track;
        }

        /// <summary>
        /// Same steps as GetParameters, wrapping the output as IChannelInfo_Const_Wrapper; a zero
        /// pointer gives null.
        /// </summary>
        public IChannelInfo_Const GetChannelInfo()
        {
            IntPtr ptr_outresult_channelInfo;
            garbetoResult result = IAncillaryInfo_Const_Pinvoke.garbetoCore_IAncillaryInfo_Const_GetChannelInfo(WrappedConstObject, out ptr_outresult_channelInfo);
            IChannelInfo_Const outresult_channelInfo = null;
            if (ptr_outresult_channelInfo != IntPtr.Zero)
            {
                outresult_channelInfo = new IChannelInfo_Const_Wrapper(ptr_outresult_channelInfo);
            }
            if (result.success == 0)
            {
                string managedStringMsg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(managedStringMsg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return outresult_channelInfo;
        }


        /// <summary>
        /// numberOfSpaces is passed to native code unchanged, and the returned buffer is released
        /// before success is checked, so it is freed on both paths.
        /// </summary>
        public string GetPrettyPrint(UInt32 numberOfSpaces)
        {
            garbetoString out_buffer = new garbetoString();
            garbetoResult result = IAncillaryInfo_Const_Pinvoke.garbetoCore_IAncillaryInfo_Const_GetPrettyPrint(WrappedConstObject, out out_buffer, numberOfSpaces);
            // The text is copied into a managed string before garbetoString_Delete runs, because
            // the native buffer cannot be read after that.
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
