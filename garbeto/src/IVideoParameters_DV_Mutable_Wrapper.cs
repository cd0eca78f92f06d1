/*
 * Wraps an editable native DV video parameters object, holding its mutable handle and a read-only
 * handle derived from it at construction. Reads and writes go through the mutable handle to native
 * entry points that return a result record, and a zero success flag becomes an exception with the
 * native message. The read-only handle is what other code gets through WrappedConstObject, for
 * example when this object is the source of another wrapper's CopyFrom. Dispose releases both
 * handles once, mutable first, and the finalizer does the same if Dispose was never called.
 */
using System;

namespace garbeto
{
    internal class IVideoParameters_DV_Mutable_Wrapper : IVideoParameters_DV
    {
        private nint _wrappedObject;
        /// <summary>
        /// Read-only view of the same native object, created from _wrappedObject in the constructor
        /// and released separately.
        /// </summary>
        private nint _wrappedConstObject;

        public nint WrappedObject { get { return _wrappedObject; } }
        public nint WrappedConstObject { get { return _wrappedConstObject; } }

        
        public IVideoParameters_DV_Mutable_Wrapper(nint wrappedObject)
        {
            _wrappedObject = wrappedObject;
            // The const handle is derived from the mutable one here, so the mutable handle must
            // already be valid when the wrapper is built; the wrapper owns both afterwards.
            _wrappedConstObject = IVideoParameters_DV_Mutable_Pinvoke.garbetoCore_garbeto_IVideoParameters_DV_ConvertMutableToConst(_wrappedObject);
        }
 
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
 
        protected virtual void Dispose(bool disposing)
        {
            // Only the const handle is tested, but both are zeroed together below, so a repeat
            // Dispose or a later finalizer returns here instead of releasing either handle twice.
            if (_wrappedConstObject == IntPtr.Zero) return;
            // Releases the mutable handle, then the const handle; both releases happen whether
            // disposing is true or false.
            IVideoParameters_DV_Mutable_Pinvoke.garbetoCore_IVideoParameters_DV_Mutable_SharedPtrDeleter(_wrappedObject);
            _wrappedObject = IntPtr.Zero;

            IVideoParameters_DV_Const_Pinvoke.garbetoCore_IVideoParameters_DV_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = IntPtr.Zero;
        }
 
        ~IVideoParameters_DV_Mutable_Wrapper()
        {
            Dispose(false);
        }
        
        
        public DvCodec GetDvCodec()
        {
            int returnCValue;
            garbetoResult callResult = IVideoParameters_DV_Mutable_Pinvoke.garbetoCore_IVideoParameters_DV_Mutable_GetDvCodec(this.WrappedObject, out returnCValue);
            // Any integer from native code is cast, including values without a named member; the
            // value is dropped if the call failed.
            var returnValue = (DvCodec)returnCValue;
            if(callResult.success == 0)
            {
                string errorMessage = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(callResult.msg);
                throw new System.Exception(errorMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(callResult);
            return returnValue;
        }
        
        public void SetDvCodec(DvCodec value)
        {
            // Convert.ToInt32 passes the enum's underlying numeric value; native code can refuse
            // it through the result record, which surfaces as an exception.
            garbetoResult callResult = IVideoParameters_DV_Mutable_Pinvoke.garbetoCore_IVideoParameters_DV_Mutable_SetDvCodec(this.WrappedObject, Convert.ToInt32(value));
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
            garbetoResult callResult = IVideoParameters_DV_Mutable_Pinvoke.garbetoCore_IVideoParameters_DV_Mutable_GetVideoCodecFamily(this.WrappedObject, out returnCValue);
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
            garbetoResult callResult = IVideoParameters_DV_Mutable_Pinvoke.garbetoCore_IVideoParameters_DV_Mutable_GetCodecVariant(this.WrappedObject, out returnCValue);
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
            garbetoResult callResult = IVideoParameters_DV_Mutable_Pinvoke.garbetoCore_IVideoParameters_DV_Mutable_GetVideoChroma(this.WrappedObject, out returnCValue);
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
            // Returned as the native 32-bit unsigned value, unchanged.
            garbetoResult callResult = IVideoParameters_DV_Mutable_Pinvoke.garbetoCore_IVideoParameters_DV_Mutable_GetVideoStoredWidth(this.WrappedObject, out returnCValue);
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
            garbetoResult callResult = IVideoParameters_DV_Mutable_Pinvoke.garbetoCore_IVideoParameters_DV_Mutable_GetVideoStoredHeight(this.WrappedObject, out returnCValue);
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
            // A null frame is sent as a zero handle; any objection from native code arrives only
            // through the result record.
            nint param_frame = IntPtr.Zero; // init to null
            if (frame != null)
            {
                // Any IVideoParameters_Const implementation hands over its read-only handle, so
                // the source is not limited to DV wrappers at this level.
                param_frame = frame.WrappedConstObject;
            }
            garbetoResult callResult = IVideoParameters_DV_Mutable_Pinvoke.garbetoCore_IVideoParameters_DV_Mutable_CopyFrom(this.WrappedObject, param_frame);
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
            garbetoResult callResult = IVideoParameters_DV_Mutable_Pinvoke.garbetoCore_IVideoParameters_DV_Mutable_GetPrettyPrint(this.WrappedObject, out returnCValueAsGarbetoString, numberOfSpaces);
            // Copies the native text into a managed string and frees the native buffer on the next
            // line, before the success check, so the buffer is released even when an exception
            // follows.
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
        /// Reads and writes each go straight to native code through GetDvCodec and SetDvCodec, with
        /// the same exceptions.
        /// </summary>
        public DvCodec DvCodec { get { return GetDvCodec(); } set { SetDvCodec(value); } }
    }
}
