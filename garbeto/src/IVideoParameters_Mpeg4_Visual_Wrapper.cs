/*
 * Wraps native MPEG-4 Visual video-parameter objects, held as IntPtr handles, in managed classes.
 * One class holds a single read-only handle. The other holds a mutable handle plus a read-only
 * handle derived from it when it is built. Each accessor makes one P/Invoke call that returns a
 * garbetoResult and writes its value through an out parameter. A zero success field becomes a
 * thrown Exception; otherwise the result is released through Wrapper_Helpers before the value is
 * returned. Dispose or the finalizer passes each owned handle to its native deleter and zeroes the
 * field, so nothing else may release those handles while the wrapper lives.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
    /// <summary>
    /// Owns one read-only native handle supplied by the caller, and forwards it to a matching Const
    /// P/Invoke entry point in each getter.
    /// </summary>
    internal class IVideoParameters_Mpeg4_Visual_Const_Wrapper : IVideoParameters_Mpeg4_Visual_Const
    {
        /// <summary>
        /// Zero means there is no handle or it was already released, and Dispose uses it as the
        /// guard against calling the deleter a second time.
        /// </summary>
        private IntPtr _wrappedConstObject = IntPtr.Zero;
        public IVideoParameters_Mpeg4_Visual_Const_Wrapper(IntPtr wrappedConstObject)
        {
            // The wrapper takes ownership of the handle without checking or copying it, and a zero
            // value makes Dispose do nothing.
            _wrappedConstObject = wrappedConstObject;
        }
        public void Dispose()
        {
            Dispose(true);
            // The handle is already released at this point, so the finalizer has nothing left to
            // do.
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            // This check makes repeated Dispose calls harmless, and also a finalizer run after an
            // explicit Dispose.
            if (_wrappedConstObject == IntPtr.Zero) return;
            IVideoParameters_Mpeg4_Visual_Const_Pinvoke.garbetoCore_IVideoParameters_Mpeg4_Visual_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = IntPtr.Zero;
        }
        ~IVideoParameters_Mpeg4_Visual_Const_Wrapper()
        {
            // Runs only if Dispose was never called, so the native handle is still released when
            // the wrapper is collected.
            Dispose(false);
        }
        public IntPtr WrappedConstObject { get { return _wrappedConstObject; } }
        public VCodecFamily GetVideoCodecFamily()
        {
            int codecFamily;
            // The native side writes the enum's integer value into codecFamily and reports its
            // status separately in result.
            garbetoResult result = IVideoParameters_Mpeg4_Visual_Const_Pinvoke.garbetoCore_IVideoParameters_Mpeg4_Visual_Const_GetVideoCodecFamily(this.WrappedConstObject, out codecFamily);
            // The cast does not validate: if the native side writes 7 and VCodecFamily has no
            // member 7, the return value is simply (VCodecFamily)7.
            VCodecFamily garbetoCodecFamily = (VCodecFamily)codecFamily;
            // A zero success field marks failure, and the native message in result.msg is read as
            // ANSI text and thrown as a plain Exception.
            if (result.success == 0)
            {
                string exceptionString = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(exceptionString);
            }
            // Reached only on success, where the native result is released before the value is
            // returned.
            Wrapper_Helpers.garbetoResult_Delete(result);

            return garbetoCodecFamily;
        }
        public CodecVariant GetCodecVariant()
        {
            int codecVariant;
            garbetoResult result = IVideoParameters_Mpeg4_Visual_Const_Pinvoke.garbetoCore_IVideoParameters_Mpeg4_Visual_Const_GetCodecVariant(this.WrappedConstObject, out codecVariant);
            // Same unchecked int-to-enum cast as in GetVideoCodecFamily.
            CodecVariant garbetoCodecVariant = (CodecVariant)codecVariant;
            if (result.success == 0)
            {
                string exceptionString = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(exceptionString);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

            return garbetoCodecVariant;
        }
        public VideoChroma GetVideoChroma()
        {
            int videoChroma;
            garbetoResult result = IVideoParameters_Mpeg4_Visual_Const_Pinvoke.garbetoCore_IVideoParameters_Mpeg4_Visual_Const_GetVideoChroma(this.WrappedConstObject, out videoChroma);
            VideoChroma garbetoVideoChroma = (VideoChroma)videoChroma;
            if (result.success == 0)
            {
                string exceptionString = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(exceptionString);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

            return garbetoVideoChroma;
        }
        public uint GetVideoStoredWidth()
        {
            // The out argument overwrites this initial 0.
            uint width = 0;
            garbetoResult result = IVideoParameters_Mpeg4_Visual_Const_Pinvoke.garbetoCore_IVideoParameters_Mpeg4_Visual_Const_GetVideoStoredWidth(this.WrappedConstObject, out width);
            if (result.success == 0)
            {
                string exceptionString = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(exceptionString);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

            return width;
        }
        public uint GetVideoStoredHeight()
        {
            uint height = 0;
            garbetoResult result = IVideoParameters_Mpeg4_Visual_Const_Pinvoke.garbetoCore_IVideoParameters_Mpeg4_Visual_Const_GetVideoStoredHeight(this.WrappedConstObject, out height);
            if (result.success == 0)
            {
                string exceptionString = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(exceptionString);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

            return height;
        }
        public String GetPrettyPrint(uint numberOfSpaces)
        {
            // The empty struct is only a receiver, and the native call fills it through the out
            // parameter.
            garbetoString wrapped_outPrettyPrintString = new garbetoString();

            garbetoResult result = IVideoParameters_Mpeg4_Visual_Const_Pinvoke.garbetoCore_IVideoParameters_Mpeg4_Visual_Const_GetPrettyPrint
                (
                    this.WrappedConstObject,
                    out wrapped_outPrettyPrintString,
                    numberOfSpaces
                );

            // The text is copied into a managed string before garbetoString_Delete releases the
            // native buffer; swapping these two lines would read a buffer that has already been
            // released.
            String pretty_print_string = Marshal.PtrToStringAnsi(wrapped_outPrettyPrintString.buffer);
            Wrapper_Helpers.garbetoString_Delete(wrapped_outPrettyPrintString);
            // The string is copied and its buffer released before the status is checked, so the
            // buffer is released on the failure path as well as on success.
            if (result.success == 0)
            {
                string exceptionString = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(exceptionString);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

            return pretty_print_string;
        }
    }


    /// <summary>
    /// Owns a mutable native handle and a read-only handle derived from it. Getters and CopyFrom
    /// act through the mutable handle, while WrappedConstObject exposes the derived one.
    /// </summary>
    internal class IVideoParameters_Mpeg4_Visual_Mutable_Wrapper : IVideoParameters_Mpeg4_Visual
    {
        private IntPtr _wrappedObject = IntPtr.Zero;
        /// <summary>
        /// Obtained from _wrappedObject in the constructor and owned by this wrapper, so it is
        /// released separately from the mutable handle.
        /// </summary>
        private IntPtr _wrappedConstObject;
        public IVideoParameters_Mpeg4_Visual_Mutable_Wrapper(IntPtr wrappedObject)
        {
            _wrappedObject = wrappedObject;
            // The conversion runs once here, so both handles exist for the wrapper's whole
            // lifetime.
            _wrappedConstObject = IVideoParameters_Mpeg4_Visual_Mutable_Pinvoke.garbetoCore_garbeto_IVideoParameters_Mpeg4_Visual_ConvertMutableToConst(_wrappedObject);
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            // Only the const handle is tested, because both are set together in the constructor
            // and cleared together below.
            if (_wrappedConstObject == IntPtr.Zero) return;
            // The mutable handle is released first, then the derived handle through its own Const
            // deleter, and each field is zeroed right after its release.
            IVideoParameters_Mpeg4_Visual_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mpeg4_Visual_Mutable_SharedPtrDeleter(_wrappedObject);
            _wrappedObject = IntPtr.Zero;
            IVideoParameters_Mpeg4_Visual_Const_Pinvoke.garbetoCore_IVideoParameters_Mpeg4_Visual_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = IntPtr.Zero;
        }
        ~IVideoParameters_Mpeg4_Visual_Mutable_Wrapper()
        {
            Dispose(false);
        }
        public IntPtr WrappedObject { get { return _wrappedObject; } }
        public IntPtr WrappedConstObject { get { return _wrappedConstObject; } }
        public VCodecFamily GetVideoCodecFamily()
        {
            int codecFamily;
            // Reads go through the mutable handle rather than the derived const handle, and the
            // result handling matches the Const wrapper's getters.
            garbetoResult result = IVideoParameters_Mpeg4_Visual_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mpeg4_Visual_Mutable_GetVideoCodecFamily(this.WrappedObject, out codecFamily);
            VCodecFamily garbetoCodecFamily = (VCodecFamily)codecFamily;
            if (result.success == 0)
            {
                string exceptionString = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(exceptionString);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

            return garbetoCodecFamily;
        }
        public CodecVariant GetCodecVariant()
        {
            int codecVariant;
            garbetoResult result = IVideoParameters_Mpeg4_Visual_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mpeg4_Visual_Mutable_GetCodecVariant(this.WrappedObject, out codecVariant);
            CodecVariant garbetoCodecVariant = (CodecVariant)codecVariant;
            if (result.success == 0)
            {
                string exceptionString = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(exceptionString);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

            return garbetoCodecVariant;
        }
        public VideoChroma GetVideoChroma()
        {
            int videoChroma;
            garbetoResult result = IVideoParameters_Mpeg4_Visual_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mpeg4_Visual_Mutable_GetVideoChroma(this.WrappedObject, out videoChroma);
            VideoChroma garbetoVideoChroma = (VideoChroma)videoChroma;
            if (result.success == 0)
            {
                string exceptionString = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(exceptionString);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

            return garbetoVideoChroma;
        }
        public uint GetVideoStoredWidth()
        {
            uint width = 0;
            garbetoResult result = IVideoParameters_Mpeg4_Visual_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mpeg4_Visual_Mutable_GetVideoStoredWidth(this.WrappedObject, out width);
            if (result.success == 0)
            {
                string exceptionString = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(exceptionString);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

            return width;
        }
        public uint GetVideoStoredHeight()
        {
            uint height = 0;
            garbetoResult result = IVideoParameters_Mpeg4_Visual_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mpeg4_Visual_Mutable_GetVideoStoredHeight(this.WrappedObject, out height);
            if (result.success == 0)
            {
                string exceptionString = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(exceptionString);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

            return height;
        }
        /// <summary>
        /// Reads the source only through its read-only handle and writes into this wrapper's
        /// mutable handle.
        /// </summary>
        public void CopyFrom(IVideoParameters_Const frame)
        {
            IntPtr wrapped_frame = IntPtr.Zero;
            // A null frame is sent as IntPtr.Zero rather than rejected here, so the native call
            // decides the outcome and any failure surfaces as the Exception below.
            if (frame != null)
            {
                wrapped_frame = frame.WrappedConstObject;
            }

            garbetoResult result = IVideoParameters_Mpeg4_Visual_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mpeg4_Visual_Mutable_CopyFrom
                (
                    this.WrappedObject,
                    wrapped_frame
                );

            if (result.success == 0)
            {
                string exceptionString = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(exceptionString);
            }
            // There is no value to return, so success is signalled only by not throwing.
            Wrapper_Helpers.garbetoResult_Delete(result);
        }
        public String GetPrettyPrint(uint numberOfSpaces)
        {
            garbetoString wrapped_outPrettyPrintString = new garbetoString();

            garbetoResult result = IVideoParameters_Mpeg4_Visual_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mpeg4_Visual_Mutable_GetPrettyPrint
                (
                    this.WrappedObject,
                    out wrapped_outPrettyPrintString,
                    numberOfSpaces
                );

            // Same order as in the Const wrapper: copy the text, release the native string, then
            // check the status.
            String pretty_print_string = Marshal.PtrToStringAnsi(wrapped_outPrettyPrintString.buffer);
            Wrapper_Helpers.garbetoString_Delete(wrapped_outPrettyPrintString);
            if (result.success == 0)
            {
                string exceptionString = Marshal.PtrToStringAnsi(result.msg);
                throw new Exception(exceptionString);
            }
            Wrapper_Helpers.garbetoResult_Delete(result);

            return pretty_print_string;
        }


    }
}
