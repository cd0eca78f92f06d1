/*
 * Wraps native MJPEG video-parameter and sample-parameter objects, held as opaque IntPtr handles,
 * in managed classes whose methods forward each call through P/Invoke. A mutable wrapper asks the
 * native side for a const view of its handle when it is built and keeps both handles. It releases
 * each one through its own shared-pointer deleter when it is disposed or finalized. Every native
 * call returns a garbetoResult: a zero success field turns its ANSI message into a thrown
 * Exception, and otherwise the result is deleted and any out value returned. Properties route to
 * the matching Get and Set methods, so each read or write is a new native call.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
    class IVideoParameters_MJPEG_Mutable_Wrapper : IVideoParameters_MJPEG
    {
        /// <summary>
        /// Mutable native handle that every getter, setter, CopyFrom and GetPrettyPrint call in
        /// this class passes to native code; it is zero once disposed.
        /// </summary>
        private IntPtr _wrappedObject;
        /// <summary>
        /// Const view derived from the mutable handle; Dispose checks whether it is zero to decide
        /// whether anything is left to release.
        /// </summary>
        private IntPtr _wrappedConstObject;

        /// <summary>
        /// Stores the handle as given and at once obtains a second, const handle from it, so one
        /// wrapper owns two native references that must both be released.
        /// </summary>
        public IVideoParameters_MJPEG_Mutable_Wrapper(IntPtr wrappedObject)
        {
            _wrappedObject = wrappedObject;
            _wrappedConstObject = IVideoParameters_MJPEG_Mutable_Pinvoke.garbetoCore_garbeto_IVideoParameters_MJPEG_ConvertMutableToConst(_wrappedObject);
        }

        /// <summary>
        /// Releases the native handles at a known point and tells the GC to skip the finalizer,
        /// which would otherwise run Dispose(false) later.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The explicit path and the finalizer path release the same handles; the disposing flag
        /// does not change what is freed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // A zero const handle means the object is already disposed, so a second Dispose, or a
            // finalizer run after Dispose, returns here instead of deleting twice.
            if (_wrappedConstObject == new IntPtr())
            {
                return;
            }

            // Release the wrapped objects
            IVideoParameters_MJPEG_Mutable_Pinvoke.garbetoCore_IVideoParameters_MJPEG_Mutable_SharedPtrDeleter(_wrappedObject);
            // Each handle is zeroed right after its deleter runs, so later checks see the disposed
            // state.
            _wrappedObject = new IntPtr();
            IVideoParameters_MJPEG_Const_Pinvoke.garbetoCore_IVideoParameters_MJPEG_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = new IntPtr();
        }

        ~IVideoParameters_MJPEG_Mutable_Wrapper()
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
        /// Native code writes the codec as a plain int, which is cast to the enum. C# does not
        /// check that the value is a defined member, so an unknown native value passes through
        /// unchanged.
        /// </summary>
        public MJPEGCodecVariant GetMjpegCodec()
        {
            int rawResult;
            garbetoResult r = IVideoParameters_MJPEG_Mutable_Pinvoke.garbetoCore_IVideoParameters_MJPEG_Mutable_GetMjpegCodec(
                WrappedObject, out rawResult);
            MJPEGCodecVariant result = (MJPEGCodecVariant)rawResult;
            // A zero success field marks failure: the native message pointer is read as an ANSI
            // string and thrown as a general Exception.
            if (r.success == 0)
            {
                string message = Marshal.PtrToStringAnsi(r.msg);
                throw new Exception(message);
            }
            // On success the result record is handed back for deletion before the value is
            // returned.
            Wrapper_Helpers.garbetoResult_Delete(r);
            return result;
        }

        public void SetMjpegCodec(MJPEGCodecVariant value)
        {
            garbetoResult r = IVideoParameters_MJPEG_Mutable_Pinvoke.garbetoCore_IVideoParameters_MJPEG_Mutable_SetMjpegCodec(
                WrappedObject, (int)value);
            if (r.success == 0)
            {
                string message = Marshal.PtrToStringAnsi(r.msg);
                throw new Exception(message);
            }
            Wrapper_Helpers.garbetoResult_Delete(r);
        }

        public byte GetDecimationFactor()
        {
            garbetoResult r = IVideoParameters_MJPEG_Mutable_Pinvoke.garbetoCore_IVideoParameters_MJPEG_Mutable_GetDecimationFactor(
                WrappedObject, out byte result);
            if (r.success == 0)
            {
                string message = Marshal.PtrToStringAnsi(r.msg);
                throw new Exception(message);
            }
            Wrapper_Helpers.garbetoResult_Delete(r);
            return result;
        }

        /// <summary>
        /// This wrapper does no range check; the byte goes to native code unchanged.
        /// </summary>
        public void SetDecimationFactor(byte value)
        {
            garbetoResult r = IVideoParameters_MJPEG_Mutable_Pinvoke.garbetoCore_IVideoParameters_MJPEG_Mutable_SetDecimationFactor(
                WrappedObject, value);
            if (r.success == 0)
            {
                string message = Marshal.PtrToStringAnsi(r.msg);
                throw new Exception(message);
            }
            Wrapper_Helpers.garbetoResult_Delete(r);
        }

        public FourCC GetSourceFourCC()
        {
            int rawResult;
            garbetoResult r = IVideoParameters_MJPEG_Mutable_Pinvoke.garbetoCore_IVideoParameters_MJPEG_Mutable_GetSourceFourCC(
                WrappedObject, out rawResult);
            FourCC result = (FourCC)rawResult;
            if (r.success == 0)
            {
                string message = Marshal.PtrToStringAnsi(r.msg);
                throw new Exception(message);
            }
            Wrapper_Helpers.garbetoResult_Delete(r);
            return result;
        }

        /// <summary>
        /// The enum is passed as its int value, the same form GetSourceFourCC reads back and casts.
        /// </summary>
        public void SetSourceFourCC(FourCC value)
        {
            garbetoResult r = IVideoParameters_MJPEG_Mutable_Pinvoke.garbetoCore_IVideoParameters_MJPEG_Mutable_SetSourceFourCC(
                WrappedObject, (int)value);
            if (r.success == 0)
            {
                string message = Marshal.PtrToStringAnsi(r.msg);
                throw new Exception(message);
            }
            Wrapper_Helpers.garbetoResult_Delete(r);
        }

        /// <summary>
        /// The shared parameters from here on have getters only in this wrapper, with no matching
        /// setters.
        /// </summary>
        public VCodecFamily GetVideoCodecFamily()
        {
            int rawResult;
            garbetoResult r = IVideoParameters_MJPEG_Mutable_Pinvoke.garbetoCore_IVideoParameters_MJPEG_Mutable_GetVideoCodecFamily(
                WrappedObject, out rawResult);
            VCodecFamily result = (VCodecFamily)rawResult;
            if (r.success == 0)
            {
                string message = Marshal.PtrToStringAnsi(r.msg);
                throw new Exception(message);
            }
            Wrapper_Helpers.garbetoResult_Delete(r);
            return result;
        }

        public CodecVariant GetCodecVariant()
        {
            int rawResult;
            garbetoResult r = IVideoParameters_MJPEG_Mutable_Pinvoke.garbetoCore_IVideoParameters_MJPEG_Mutable_GetCodecVariant(
                WrappedObject, out rawResult);
            CodecVariant result = (CodecVariant)rawResult;
            if (r.success == 0)
            {
                string message = Marshal.PtrToStringAnsi(r.msg);
                throw new Exception(message);
            }
            Wrapper_Helpers.garbetoResult_Delete(r);
            return result;
        }

        public VideoChroma GetVideoChroma()
        {
            int rawResult;
            garbetoResult r = IVideoParameters_MJPEG_Mutable_Pinvoke.garbetoCore_IVideoParameters_MJPEG_Mutable_GetVideoChroma(
                WrappedObject, out rawResult);
            VideoChroma result = (VideoChroma)rawResult;
            if (r.success == 0)
            {
                string message = Marshal.PtrToStringAnsi(r.msg);
                throw new Exception(message);
            }
            Wrapper_Helpers.garbetoResult_Delete(r);
            return result;
        }

        /// <summary>
        /// Width and height arrive directly as uint out values, so no cast is involved.
        /// </summary>
        public uint GetVideoStoredWidth()
        {
            garbetoResult r = IVideoParameters_MJPEG_Mutable_Pinvoke.garbetoCore_IVideoParameters_MJPEG_Mutable_GetVideoStoredWidth(
                WrappedObject, out uint result);
            if (r.success == 0)
            {
                string message = Marshal.PtrToStringAnsi(r.msg);
                throw new Exception(message);
            }
            Wrapper_Helpers.garbetoResult_Delete(r);
            return result;
        }

        public uint GetVideoStoredHeight()
        {
            garbetoResult r = IVideoParameters_MJPEG_Mutable_Pinvoke.garbetoCore_IVideoParameters_MJPEG_Mutable_GetVideoStoredHeight(
                WrappedObject, out uint result);
            if (r.success == 0)
            {
                string message = Marshal.PtrToStringAnsi(r.msg);
                throw new Exception(message);
            }
            Wrapper_Helpers.garbetoResult_Delete(r);
            return result;
        }

        /// <summary>
        /// A null frame is sent as a zero handle rather than rejected here. A non-null frame
        /// supplies its const handle, so any wrapper that exposes WrappedConstObject, mutable or
        /// const, can be the source.
        /// </summary>
        public void CopyFrom(IVideoParameters_Const frame)
        {
            IntPtr framePtr = new IntPtr();
            if (frame != null)
            {
                framePtr = frame.WrappedConstObject;
            }
            garbetoResult r = IVideoParameters_MJPEG_Mutable_Pinvoke.garbetoCore_IVideoParameters_MJPEG_Mutable_CopyFrom(WrappedObject, framePtr);
            if (r.success == 0)
            {
                string message = Marshal.PtrToStringAnsi(r.msg);
                throw new Exception(message);
            }
            Wrapper_Helpers.garbetoResult_Delete(r);
        }

        /// <summary>
        /// The native call fills a garbetoString whose buffer is copied into a managed string
        /// before garbetoString_Delete frees it; reversing those two steps would read freed memory.
        /// Both steps happen before the success check, so the native string is freed on either
        /// outcome.
        /// </summary>
        public string GetPrettyPrint(uint numberOfSpaces)
        {
            garbetoString resultStr = new garbetoString();
            garbetoResult r =
                IVideoParameters_MJPEG_Mutable_Pinvoke.garbetoCore_IVideoParameters_MJPEG_Mutable_GetPrettyPrint(
                    WrappedObject, out resultStr, numberOfSpaces);
            string result = Marshal.PtrToStringAnsi(resultStr.buffer);
            Wrapper_Helpers.garbetoString_Delete(resultStr);
            if (r.success == 0)
            {
                string message = Marshal.PtrToStringAnsi(r.msg);
                throw new Exception(message);
            }
            Wrapper_Helpers.garbetoResult_Delete(r);
            return result;
        }

        /// <summary>
        /// Each property get or set makes a new native call through the methods above. Nothing is
        /// cached, so a native failure surfaces as an exception from the property access itself.
        /// </summary>
        public MJPEGCodecVariant MjpegCodec {
            get
            {
                return GetMjpegCodec();
            }
            set
            {
                SetMjpegCodec(value);
            }
        }

        public byte DecimationFactor {
            get
            {
                return GetDecimationFactor();
            }
            set
            {
                SetDecimationFactor(value);
            }
        }

        public FourCC SourceFourCC {
            get
            {
                return GetSourceFourCC();
            }
            set
            {
                SetSourceFourCC(value);
            }
        }
    }

    /// <summary>
    /// Owns a single const handle for MJPEG sample parameters and exposes nothing but that handle;
    /// disposal releases it once through the const deleter.
    /// </summary>
    class IVideoSampleParameters_MJPEG_Const_Wrapper : IVideoSampleParameters_MJPEG_Const
    {
        private IntPtr _wrappedConstObject;

        public IVideoSampleParameters_MJPEG_Const_Wrapper(IntPtr wrappedConstObject)
        {
            _wrappedConstObject = wrappedConstObject;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // A zero handle means it was already released, so repeated Dispose calls have no
            // effect.
            if (_wrappedConstObject == new IntPtr())
            {
                return;
            }

            // Release the wrapped objects
            IVideoSampleParameters_MJPEG_Const_Pinvoke.garbetoCore_IVideoSampleParameters_MJPEG_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = new IntPtr();
        }

        ~IVideoSampleParameters_MJPEG_Const_Wrapper()
        {
            Dispose(false);
        }

        public IntPtr WrappedConstObject
        {
            get { return _wrappedConstObject; }
        }
    }

    /// <summary>
    /// Same two-handle ownership as the MJPEG parameters wrapper, but for sample parameters and
    /// with no data accessors. The constructor derives the const handle, and Dispose releases the
    /// mutable handle and then the const one.
    /// </summary>
    class IVideoSampleParameters_MJPEG_Mutable_Wrapper : IVideoSampleParameters_MJPEG
    {
        private IntPtr _wrappedObject;
        private IntPtr _wrappedConstObject;

        public IVideoSampleParameters_MJPEG_Mutable_Wrapper(IntPtr wrappedObject)
        {
            _wrappedObject = wrappedObject;
            _wrappedConstObject = IVideoSampleParameters_MJPEG_Mutable_Pinvoke.garbetoCore_garbeto_IVideoSampleParameters_MJPEG_ConvertMutableToConst(_wrappedObject);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (_wrappedConstObject == new IntPtr())
            {
                return;
            }

            // Release the wrapped objects
            IVideoSampleParameters_MJPEG_Mutable_Pinvoke.garbetoCore_IVideoSampleParameters_MJPEG_Mutable_SharedPtrDeleter(_wrappedObject);
            _wrappedObject = new IntPtr();
            IVideoSampleParameters_MJPEG_Const_Pinvoke.garbetoCore_IVideoSampleParameters_MJPEG_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = new IntPtr();
        }

        ~IVideoSampleParameters_MJPEG_Mutable_Wrapper()
        {
            Dispose(false);
        }

        public IntPtr WrappedObject
        {
            get { return _wrappedObject; }
        }

        /// <summary>
        /// Exposed so this object can be passed to calls that take a const handle, as CopyFrom does
        /// with its source.
        /// </summary>
        public IntPtr WrappedConstObject
        {
            get { return _wrappedConstObject; }
        }
    }
}
