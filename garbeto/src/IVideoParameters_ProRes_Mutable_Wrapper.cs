/*
 * Wraps an editable native ProRes video parameters object, keeping its mutable handle and a
 * read-only handle that the constructor obtains from it. Every getter and setter passes the
 * mutable handle to a native function returning a result record; when its success flag is zero,
 * the native message is thrown as a System.Exception. WrappedConstObject exposes the read-only
 * handle so this object can serve as a source for other wrappers that accept const parameters.
 * Both handles are released exactly once, mutable before const, by Dispose or by the finalizer
 * when Dispose was not called.
 */
using System;

namespace garbeto
{
    internal class IVideoParameters_ProRes_Mutable_Wrapper : IVideoParameters_ProRes
    {
        private nint _wrappedObject;
        /// <summary>
        /// Separate native handle to the same object, used where read-only access is expected and
        /// released on its own in Dispose.
        /// </summary>
        private nint _wrappedConstObject;

        public nint WrappedObject { get { return _wrappedObject; } }
        public nint WrappedConstObject { get { return _wrappedConstObject; } }

        
        public IVideoParameters_ProRes_Mutable_Wrapper(nint wrappedObject)
        {
            _wrappedObject = wrappedObject;
            // Derives the read-only handle from the mutable one, so the mutable handle has to be
            // valid at construction; from here on this wrapper owns both.
            _wrappedConstObject = IVideoParameters_ProRes_Mutable_Pinvoke.garbetoCore_garbeto_IVideoParameters_ProRes_ConvertMutableToConst(_wrappedObject);
        }
 
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
 
        protected virtual void Dispose(bool disposing)
        {
            // Both handles are zeroed together below, so testing the const one is enough to make a
            // second Dispose, or a finalizer after Dispose, return without releasing anything
            // again.
            if (_wrappedConstObject == IntPtr.Zero) return;
            // Mutable handle first, then the const handle; the disposing flag does not change
            // this, so finalization releases both as well.
            IVideoParameters_ProRes_Mutable_Pinvoke.garbetoCore_IVideoParameters_ProRes_Mutable_SharedPtrDeleter(_wrappedObject);
            _wrappedObject = IntPtr.Zero;

            IVideoParameters_ProRes_Const_Pinvoke.garbetoCore_IVideoParameters_ProRes_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = IntPtr.Zero;
        }
 
