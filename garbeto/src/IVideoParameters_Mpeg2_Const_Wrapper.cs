/*
 * Gives read-only access to MPEG-2 video parameters held by the native library, sending each
 * getter through a P/Invoke call on one stored handle. The wrapper owns that native shared-pointer
 * handle from construction until Dispose or the finalizer passes it to the const deleter and
 * zeroes it. Each getter converts the native out value to the managed type where needed. When the
 * result reports failure it throws an Exception with the native message; otherwise it frees the
 * result before returning. The four properties at the end just call the matching getters, so every
 * property read makes a fresh native call.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto {
    // This C# file wraps the pure C interface to the GARBETO C++ library.

    internal class IVideoParameters_Mpeg2_Const_Wrapper : IVideoParameters_Mpeg2_Const {
        /// <summary>
        /// Native handle to the const object. IntPtr.Zero marks the wrapper as already disposed,
        /// and each getter hands this handle straight to the native side through
        /// WrappedConstObject.
        /// </summary>
        private IntPtr _wrappedConstObject;
        /// <summary>
        /// Takes ownership of the handle exactly as given, with no check for zero; the wrapper
        /// later releases it through the const deleter.
        /// </summary>
        public IVideoParameters_Mpeg2_Const_Wrapper(IntPtr wrappedConstObject) { _wrappedConstObject = wrappedConstObject; }

        /// <summary>
        /// Releases the handle now and suppresses finalization, since the finalizer would only
        /// repeat a release that Dispose(true) has already done and zeroed.
        /// </summary>
        public void Dispose()
        {
          Dispose(true);
          GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The disposing flag is not consulted, so the explicit path and the finalizer path free
        /// the native handle the same way. Zeroing the field after the deleter call makes a second
        /// Dispose return early instead of deleting the handle twice.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
          if (_wrappedConstObject == IntPtr.Zero)
            return;
          IVideoParameters_Mpeg2_Const_Pinvoke.garbetoCore_IVideoParameters_Mpeg2_Const_SharedPtrDeleter(_wrappedConstObject);
          _wrappedConstObject = IntPtr.Zero;
        }

        /// <summary>
        /// Runs only if Dispose was never called, so the native handle is still freed when the
        /// wrapper is collected.
        /// </summary>
        ~IVideoParameters_Mpeg2_Const_Wrapper()
        {
          Dispose(false);
        }

        /// <summary>
        /// After Dispose this returns IntPtr.Zero, and any getter called afterwards would pass that
        /// zero handle to native code.
        /// </summary>
        public IntPtr WrappedConstObject { get { return _wrappedConstObject; } }

        public VideoFrameType GetVideoFrameType() {
          int innerReturn;
          // Every getter follows this pattern. The native call fills the out value and returns an
          // garbetoResult, and success == 0 means failure, with the ANSI text in msg becoming the
          // Exception message. The enum crosses as int and is cast unchecked, so an unknown native
          // value gives an undefined enum member.
          garbetoResult garbetoReturn = IVideoParameters_Mpeg2_Const_Pinvoke.garbetoCore_IVideoParameters_Mpeg2_Const_GetVideoFrameType(WrappedConstObject, out innerReturn);
          VideoFrameType value = (VideoFrameType)(innerReturn);
          if( garbetoReturn.success == 0 )
          {
            string str = Marshal.PtrToStringAnsi(garbetoReturn.msg);
            throw new Exception(str);
          }
          // Reached only when success is nonzero, and by then the value has already been copied
          // into a managed local.
          Wrapper_Helpers.garbetoResult_Delete(garbetoReturn);
          return value;
        }
        public Mpeg2Codec GetMpeg2Codec() {
          int innerReturn;
          garbetoResult garbetoReturn = IVideoParameters_Mpeg2_Const_Pinvoke.garbetoCore_IVideoParameters_Mpeg2_Const_GetMpeg2Codec(WrappedConstObject, out innerReturn);
          Mpeg2Codec value = (Mpeg2Codec)(innerReturn);
          if( garbetoReturn.success == 0 )
          {
            string str = Marshal.PtrToStringAnsi(garbetoReturn.msg);
            throw new Exception(str);
          }
          Wrapper_Helpers.garbetoResult_Delete(garbetoReturn);
          return value;
        }
        public GopType GetGopType() {
          int innerReturn;
          garbetoResult garbetoReturn = IVideoParameters_Mpeg2_Const_Pinvoke.garbetoCore_IVideoParameters_Mpeg2_Const_GetGopType(WrappedConstObject, out innerReturn);
          GopType value = (GopType)(innerReturn);
          if( garbetoReturn.success == 0 )
          {
            string str = Marshal.PtrToStringAnsi(garbetoReturn.msg);
            throw new Exception(str);
          }
          Wrapper_Helpers.garbetoResult_Delete(garbetoReturn);
          return value;
        }
        /// <summary>
        /// The short crosses unchanged, so no cast is needed and it is returned directly.
        /// </summary>
        public short GetTemporalReference() {
          short innerReturn;
          garbetoResult garbetoReturn = IVideoParameters_Mpeg2_Const_Pinvoke.garbetoCore_IVideoParameters_Mpeg2_Const_GetTemporalReference(WrappedConstObject, out innerReturn);
          if( garbetoReturn.success == 0 )
          {
            string str = Marshal.PtrToStringAnsi(garbetoReturn.msg);
            throw new Exception(str);
          }
          Wrapper_Helpers.garbetoResult_Delete(garbetoReturn);
          return innerReturn;
        }
        public VCodecFamily GetVideoCodecFamily() {
          int innerReturn;
          garbetoResult garbetoReturn = IVideoParameters_Mpeg2_Const_Pinvoke.garbetoCore_IVideoParameters_Mpeg2_Const_GetVideoCodecFamily(WrappedConstObject, out innerReturn);
          VCodecFamily value = (VCodecFamily)(innerReturn);
          if( garbetoReturn.success == 0 )
          {
            string str = Marshal.PtrToStringAnsi(garbetoReturn.msg);
            throw new Exception(str);
          }
          Wrapper_Helpers.garbetoResult_Delete(garbetoReturn);
          return value;
        }
        public CodecVariant GetCodecVariant() {
          int innerReturn;
          garbetoResult garbetoReturn = IVideoParameters_Mpeg2_Const_Pinvoke.garbetoCore_IVideoParameters_Mpeg2_Const_GetCodecVariant(WrappedConstObject, out innerReturn);
          CodecVariant value = (CodecVariant)(innerReturn);
          if( garbetoReturn.success == 0 )
          {
            string str = Marshal.PtrToStringAnsi(garbetoReturn.msg);
            throw new Exception(str);
          }
          Wrapper_Helpers.garbetoResult_Delete(garbetoReturn);
          return value;
        }
        public VideoChroma GetVideoChroma() {
          int innerReturn;
          garbetoResult garbetoReturn = IVideoParameters_Mpeg2_Const_Pinvoke.garbetoCore_IVideoParameters_Mpeg2_Const_GetVideoChroma(WrappedConstObject, out innerReturn);
          VideoChroma value = (VideoChroma)(innerReturn);
          if( garbetoReturn.success == 0 )
          {
            string str = Marshal.PtrToStringAnsi(garbetoReturn.msg);
            throw new Exception(str);
          }
          Wrapper_Helpers.garbetoResult_Delete(garbetoReturn);
          return value;
        }
        /// <summary>
        /// Width and height come back as unsigned 32-bit values with no managed range check.
        /// </summary>
        public uint GetVideoStoredWidth() {
          uint innerReturn;
          garbetoResult garbetoReturn = IVideoParameters_Mpeg2_Const_Pinvoke.garbetoCore_IVideoParameters_Mpeg2_Const_GetVideoStoredWidth(WrappedConstObject, out innerReturn);
          if( garbetoReturn.success == 0 )
          {
            string str = Marshal.PtrToStringAnsi(garbetoReturn.msg);
            throw new Exception(str);
          }
          Wrapper_Helpers.garbetoResult_Delete(garbetoReturn);
          return innerReturn;
        }
        public uint GetVideoStoredHeight() {
          uint innerReturn;
          garbetoResult garbetoReturn = IVideoParameters_Mpeg2_Const_Pinvoke.garbetoCore_IVideoParameters_Mpeg2_Const_GetVideoStoredHeight(WrappedConstObject, out innerReturn);
          if( garbetoReturn.success == 0 )
          {
            string str = Marshal.PtrToStringAnsi(garbetoReturn.msg);
            throw new Exception(str);
          }
          Wrapper_Helpers.garbetoResult_Delete(garbetoReturn);
          return innerReturn;
        }
        public string GetPrettyPrint(uint numberOfSpaces) {
          garbetoString innerReturn = default(garbetoString);
          // numberOfSpaces is passed through unchanged. The text comes back in an garbetoString whose
          // buffer belongs to the native side.
          garbetoResult garbetoReturn = IVideoParameters_Mpeg2_Const_Pinvoke.garbetoCore_IVideoParameters_Mpeg2_Const_GetPrettyPrint(WrappedConstObject, out innerReturn, numberOfSpaces);
          // The text is copied into a managed string before the native buffer is released, so
          // value stays valid after garbetoString_Delete.
          string value = Marshal.PtrToStringAnsi(innerReturn.buffer);
          Wrapper_Helpers.garbetoString_Delete(innerReturn);
          // The string is converted and freed before the result is checked, so even on failure its
          // buffer is released before the exception is thrown.
          if( garbetoReturn.success == 0 )
          {
            string str = Marshal.PtrToStringAnsi(garbetoReturn.msg);
            throw new Exception(str);
          }
          Wrapper_Helpers.garbetoResult_Delete(garbetoReturn);
          return value;
        }

        /// <summary>
        /// Only these four values have properties; the codec family, variant, chroma and stored
        /// dimensions are reachable only through their Get methods.
        /// </summary>
        public VideoFrameType VideoFrameType { get { return GetVideoFrameType(); } }
        public Mpeg2Codec Mpeg2Codec { get { return GetMpeg2Codec(); } }
        public GopType GopType { get { return GetGopType(); } }
        public short TemporalReference { get { return GetTemporalReference(); } }
    }
}
