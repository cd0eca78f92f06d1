/*
 * Wraps a native, read-only H.264 video parameters handle so managed code can query it. Each
 * getter passes the stored handle to its matching P/Invoke entry point and receives the value
 * through an out parameter along with a garbetoResult status. A zero success flag is turned into a
 * System.Exception that carries the native message; otherwise the result record is freed and the
 * value returned. The wrapper owns the handle: Dispose or the finalizer hands it to the native
 * deleter and then zeroes it, so getters are only meaningful before disposal, after which they
 * would pass a zero handle. The properties are thin aliases over the getters.
 */
using System;
using System.Runtime.InteropServices;


namespace garbeto
{
    internal class IVideoParameters_H264_Const_Wrapper
    : IVideoParameters_H264_Const
    {
        /// <summary>
        /// Native handle owned by this wrapper; IntPtr.Zero marks it as released, which is how
        /// Dispose avoids freeing it twice.
        /// </summary>
        private IntPtr _wrappedConstObject;

        /// <summary>
        /// Takes ownership of an already created native handle without checking it; a zero pointer
        /// gives a wrapper whose Dispose does nothing.
        /// </summary>
        public IVideoParameters_H264_Const_Wrapper(IntPtr wrappedConstObject)
        {
            _wrappedConstObject = wrappedConstObject;
        }

        public void Dispose()
        {
            Dispose(true);
            // Suppressing finalization after the explicit release keeps the finalizer from running
            // Dispose again, although it would also return early because the field is already
            // zero.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposing flag is not consulted, so explicit disposal and finalization release the
        /// native handle in exactly the same way.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_wrappedConstObject == IntPtr.Zero)
            {
                return;
            }
            IVideoParameters_H264_Const_Pinvoke.garbetoCore_IVideoParameters_H264_Const_SharedPtrDeleter(_wrappedConstObject);
            // Clearing the field right after the delete makes any further Dispose call a no-op.
            _wrappedConstObject = IntPtr.Zero;
        }

        ~IVideoParameters_H264_Const_Wrapper()
        {
            // Releases the handle when the object is collected without Dispose having been called.
            Dispose(false);
        }

        /// <summary>
        /// Exposes the raw handle so other code can pass this object's native side back into native
        /// calls.
        /// </summary>
        public IntPtr WrappedConstObject
        {
            get
            {
                return _wrappedConstObject;
            }
        }

        public byte GetBitsDepth()
        {
            byte value;
            garbetoResult result = IVideoParameters_H264_Const_Pinvoke.garbetoCore_IVideoParameters_H264_Const_GetBitsDepth(WrappedConstObject, out value);
            // A zero success flag means the native call failed; its message is read as an ANSI C
            // string and thrown, and the out value is never returned.
            if (result.success == 0)
            {
                String msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            // On success the native result record is freed before the value is handed back.
            Wrapper_Helpers.garbetoResult_Delete(result);
            return value;
        }

        public VideoFrameType GetVideoFrameType()
        {
            int tmpValue;
            garbetoResult result = IVideoParameters_H264_Const_Pinvoke.garbetoCore_IVideoParameters_H264_Const_GetVideoFrameType(WrappedConstObject, out tmpValue);
            // The native int is cast directly to the enum with no range check, so an unknown code
            // becomes an undefined VideoFrameType value; the cast runs before the status check,
            // but the value is dropped if the call failed.
            VideoFrameType value = (VideoFrameType )tmpValue;
            if (result.success == 0)
            {
                String msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return value;
        }

        public H264Codec GetH264Codec()
        {
            int tmpValue;
            garbetoResult result = IVideoParameters_H264_Const_Pinvoke.garbetoCore_IVideoParameters_H264_Const_GetH264Codec(WrappedConstObject, out tmpValue);
            H264Codec value = (H264Codec )tmpValue;
            if (result.success == 0)
            {
                String msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return value;
        }

        public Int32 GetTemporalOffset()
        {
            Int32 value;
            // Int32 is marshalled straight through the out parameter, so negative offsets arrive
            // unchanged.
            garbetoResult result = IVideoParameters_H264_Const_Pinvoke.garbetoCore_IVideoParameters_H264_Const_GetTemporalOffset(WrappedConstObject, out value);
            if (result.success == 0)
            {
                String msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return value;
        }

        public VCodecFamily GetVideoCodecFamily()
        {
            int tmpValue;
            garbetoResult result = IVideoParameters_H264_Const_Pinvoke.garbetoCore_IVideoParameters_H264_Const_GetVideoCodecFamily(WrappedConstObject, out tmpValue);
            VCodecFamily value = (VCodecFamily )tmpValue;
            if (result.success == 0)
            {
                String msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return value;
        }

        public CodecVariant GetCodecVariant()
        {
            int tmpValue;
            garbetoResult result = IVideoParameters_H264_Const_Pinvoke.garbetoCore_IVideoParameters_H264_Const_GetCodecVariant(WrappedConstObject, out tmpValue);
            CodecVariant value = (CodecVariant )tmpValue;
            if (result.success == 0)
            {
                String msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return value;
        }

        public VideoChroma GetVideoChroma()
        {
            int tmpValue;
            garbetoResult result = IVideoParameters_H264_Const_Pinvoke.garbetoCore_IVideoParameters_H264_Const_GetVideoChroma(WrappedConstObject, out tmpValue);
            VideoChroma value = (VideoChroma )tmpValue;
            if (result.success == 0)
            {
                String msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return value;
        }

        public UInt32 GetVideoStoredWidth()
        {
            UInt32 value;
            garbetoResult result = IVideoParameters_H264_Const_Pinvoke.garbetoCore_IVideoParameters_H264_Const_GetVideoStoredWidth(WrappedConstObject, out value);
            if (result.success == 0)
            {
                String msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return value;
        }

        public UInt32 GetVideoStoredHeight()
        {
            UInt32 value;
            garbetoResult result = IVideoParameters_H264_Const_Pinvoke.garbetoCore_IVideoParameters_H264_Const_GetVideoStoredHeight(WrappedConstObject, out value);
            if (result.success == 0)
            {
                String msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return value;
        }

        public String GetPrettyPrint(UInt32 numberOfSpaces)
        {
            garbetoString str = new garbetoString();
            // numberOfSpaces is passed through to the native formatter unchanged.
            garbetoResult result = IVideoParameters_H264_Const_Pinvoke.garbetoCore_IVideoParameters_H264_Const_GetPrettyPrint(WrappedConstObject, out str, numberOfSpaces);
            // The text is copied into managed memory and the native buffer freed before the status
            // is checked, so the buffer is released whether or not the call succeeded; a null
            // buffer yields a null string.
            String value = Marshal.PtrToStringAnsi(str.buffer);
            Wrapper_Helpers.garbetoString_Delete(str);

            if (result.success == 0)
            {
                String msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return value;
        }

        public byte BitsDepth
        {
            // Each read goes back to the native object and nothing is cached, so repeated reads
            // repeat the P/Invoke and can throw each time.
            get { return GetBitsDepth(); }
        }

        public VideoFrameType VideoFrameType
        {
            get { return GetVideoFrameType(); }
        }

        public H264Codec H264Codec
        {
            get { return GetH264Codec(); }
        }

        public Int32 TemporalOffset
        {
            get { return GetTemporalOffset(); }
        }
    }
}
