/*
 * Wraps a native, writable H.264 video parameters handle, exposing getters, setters, a copy
 * operation and a pretty printer. At construction it asks the native side for a const view of the
 * same object and keeps both handles. Every getter, setter and CopyFrom goes through the mutable
 * handle, while the const handle is exposed for code that needs a read-only view. Each call
 * returns a garbetoResult whose zero success flag becomes a System.Exception carrying the native
 * message; on success the result is freed. Disposal releases both handles together, mutable first,
 * and zeroes them, and the properties forward to the get and set methods with no caching.
 */
using System;
using System.Runtime.InteropServices;


namespace garbeto
{
    internal class IVideoParameters_H264_Mutable_Wrapper
    : IVideoParameters_H264
    {
        /// <summary>
        /// Owned handle to the writable native object; every accessor and CopyFrom passes this one.
        /// </summary>
        private IntPtr _wrappedObject;
		/// <summary>
		/// Second owned handle derived from the first by ConvertMutableToConst; it is also the
		/// field Dispose tests, so the pair counts as alive while it is non-zero.
		/// </summary>
		private IntPtr _wrappedConstObject;

        /// <summary>
        /// Takes ownership of wrappedObject and immediately derives the const handle, so
        /// construction already makes a native call, and from then on the two handles must be
        /// released together, which Dispose does.
        /// </summary>
        public IVideoParameters_H264_Mutable_Wrapper(IntPtr wrappedObject)
        {
            _wrappedObject = wrappedObject;
			_wrappedConstObject = IVideoParameters_H264_Mutable_Pinvoke.garbetoCore_garbeto_IVideoParameters_H264_ConvertMutableToConst(_wrappedObject);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Only the const handle is tested because both fields are cleared in the same pass, so
            // a zero const handle means both were already released.
            if (_wrappedConstObject == IntPtr.Zero)
            {
                return;
            }
            // The mutable handle is released first, then the const one, each through its own
            // deleter, and each field is zeroed right after so a second Dispose returns at the
            // guard.
            IVideoParameters_H264_Mutable_Pinvoke.garbetoCore_IVideoParameters_H264_Mutable_SharedPtrDeleter(_wrappedObject);
            _wrappedObject = IntPtr.Zero;
			IVideoParameters_H264_Const_Pinvoke.garbetoCore_IVideoParameters_H264_Const_SharedPtrDeleter(_wrappedConstObject);
			_wrappedConstObject = IntPtr.Zero;
        }

        ~IVideoParameters_H264_Mutable_Wrapper()
        {
            // Releases both handles if the object is collected without Dispose; the disposing flag
            // is ignored, so this path frees them the same way.
            Dispose(false);
        }

        public IntPtr WrappedObject
        {
            get
            {
                return _wrappedObject;
            }
        }

        /// <summary>
        /// Provides the read-only view of this object, the same property CopyFrom reads from its
        /// argument.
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
            // Reads go through the mutable handle rather than the const view, so they see every
            // value set through this wrapper.
            garbetoResult result = IVideoParameters_H264_Mutable_Pinvoke.garbetoCore_IVideoParameters_H264_Mutable_GetBitsDepth(WrappedObject, out value);
            if (result.success == 0)
            {
                String msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return value;
        }

        public void SetBitsDepth(byte value)
        {
            // No check is made here; if the native side rejects the value, the zero success flag
            // is thrown below.
            garbetoResult result = IVideoParameters_H264_Mutable_Pinvoke.garbetoCore_IVideoParameters_H264_Mutable_SetBitsDepth(WrappedObject, value);
            if (result.success == 0)
            {
                String msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
        }

        public VideoFrameType GetVideoFrameType()
        {
            int tmpValue;
            garbetoResult result = IVideoParameters_H264_Mutable_Pinvoke.garbetoCore_IVideoParameters_H264_Mutable_GetVideoFrameType(WrappedObject, out tmpValue);
            // The int is cast to the enum without a range check; an unknown native code becomes an
            // undefined VideoFrameType value.
            VideoFrameType value = (VideoFrameType )tmpValue;
            if (result.success == 0)
            {
                String msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return value;
        }

        public void SetVideoFrameType(VideoFrameType value)
        {
            // The enum is sent as its underlying int, mirroring the cast the getter applies on the
            // way back.
            garbetoResult result = IVideoParameters_H264_Mutable_Pinvoke.garbetoCore_IVideoParameters_H264_Mutable_SetVideoFrameType(WrappedObject, (int)value);
            if (result.success == 0)
            {
                String msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
        }

        public H264Codec GetH264Codec()
        {
            int tmpValue;
            garbetoResult result = IVideoParameters_H264_Mutable_Pinvoke.garbetoCore_IVideoParameters_H264_Mutable_GetH264Codec(WrappedObject, out tmpValue);
            H264Codec value = (H264Codec )tmpValue;
            if (result.success == 0)
            {
                String msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return value;
        }

        public void SetH264Codec(H264Codec value)
        {
            garbetoResult result = IVideoParameters_H264_Mutable_Pinvoke.garbetoCore_IVideoParameters_H264_Mutable_SetH264Codec(WrappedObject, (int)value);
            if (result.success == 0)
            {
                String msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
        }

        public Int32 GetTemporalOffset()
        {
            Int32 value;
            garbetoResult result = IVideoParameters_H264_Mutable_Pinvoke.garbetoCore_IVideoParameters_H264_Mutable_GetTemporalOffset(WrappedObject, out value);
            if (result.success == 0)
            {
                String msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return value;
        }

        public void SetTemporalOffset(Int32 value)
        {
            // Int32 goes through unchanged, so negative offsets are passed as they are.
            garbetoResult result = IVideoParameters_H264_Mutable_Pinvoke.garbetoCore_IVideoParameters_H264_Mutable_SetTemporalOffset(WrappedObject, value);
            if (result.success == 0)
            {
                String msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
        }

        /// <summary>
        /// Codec family, variant, chroma and stored width and height have getters only, so they
        /// cannot be changed through this wrapper.
        /// </summary>
        public VCodecFamily GetVideoCodecFamily()
        {
            int tmpValue;
            garbetoResult result = IVideoParameters_H264_Mutable_Pinvoke.garbetoCore_IVideoParameters_H264_Mutable_GetVideoCodecFamily(WrappedObject, out tmpValue);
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
            garbetoResult result = IVideoParameters_H264_Mutable_Pinvoke.garbetoCore_IVideoParameters_H264_Mutable_GetCodecVariant(WrappedObject, out tmpValue);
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
            garbetoResult result = IVideoParameters_H264_Mutable_Pinvoke.garbetoCore_IVideoParameters_H264_Mutable_GetVideoChroma(WrappedObject, out tmpValue);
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
            garbetoResult result = IVideoParameters_H264_Mutable_Pinvoke.garbetoCore_IVideoParameters_H264_Mutable_GetVideoStoredWidth(WrappedObject, out value);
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
            garbetoResult result = IVideoParameters_H264_Mutable_Pinvoke.garbetoCore_IVideoParameters_H264_Mutable_GetVideoStoredHeight(WrappedObject, out value);
            if (result.success == 0)
            {
                String msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
            return value;
        }

        /// <summary>
        /// Copies the parameters of frame into this native object by handing over frame's const
        /// handle, so frame itself is only read.
        /// </summary>
        public void CopyFrom(IVideoParameters_Const frame)
        {
            // new IntPtr() equals IntPtr.Zero, so a null frame is sent as a zero pointer rather
            // than being rejected here, leaving the outcome to the native call.
            IntPtr frameUnmanaged = new IntPtr();
            if (frame != null)
            {
                frameUnmanaged = frame.WrappedConstObject;
            }
            garbetoResult result = IVideoParameters_H264_Mutable_Pinvoke.garbetoCore_IVideoParameters_H264_Mutable_CopyFrom(WrappedObject, frameUnmanaged);
            if (result.success == 0)
            {
                String msg = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(msg);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);
        }

        public String GetPrettyPrint(UInt32 numberOfSpaces)
        {
            garbetoString str = new garbetoString();
            garbetoResult result = IVideoParameters_H264_Mutable_Pinvoke.garbetoCore_IVideoParameters_H264_Mutable_GetPrettyPrint(WrappedObject, out str, numberOfSpaces);
            // The text is copied out and the native buffer freed before the status check, so the
            // buffer is released even when the call failed; a null buffer yields a null string.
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

        /// <summary>
        /// Setting a property calls the native setter at once, and reading it back calls the native
        /// getter again, so the returned value always comes from the native object and either
        /// direction can throw.
        /// </summary>
        public byte BitsDepth
        {
            get { return GetBitsDepth(); }
            set { SetBitsDepth(value); }
        }

        public VideoFrameType VideoFrameType
        {
            get { return GetVideoFrameType(); }
            set { SetVideoFrameType(value); }
        }

        public H264Codec H264Codec
        {
            get { return GetH264Codec(); }
            set { SetH264Codec(value); }
        }

        public Int32 TemporalOffset
        {
            get { return GetTemporalOffset(); }
            set { SetTemporalOffset(value); }
        }
    }
}
