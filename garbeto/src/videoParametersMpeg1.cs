/*
 * Wraps native MPEG-1 video-parameter and sample-parameter objects, held as IntPtr handles, in
 * managed classes that forward each query through P/Invoke. Const wrappers own one handle and call
 * the const entry points with it. The mutable wrapper also derives a const handle when it is
 * built, keeps both, and calls the mutable entry points. Each native call returns a garbetoResult
 * whose zero success field becomes a thrown Exception carrying its ANSI message; on success the
 * result is deleted and the out value returned. Disposal, explicit or through the finalizer, runs
 * each handle's shared-pointer deleter once and zeroes the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
    class IVideoParameters_Mpeg1_Const_Wrapper : IVideoParameters_Mpeg1_Const
    {
        /// <summary>
        /// The only native reference this wrapper holds: the constructor takes ownership of the
        /// handle passed in, and Dispose releases it.
        /// </summary>
        private IntPtr _wrappedConstObject;

        public IVideoParameters_Mpeg1_Const_Wrapper(IntPtr wrappedConstObject)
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
            // A zero handle means it was already released, so a second Dispose or a later
            // finalizer run does nothing.
            if (_wrappedConstObject == new IntPtr())
            {
                return;
            }

            // Release the wrapped objects
            IVideoParameters_Mpeg1_Const_Pinvoke.garbetoCore_IVideoParameters_Mpeg1_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = new IntPtr();
        }

        ~IVideoParameters_Mpeg1_Const_Wrapper()
        {
            Dispose(false);
        }

        public IntPtr WrappedConstObject
        {
            get { return _wrappedConstObject; }
        }

        /// <summary>
        /// Queries go through WrappedConstObject and the const entry points, so this wrapper reads
        /// the native object but never changes it.
        /// </summary>
        public VCodecFamily GetVideoCodecFamily()
        {
            int rawResult;
            garbetoResult r = IVideoParameters_Mpeg1_Const_Pinvoke.garbetoCore_IVideoParameters_Mpeg1_Const_GetVideoCodecFamily(
                WrappedConstObject, out rawResult);
            // The int from native code is cast without validation, so an undefined value still
            // becomes an enum value.
            VCodecFamily result = (VCodecFamily)rawResult;
            if (r.success == 0)
            {
                string message = Marshal.PtrToStringAnsi(r.msg);
                throw new Exception(message);
            }
            // The result record is deleted only after the success check passes.
            Wrapper_Helpers.garbetoResult_Delete(r);
            return result;
        }

        public CodecVariant GetCodecVariant()
        {
            int rawResult;
            garbetoResult r = IVideoParameters_Mpeg1_Const_Pinvoke.garbetoCore_IVideoParameters_Mpeg1_Const_GetCodecVariant(
                WrappedConstObject, out rawResult);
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
            garbetoResult r = IVideoParameters_Mpeg1_Const_Pinvoke.garbetoCore_IVideoParameters_Mpeg1_Const_GetVideoChroma(
                WrappedConstObject, out rawResult);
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
        /// The uint out parameter is received directly, with no conversion.
        /// </summary>
        public uint GetVideoStoredWidth()
        {
            garbetoResult r = IVideoParameters_Mpeg1_Const_Pinvoke.garbetoCore_IVideoParameters_Mpeg1_Const_GetVideoStoredWidth(
                WrappedConstObject, out uint result);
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
            garbetoResult r = IVideoParameters_Mpeg1_Const_Pinvoke.garbetoCore_IVideoParameters_Mpeg1_Const_GetVideoStoredHeight(
                WrappedConstObject, out uint result);
            if (r.success == 0)
            {
                string message = Marshal.PtrToStringAnsi(r.msg);
                throw new Exception(message);
            }
            Wrapper_Helpers.garbetoResult_Delete(r);
            return result;
        }

        /// <summary>
        /// The buffer is copied into a managed string and then freed before the success check, so
        /// the native string is released whichever way the call ends; the copy must come before the
        /// delete.
        /// </summary>
        public string GetPrettyPrint(uint numberOfSpaces)
        {
            garbetoString resultStr = new garbetoString();
            garbetoResult r =
                IVideoParameters_Mpeg1_Const_Pinvoke.garbetoCore_IVideoParameters_Mpeg1_Const_GetPrettyPrint(
                    WrappedConstObject, out resultStr, numberOfSpaces);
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
    }

    /// <summary>
    /// Holds a mutable handle plus a const handle derived from it. Queries here use the mutable
    /// handle and the mutable entry points, while WrappedConstObject lets this object act as the
    /// source for CopyFrom on another wrapper.
    /// </summary>
    class IVideoParameters_Mpeg1_Mutable_Wrapper : IVideoParameters_Mpeg1
    {
        private IntPtr _wrappedObject;
        private IntPtr _wrappedConstObject;

        public IVideoParameters_Mpeg1_Mutable_Wrapper(IntPtr wrappedObject)
        {
            _wrappedObject = wrappedObject;
            // The conversion yields a second native reference with its own lifetime, which Dispose
            // releases separately.
            _wrappedConstObject = IVideoParameters_Mpeg1_Mutable_Pinvoke.garbetoCore_garbeto_IVideoParameters_Mpeg1_ConvertMutableToConst(_wrappedObject);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // The const handle serves as the disposed marker for both handles, since Dispose
            // zeroes them together.
            if (_wrappedConstObject == new IntPtr())
            {
                return;
            }

            // Release the wrapped objects
            IVideoParameters_Mpeg1_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mpeg1_Mutable_SharedPtrDeleter(_wrappedObject);
            _wrappedObject = new IntPtr();
            // The mutable handle is released first, then the const one; each is zeroed right after
            // its deleter runs.
            IVideoParameters_Mpeg1_Const_Pinvoke.garbetoCore_IVideoParameters_Mpeg1_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = new IntPtr();
        }

        ~IVideoParameters_Mpeg1_Mutable_Wrapper()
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

        public VCodecFamily GetVideoCodecFamily()
        {
            int rawResult;
            garbetoResult r = IVideoParameters_Mpeg1_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mpeg1_Mutable_GetVideoCodecFamily(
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
            garbetoResult r = IVideoParameters_Mpeg1_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mpeg1_Mutable_GetCodecVariant(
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
            garbetoResult r = IVideoParameters_Mpeg1_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mpeg1_Mutable_GetVideoChroma(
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

        public uint GetVideoStoredWidth()
        {
            garbetoResult r = IVideoParameters_Mpeg1_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mpeg1_Mutable_GetVideoStoredWidth(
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
            garbetoResult r = IVideoParameters_Mpeg1_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mpeg1_Mutable_GetVideoStoredHeight(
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
        /// A null frame sends a zero handle to native code; a non-null frame supplies its const
        /// handle, whatever concrete wrapper it is.
        /// </summary>
        public void CopyFrom(IVideoParameters_Const frame)
        {
            IntPtr framePtr = new IntPtr();
            if (frame != null)
            {
                framePtr = frame.WrappedConstObject;
            }
            garbetoResult r = IVideoParameters_Mpeg1_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mpeg1_Mutable_CopyFrom(WrappedObject, framePtr);
            if (r.success == 0)
            {
                string message = Marshal.PtrToStringAnsi(r.msg);
                throw new Exception(message);
            }
            Wrapper_Helpers.garbetoResult_Delete(r);
        }

        /// <summary>
        /// Same copy-then-free order as the const wrapper, but it calls the mutable entry point on
        /// WrappedObject.
        /// </summary>
        public string GetPrettyPrint(uint numberOfSpaces)
        {
            garbetoString resultStr = new garbetoString();
            garbetoResult r =
                IVideoParameters_Mpeg1_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mpeg1_Mutable_GetPrettyPrint(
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
    }

    /// <summary>
    /// Owns one const handle for MPEG-1 sample parameters and exposes nothing beyond it; Dispose or
    /// the finalizer releases it once through the const deleter.
    /// </summary>
    class IVideoSampleParameters_Mpeg1_Const_Wrapper : IVideoSampleParameters_Mpeg1_Const
    {
        private IntPtr _wrappedConstObject;

        public IVideoSampleParameters_Mpeg1_Const_Wrapper(IntPtr wrappedConstObject)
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
            if (_wrappedConstObject == new IntPtr())
            {
                return;
            }

            // Release the wrapped objects
            IVideoSampleParameters_Mpeg1_Const_Pinvoke.garbetoCore_IVideoSampleParameters_Mpeg1_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = new IntPtr();
        }

        /// <summary>
        /// The finalizer covers wrappers that were never disposed, releasing the handle when the GC
        /// collects them.
        /// </summary>
        ~IVideoSampleParameters_Mpeg1_Const_Wrapper()
        {
            Dispose(false);
        }

        public IntPtr WrappedConstObject
        {
            get { return _wrappedConstObject; }
        }
    }
}
