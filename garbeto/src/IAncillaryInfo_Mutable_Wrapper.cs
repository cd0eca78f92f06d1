/*
 * Wraps a native mutable ancillary-info handle and offers the same read queries as the const
 * wrapper. The constructor asks native code for a matching const handle, so each instance owns two
 * handles, and Dispose or the finalizer hands each one to its own deleter. Queries go through the
 * mutable handle and the mutable P/Invoke entry points. Each query wraps any non-zero output in a
 * const wrapper and throws an Exception with the native message when result.success is 0.
 * Otherwise it frees the result struct. WrappedConstObject exposes the derived const handle
 * alongside the mutable one.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
    internal class IAncillaryInfo_Mutable_Wrapper : IAncillaryInfo, IAncillaryInfo_Const, IInfo, IInfo_Const, IDisposable
    {
        private IntPtr _wrappedObject;
        /// <summary>
        /// Derived from _wrappedObject in the constructor; it also serves as the released flag for
        /// both handles in Dispose.
        /// </summary>
        private IntPtr _wrappedConstObject;

        public IAncillaryInfo_Mutable_Wrapper(IntPtr wrappedObject)
        {
            _wrappedObject = wrappedObject;
            // The const handle is requested once here, not per call, so its lifetime is tied to
            // this wrapper rather than to any single query.
            _wrappedConstObject = IAncillaryInfo_Mutable_Pinvoke.garbetoCore_garbeto_IAncillaryInfo_ConvertMutableToConst(_wrappedObject);
        }

        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Both handles are released under one check on the const handle, with the mutable one
            // first. Zeroing the const handle turns later Dispose or finalizer calls into no-ops.
            if (_wrappedConstObject != IntPtr.Zero)
            {
                IAncillaryInfo_Mutable_Pinvoke.garbetoCore_IAncillaryInfo_Mutable_SharedPtrDeleter(_wrappedObject);
                _wrappedObject = IntPtr.Zero;
                IAncillaryInfo_Const_Pinvoke.garbetoCore_IAncillaryInfo_Const_SharedPtrDeleter(_wrappedConstObject);
                _wrappedConstObject = IntPtr.Zero;
            }
        }

        ~IAncillaryInfo_Mutable_Wrapper()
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
        /// Reads through the mutable handle, yet the result is wrapped as a const parameters
        /// object; a zero pointer from a successful call returns null.
        /// </summary>
        public IAncillaryParameters_Const GetParameters()
        {
            IntPtr ptr_outresult_parameters;
            garbetoResult result = IAncillaryInfo_Mutable_Pinvoke.garbetoCore_IAncillaryInfo_Mutable_GetParameters(WrappedObject, out ptr_outresult_parameters);
            IAncillaryParameters_Const outresult_parameters = null;
            if (ptr_outresult_parameters != IntPtr.Zero)
            {
                outresult_parameters = new IAncillaryParameters_Const_Wrapper(ptr_outresult_parameters);
            }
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
            garbetoResult result = IAncillaryInfo_Mutable_Pinvoke.garbetoCore_IAncillaryInfo_Mutable_GetContentType(WrappedObject, out out_dataContentType);
            // The cast accepts any int from native code, including values that match no named
            // ContentType member.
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
        /// Same steps as GetParameters; a zero track pointer yields null.
        /// </summary>
        public ITrack_Const GetTrack()
        {
            IntPtr ptr_outresult_track;
            garbetoResult result = IAncillaryInfo_Mutable_Pinvoke.garbetoCore_IAncillaryInfo_Mutable_GetTrack(WrappedObject, out ptr_outresult_track);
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
        /// Same steps, wrapping the output as IChannelInfo_Const_Wrapper; a zero pointer yields
        /// null.
        /// </summary>
        public IChannelInfo_Const GetChannelInfo()
        {
            IntPtr ptr_outresult_channelInfo;
            garbetoResult result = IAncillaryInfo_Mutable_Pinvoke.garbetoCore_IAncillaryInfo_Mutable_GetChannelInfo(WrappedObject, out ptr_outresult_channelInfo);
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


        public string GetPrettyPrint(UInt32 numberOfSpaces)
        {
            garbetoString out_buffer = new garbetoString();
            garbetoResult result = IAncillaryInfo_Mutable_Pinvoke.garbetoCore_IAncillaryInfo_Mutable_GetPrettyPrint(WrappedObject, out out_buffer, numberOfSpaces);
            // The text is read before the success check and the buffer is deleted on both paths;
            // PtrToStringAnsi gives null for a zero buffer pointer.
            string out_bufferNative = Marshal.PtrToStringAnsi(out_buffer.buffer);
            Wrapper_Helpers.garbetoString_Delete(out_buffer);
            if (result.success == 0)
            {
                // Copied to managed memory because the Exception must outlive the native message;
                // the result struct is freed only when no exception is thrown.
                string managedStringMsg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(managedStringMsg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return out_bufferNative;
        }
    }
}
