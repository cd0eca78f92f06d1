/*
 * Wraps a handle to a read-only native DV video parameters object and reads its codec settings,
 * stored dimensions and a formatted text dump through native entry points. Each query passes the
 * handle to a native function that writes its value to an out parameter and returns a result
 * record. A zero success flag in that record becomes a System.Exception carrying the native
 * message. The wrapper owns the handle and releases it once, through Dispose or the finalizer,
 * after which the handle is zero.
 */
using System;

namespace garbeto
{
    internal class IVideoParameters_DV_Const_Wrapper : IVideoParameters_DV_Const
    {
        private nint _wrappedConstObject;

        public nint WrappedConstObject { get { return _wrappedConstObject; } }

        
        /// <summary>
        /// Takes ownership of the handle without checking it; a zero handle makes Dispose do
        /// nothing.
        /// </summary>
        public IVideoParameters_DV_Const_Wrapper(nint wrappedConstObject)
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
            // Because the handle is zeroed after release, this guard stops a second Dispose, or
            // the finalizer after an explicit Dispose, from releasing the native object twice.
            if (_wrappedConstObject == IntPtr.Zero) return;
            

            // The release runs whether disposing is true or false, so finalization frees the
            // native object too.
            IVideoParameters_DV_Const_Pinvoke.garbetoCore_IVideoParameters_DV_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = IntPtr.Zero;
        }
 
        ~IVideoParameters_DV_Const_Wrapper()
        {
            Dispose(false);
        }
        
        
        public DvCodec GetDvCodec()
        {
            int returnCValue;
            garbetoResult callResult = IVideoParameters_DV_Const_Pinvoke.garbetoCore_IVideoParameters_DV_Const_GetDvCodec(this.WrappedConstObject, out returnCValue);
            // The cast accepts any integer the native side writes, even one with no named enum
            // member; it happens before the success check, so on failure the value is simply
            // dropped.
            var returnValue = (DvCodec)returnCValue;
            if(callResult.success == 0)
            {
                // The native message is read as an ANSI C string; a zero msg pointer gives a null
                // message.
                string errorMessage = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(callResult.msg);
                throw new System.Exception(errorMessage);
            }
            // Frees the native result record once its success flag has been read and nothing more
            // is needed from it.
            Wrapper_Helpers.garbetoResult_Delete(callResult);
            return returnValue;
        }
        
        public VCodecFamily GetVideoCodecFamily()
        {
            int returnCValue;
            garbetoResult callResult = IVideoParameters_DV_Const_Pinvoke.garbetoCore_IVideoParameters_DV_Const_GetVideoCodecFamily(this.WrappedConstObject, out returnCValue);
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
            garbetoResult callResult = IVideoParameters_DV_Const_Pinvoke.garbetoCore_IVideoParameters_DV_Const_GetCodecVariant(this.WrappedConstObject, out returnCValue);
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
            garbetoResult callResult = IVideoParameters_DV_Const_Pinvoke.garbetoCore_IVideoParameters_DV_Const_GetVideoChroma(this.WrappedConstObject, out returnCValue);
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
            // Width and height come back as the native 32-bit unsigned value with no conversion or
            // range check.
            UInt32 returnCValue;
            garbetoResult callResult = IVideoParameters_DV_Const_Pinvoke.garbetoCore_IVideoParameters_DV_Const_GetVideoStoredWidth(this.WrappedConstObject, out returnCValue);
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
            garbetoResult callResult = IVideoParameters_DV_Const_Pinvoke.garbetoCore_IVideoParameters_DV_Const_GetVideoStoredHeight(this.WrappedConstObject, out returnCValue);
            if(callResult.success == 0)
            {
                string errorMessage = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(callResult.msg);
                throw new System.Exception(errorMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(callResult);
            return returnCValue;
        }
        
        
        public string GetPrettyPrint(UInt32 numberOfSpaces)
        {
            // Starts as an empty struct; the native call overwrites it through the out parameter.
            garbetoString returnCValueAsGarbetoString = new garbetoString();
            garbetoResult callResult = IVideoParameters_DV_Const_Pinvoke.garbetoCore_IVideoParameters_DV_Const_GetPrettyPrint(this.WrappedConstObject, out returnCValueAsGarbetoString, numberOfSpaces);
            // The text is copied into a managed string before the native buffer is freed on the
            // next line, so the returned string stays valid; a zero buffer gives null.
            string returnValue = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(returnCValueAsGarbetoString.buffer);
            // Freed before the success check, so the native string is released even when an
            // exception follows.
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
        /// Each read makes a fresh native call through GetDvCodec and can throw the same exception.
        /// </summary>
        public DvCodec DvCodec { get { return GetDvCodec(); } }
    }
}