        ~IVideoParameters_ProRes_Mutable_Wrapper()
        {
            Dispose(false);
        }
        
        
        public ProResCodecVariant GetProResCodecVariant()
        {
            int returnCValue;
            garbetoResult callResult = IVideoParameters_ProRes_Mutable_Pinvoke.garbetoCore_IVideoParameters_ProRes_Mutable_GetProResCodecVariant(this.WrappedObject, out returnCValue);
            // Any integer the native side writes is cast without validation; if the call failed,
            // the value is thrown away with the exception.
            var returnValue = (ProResCodecVariant)returnCValue;
            if(callResult.success == 0)
            {
                string errorMessage = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(callResult.msg);
                throw new System.Exception(errorMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(callResult);
            return returnValue;
        }
        
        public void SetProResCodecVariant(ProResCodecVariant value)
        {
            // The enum's underlying numeric value goes to native code as an int; a value the
            // native side refuses comes back as a failed result and is thrown.
            garbetoResult callResult = IVideoParameters_ProRes_Mutable_Pinvoke.garbetoCore_IVideoParameters_ProRes_Mutable_SetProResCodecVariant(this.WrappedObject, Convert.ToInt32(value));
            if(callResult.success == 0)
            {
                string errorMessage = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(callResult.msg);
                throw new System.Exception(errorMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(callResult);
        }
        
        public VCodecFamily GetVideoCodecFamily()
        {
            int returnCValue;
            garbetoResult callResult = IVideoParameters_ProRes_Mutable_Pinvoke.garbetoCore_IVideoParameters_ProRes_Mutable_GetVideoCodecFamily(this.WrappedObject, out returnCValue);
            // Same pattern as the other getters: the value is cast first and returned only after
            // the success flag is nonzero.
            var returnValue = (VCodecFamily)returnCValue;
            if(callResult.success == 0)
            {
                string errorMessage = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(callResult.msg);
                throw new System.Exception(errorMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(callResult);
            return returnValue;
        }
        
        public CodecVariant GetCodecVariant()
        {
            int returnCValue;
            garbetoResult callResult = IVideoParameters_ProRes_Mutable_Pinvoke.garbetoCore_IVideoParameters_ProRes_Mutable_GetCodecVariant(this.WrappedObject, out returnCValue);
            var returnValue = (CodecVariant)returnCValue;
            if(callResult.success == 0)
            {
                string errorMessage = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(callResult.msg);
                throw new System.Exception(errorMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(callResult);
            return returnValue;
        }
        
        public VideoChroma GetVideoChroma()
        {
            int returnCValue;
            garbetoResult callResult = IVideoParameters_ProRes_Mutable_Pinvoke.garbetoCore_IVideoParameters_ProRes_Mutable_GetVideoChroma(this.WrappedObject, out returnCValue);
            var returnValue = (VideoChroma)returnCValue;
            if(callResult.success == 0)
            {
                string errorMessage = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(callResult.msg);
                throw new System.Exception(errorMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(callResult);
            return returnValue;
        }
        
        public UInt32 GetVideoStoredWidth()
        {
            UInt32 returnCValue;
            // The stored width is passed through as the native 32-bit unsigned value.
            garbetoResult callResult = IVideoParameters_ProRes_Mutable_Pinvoke.garbetoCore_IVideoParameters_ProRes_Mutable_GetVideoStoredWidth(this.WrappedObject, out returnCValue);
            if(callResult.success == 0)
            {
                string errorMessage = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(callResult.msg);
                throw new System.Exception(errorMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(callResult);
            return returnCValue;
        }
        
        public UInt32 GetVideoStoredHeight()
        {
            UInt32 returnCValue;
            garbetoResult callResult = IVideoParameters_ProRes_Mutable_Pinvoke.garbetoCore_IVideoParameters_ProRes_Mutable_GetVideoStoredHeight(this.WrappedObject, out returnCValue);
            if(callResult.success == 0)
            {
                string errorMessage = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(callResult.msg);
                throw new System.Exception(errorMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(callResult);
            return returnCValue;
        }
        
        

        public void CopyFrom(IVideoParameters_Const frame)
        {
            // A null frame becomes a zero handle; whether that is accepted is decided natively and
            // reported through the result record.
            nint param_frame = IntPtr.Zero; // init to null
            if (frame != null)
            {
                // Takes the read-only handle from any IVideoParameters_Const implementation, so
                // nothing here restricts the source to ProRes parameters.
                param_frame = frame.WrappedConstObject;
            }
            garbetoResult callResult = IVideoParameters_ProRes_Mutable_Pinvoke.garbetoCore_IVideoParameters_ProRes_Mutable_CopyFrom(this.WrappedObject, param_frame);
            if(callResult.success == 0)
            {
                string errorMessage = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(callResult.msg);
                throw new System.Exception(errorMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(callResult);
        }

        
        public string GetPrettyPrint(UInt32 numberOfSpaces)
        {
            garbetoString returnCValueAsGarbetoString = new garbetoString();
            garbetoResult callResult = IVideoParameters_ProRes_Mutable_Pinvoke.garbetoCore_IVideoParameters_ProRes_Mutable_GetPrettyPrint(this.WrappedObject, out returnCValueAsGarbetoString, numberOfSpaces);
            // The text is copied into managed memory before the native buffer is freed, and the
            // free comes ahead of the success check, so the buffer is released on the failure path
            // too; a zero buffer gives null.
            string returnValue = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(returnCValueAsGarbetoString.buffer);
            Wrapper_Helpers.garbetoString_Delete(returnCValueAsGarbetoString);
            
            if(callResult.success == 0)
            {
                string errorMessage = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(callResult.msg);
                throw new System.Exception(errorMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(callResult);
            return returnValue;
        }
        
        /// <summary>
        /// Property access forwards each read and write to the native-calling methods, so either
        /// side can throw.
        /// </summary>
        public ProResCodecVariant ProResCodecVariant { get { return GetProResCodecVariant(); } set { SetProResCodecVariant(value); } }
    }
}
