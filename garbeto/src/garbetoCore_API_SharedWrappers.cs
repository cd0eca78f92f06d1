/*
 * Wraps native handles to video parameter objects in managed classes that forward each getter,
 * setter and print call through the P/Invoke classes. Const wrappers own one handle. Mutable
 * wrappers own the handle they were built with plus a const handle that the constructor derives
 * from it; they use the mutable one for their own calls and expose the const one for calls such as
 * CopyFrom. A typical call runs the native function with an out value, converts it, checks the
 * success flag, releases the garbetoResult through Wrapper_Helpers and returns, or throws
 * System.Exception with the native message. Dispose or the finalizer hands each stored handle to
 * its SharedPtrDeleter and zeroes it, so calls made after that pass IntPtr.Zero to native.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{
    #region Const Interfaces

	/// <summary>
	/// Read-only wrapper over a native const RAW video parameters handle: each getter passes
	/// WrappedConstObject to the const P/Invoke entry points, and the wrapper takes ownership of
	/// the handle given to its constructor, releasing it in Dispose.
	/// </summary>
	internal class IVideoParameters_RAW_Const_Wrapper : IVideoParameters_RAW_Const
	{
        /// <summary>
        /// wrapped const object, used for all const methods and passing as a const interface pointer
        /// </summary> 
    	private IntPtr _wrappedConstObject;
        
        /// <summary>
        /// The Constructor
        /// </summary>
        public IVideoParameters_RAW_Const_Wrapper(IntPtr wrappedConstObject)
        {
            // The pointer is stored as given with no null check; if IntPtr.Zero is passed, Dispose
            // returns at its guard and releases nothing.
            _wrappedConstObject = wrappedConstObject;
        }

        /// <summary>
        /// Releases the wrapped native object.
        /// </summary>
        public void Dispose()
        {
            // Dispose(true) releases the native handle; SuppressFinalize then keeps the finalizer
            // from running Dispose(false) later for this object.
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The Dispose() method
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // The zero check makes Dispose repeatable: the first call releases and zeroes the
            // handle, and any later call, including the finalizer, returns here. The disposing
            // flag is not read, so explicit Dispose and finalization release the handle the same
            // way.
            if (_wrappedConstObject == IntPtr.Zero)
            {
                return;
            }
            // The handle goes to the deleter of the const P/Invoke class, the same class whose
            // entry points the getters below call.
            IVideoParameters_RAW_Const_Pinvoke.garbetoCore_IVideoParameters_RAW_Const_SharedPtrDeleter(_wrappedConstObject);
            // Zeroing right after the delete is what the guard above depends on; without it a
            // second Dispose would pass the same pointer to the deleter again.
            _wrappedConstObject = IntPtr.Zero;
        }

        /// <summary>
        /// Destructor, mostly for discipline. Wrapper should call Dispose() first, which will suppress finalize.
        /// </summary>
        ~IVideoParameters_RAW_Const_Wrapper()
        {
            // Reached only when Dispose was never called, since Dispose suppresses finalization.
            Dispose(false);
        }

        /// <summary>
        /// Get the wrapped C++ const object as an IntPtr
        /// </summary>
        public IntPtr WrappedConstObject { get { return _wrappedConstObject; } }
        

        // Methods
        public FourCC GetFourCC() {
            int valueToReturnNative;
            // The native function reports success through the returned garbetoResult and writes
            // the value to the out int.
            garbetoResult resultCPP = IVideoParameters_RAW_Const_Pinvoke.garbetoCore_IVideoParameters_RAW_Const_GetFourCC(this.WrappedConstObject, out valueToReturnNative);
            // The int-to-enum cast does no range check, so a native value with no named member
            // still comes back as that number, for example 42 becomes (FourCC)42.
            FourCC valueToReturnManaged = (FourCC)valueToReturnNative;
            // A zero success flag means the native call failed; msg is read as an ANSI C string
            // and becomes the message of a plain System.Exception thrown to the caller.
            if (resultCPP.success == 0) {
                String exceptionMessage = Marshal.PtrToStringAnsi(resultCPP.msg);
                throw new System.Exception(exceptionMessage);
            }
            // The result is handed to Wrapper_Helpers only after its success flag has been checked
            // and the value converted.
            Wrapper_Helpers.garbetoResult_Delete(resultCPP);

            return valueToReturnManaged;
        }
        /// <summary>
        /// Same sequence as GetFourCC against the codec family entry point; only the target enum
        /// differs.
        /// </summary>
        public VCodecFamily GetVideoCodecFamily() {
            int valueToReturnNative;
            garbetoResult resultCPP = IVideoParameters_RAW_Const_Pinvoke.garbetoCore_IVideoParameters_RAW_Const_GetVideoCodecFamily(this.WrappedConstObject, out valueToReturnNative);
            VCodecFamily valueToReturnManaged = (VCodecFamily)valueToReturnNative;
            if (resultCPP.success == 0) {
                String exceptionMessage = Marshal.PtrToStringAnsi(resultCPP.msg);
                throw new System.Exception(exceptionMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(resultCPP);

            return valueToReturnManaged;
        }
        /// <summary>
        /// Same sequence again, cast to CodecVariant without validation.
        /// </summary>
        public CodecVariant GetCodecVariant() {
            int valueToReturnNative;
            garbetoResult resultCPP = IVideoParameters_RAW_Const_Pinvoke.garbetoCore_IVideoParameters_RAW_Const_GetCodecVariant(this.WrappedConstObject, out valueToReturnNative);
            CodecVariant valueToReturnManaged = (CodecVariant)valueToReturnNative;
            if (resultCPP.success == 0) {
                String exceptionMessage = Marshal.PtrToStringAnsi(resultCPP.msg);
                throw new System.Exception(exceptionMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(resultCPP);

            return valueToReturnManaged;
        }
        /// <summary>
        /// Same sequence, cast to VideoChroma.
        /// </summary>
        public VideoChroma GetVideoChroma() {
            int valueToReturnNative;
            garbetoResult resultCPP = IVideoParameters_RAW_Const_Pinvoke.garbetoCore_IVideoParameters_RAW_Const_GetVideoChroma(this.WrappedConstObject, out valueToReturnNative);
            VideoChroma valueToReturnManaged = (VideoChroma)valueToReturnNative;
            if (resultCPP.success == 0) {
                String exceptionMessage = Marshal.PtrToStringAnsi(resultCPP.msg);
                throw new System.Exception(exceptionMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(resultCPP);

            return valueToReturnManaged;
        }
        /// <summary>
        /// Dimensions are marshalled directly as UInt32, so unlike the enum getters nothing is
        /// converted between the native call and the success check.
        /// </summary>
        public UInt32 GetVideoStoredWidth() {
            UInt32 valueToReturnNative;
            garbetoResult resultCPP = IVideoParameters_RAW_Const_Pinvoke.garbetoCore_IVideoParameters_RAW_Const_GetVideoStoredWidth(this.WrappedConstObject, out valueToReturnNative);
            if (resultCPP.success == 0) {
                String exceptionMessage = Marshal.PtrToStringAnsi(resultCPP.msg);
                throw new System.Exception(exceptionMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(resultCPP);

            return valueToReturnNative;
        }
        /// <summary>
        /// Height follows the width getter exactly, through its own entry point.
        /// </summary>
        public UInt32 GetVideoStoredHeight() {
            UInt32 valueToReturnNative;
            garbetoResult resultCPP = IVideoParameters_RAW_Const_Pinvoke.garbetoCore_IVideoParameters_RAW_Const_GetVideoStoredHeight(this.WrappedConstObject, out valueToReturnNative);
            if (resultCPP.success == 0) {
                String exceptionMessage = Marshal.PtrToStringAnsi(resultCPP.msg);
                throw new System.Exception(exceptionMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(resultCPP);

            return valueToReturnNative;
        }
        /// <summary>
        /// numberOfSpaces is passed to native unchanged; the returned garbetoString carries a
        /// native buffer that this method must free.
        /// </summary>
        public string GetPrettyPrint(UInt32 numberOfSpaces) {
            // The out argument replaces this value when the call returns.
            garbetoString stringToReturnNative = new garbetoString();
            garbetoResult resultCPP = IVideoParameters_RAW_Const_Pinvoke.garbetoCore_IVideoParameters_RAW_Const_GetPrettyPrint(this.WrappedConstObject, out stringToReturnNative, numberOfSpaces);
            // The buffer is copied into a managed string before the native string is freed on the
            // next line; swapping the two would read released memory. A zero buffer yields null.
            String stringToReturnManaged = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(stringToReturnNative.buffer);
            // The native string is freed before the success check, so it is released even when the
            // method then throws.
            Wrapper_Helpers.garbetoString_Delete(stringToReturnNative);
            if (resultCPP.success == 0) {
                String exceptionMessage = Marshal.PtrToStringAnsi(resultCPP.msg);
                throw new System.Exception(exceptionMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(resultCPP);

            return stringToReturnManaged;
        }


        // Properties
        public FourCC FourCC {
            // Each read makes a fresh native call through GetFourCC and nothing is cached, so a
            // native failure surfaces as an exception from the property getter.
            get {
                return this.GetFourCC();
            }
        }
    }

	/// <summary>
	/// Read-write wrapper over a native mutable RAW video parameters handle; it owns that handle
	/// and a const handle derived from it, so one object can be passed where either a mutable or a
	/// const interface pointer is needed.
	/// </summary>
	internal class IVideoParameters_RAW_Mutable_Wrapper : IVideoParameters_RAW
	{
        /// <summary>
        /// wrapped mutable object, used for all non-const methods and passing as a non-const interface pointer
        /// </summary> 
    	private IntPtr _wrappedObject;
		
        /// <summary>
        /// wrapped const object, used for all const methods and passing as a const interface pointer
        /// </summary> 
    	private IntPtr _wrappedConstObject;
        
        /// <summary>
        /// The Constructor
        /// </summary>
        public IVideoParameters_RAW_Mutable_Wrapper(IntPtr wrappedObject)
        {
            _wrappedObject = wrappedObject;
            // The const view is requested from native during construction, so the wrapper holds
            // two handles from the start; Dispose releases both.
            _wrappedConstObject = IVideoParameters_RAW_Mutable_Pinvoke.garbetoCore_garbeto_IVideoParameters_RAW_ConvertMutableToConst(_wrappedObject);
        }

        /// <summary>
        /// Releases the wrapped native objects.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The Dispose() method
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Only the const handle is tested; both are set in the constructor and cleared
            // together below.
            if (_wrappedConstObject == IntPtr.Zero)
            {
                return;
            }
            // The mutable handle is released first, then the const one, each through the deleter
            // of its own P/Invoke class.
            IVideoParameters_RAW_Mutable_Pinvoke.garbetoCore_IVideoParameters_RAW_Mutable_SharedPtrDeleter(_wrappedObject);
            _wrappedObject = IntPtr.Zero;
            IVideoParameters_RAW_Const_Pinvoke.garbetoCore_IVideoParameters_RAW_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = IntPtr.Zero;
        }

        /// <summary>
        /// Destructor, mostly for discipline. Wrapper should call Dispose() first, which will suppress finalize.
        /// </summary>
        ~IVideoParameters_RAW_Mutable_Wrapper()
        {
            // Runs only when Dispose was skipped, and releases both handles through the same path.
            Dispose(false);
        }

        /// <summary>
        /// Get the wrapped C++ mutable object as an IntPtr
        /// </summary>
        public IntPtr WrappedObject { get { return _wrappedObject; } }
        /// <summary>
        /// Get the wrapped C++ const object as an IntPtr
        /// </summary>
        public IntPtr WrappedConstObject { get { return _wrappedConstObject; } }
        

        // Methods
        public FourCC GetFourCC() {
            int valueToReturnNative;
            // Mutable-wrapper methods pass WrappedObject rather than WrappedConstObject, so reads
            // and writes go through the same native handle.
            garbetoResult resultCPP = IVideoParameters_RAW_Mutable_Pinvoke.garbetoCore_IVideoParameters_RAW_Mutable_GetFourCC(this.WrappedObject, out valueToReturnNative);
            FourCC valueToReturnManaged = (FourCC)valueToReturnNative;
            if (resultCPP.success == 0) {
                String exceptionMessage = Marshal.PtrToStringAnsi(resultCPP.msg);
                throw new System.Exception(exceptionMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(resultCPP);

            return valueToReturnManaged;
        }
        public void SetFourCC(FourCC value) {
            // The enum is sent as its underlying int; any value, named or not, is passed
            // unchanged, and a rejection can only come back as a failed result.
            int valueNative = (int)value;
            // The setter returns nothing from native, so the garbetoResult is the only signal of
            // whether the value was stored.
            garbetoResult resultCPP = IVideoParameters_RAW_Mutable_Pinvoke.garbetoCore_IVideoParameters_RAW_Mutable_SetFourCC(this.WrappedObject, valueNative);
            if (resultCPP.success == 0) {
                String exceptionMessage = Marshal.PtrToStringAnsi(resultCPP.msg);
                throw new System.Exception(exceptionMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(resultCPP);

            return;
        }
        /// <summary>
        /// Same get sequence as GetFourCC, through the mutable handle.
        /// </summary>
        public VCodecFamily GetVideoCodecFamily() {
            int valueToReturnNative;
            garbetoResult resultCPP = IVideoParameters_RAW_Mutable_Pinvoke.garbetoCore_IVideoParameters_RAW_Mutable_GetVideoCodecFamily(this.WrappedObject, out valueToReturnNative);
            VCodecFamily valueToReturnManaged = (VCodecFamily)valueToReturnNative;
            if (resultCPP.success == 0) {
                String exceptionMessage = Marshal.PtrToStringAnsi(resultCPP.msg);
                throw new System.Exception(exceptionMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(resultCPP);

            return valueToReturnManaged;
        }
        public CodecVariant GetCodecVariant() {
            int valueToReturnNative;
            garbetoResult resultCPP = IVideoParameters_RAW_Mutable_Pinvoke.garbetoCore_IVideoParameters_RAW_Mutable_GetCodecVariant(this.WrappedObject, out valueToReturnNative);
            CodecVariant valueToReturnManaged = (CodecVariant)valueToReturnNative;
            if (resultCPP.success == 0) {
                String exceptionMessage = Marshal.PtrToStringAnsi(resultCPP.msg);
                throw new System.Exception(exceptionMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(resultCPP);

            return valueToReturnManaged;
        }
        public VideoChroma GetVideoChroma() {
            int valueToReturnNative;
            garbetoResult resultCPP = IVideoParameters_RAW_Mutable_Pinvoke.garbetoCore_IVideoParameters_RAW_Mutable_GetVideoChroma(this.WrappedObject, out valueToReturnNative);
            VideoChroma valueToReturnManaged = (VideoChroma)valueToReturnNative;
            if (resultCPP.success == 0) {
                String exceptionMessage = Marshal.PtrToStringAnsi(resultCPP.msg);
                throw new System.Exception(exceptionMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(resultCPP);

            return valueToReturnManaged;
        }
        /// <summary>
        /// Width and height return the native UInt32 unchanged once the result reports success.
        /// </summary>
        public UInt32 GetVideoStoredWidth() {
            UInt32 valueToReturnNative;
            garbetoResult resultCPP = IVideoParameters_RAW_Mutable_Pinvoke.garbetoCore_IVideoParameters_RAW_Mutable_GetVideoStoredWidth(this.WrappedObject, out valueToReturnNative);
            if (resultCPP.success == 0) {
                String exceptionMessage = Marshal.PtrToStringAnsi(resultCPP.msg);
                throw new System.Exception(exceptionMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(resultCPP);

            return valueToReturnNative;
        }
        public UInt32 GetVideoStoredHeight() {
            UInt32 valueToReturnNative;
            garbetoResult resultCPP = IVideoParameters_RAW_Mutable_Pinvoke.garbetoCore_IVideoParameters_RAW_Mutable_GetVideoStoredHeight(this.WrappedObject, out valueToReturnNative);
            if (resultCPP.success == 0) {
                String exceptionMessage = Marshal.PtrToStringAnsi(resultCPP.msg);
                throw new System.Exception(exceptionMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(resultCPP);

            return valueToReturnNative;
        }
        /// <summary>
        /// Accepts any object exposing a const video parameters handle, not only RAW ones; the
        /// source is read through its WrappedConstObject.
        /// </summary>
        public void CopyFrom(IVideoParameters_Const frame) {
            IntPtr frameNative = IntPtr.Zero;
            // A null frame is not rejected here: IntPtr.Zero goes to native and any error comes
            // back through the result check below.
            if (frame != null) { frameNative = frame.WrappedConstObject; }
            garbetoResult resultCPP = IVideoParameters_RAW_Mutable_Pinvoke.garbetoCore_IVideoParameters_RAW_Mutable_CopyFrom(this.WrappedObject, frameNative);
            if (resultCPP.success == 0) {
                String exceptionMessage = Marshal.PtrToStringAnsi(resultCPP.msg);
                throw new System.Exception(exceptionMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(resultCPP);

            return;
        }
        /// <summary>
        /// Same copy-then-free order as the const wrapper's GetPrettyPrint, but printed through the
        /// mutable handle.
        /// </summary>
        public string GetPrettyPrint(UInt32 numberOfSpaces) {
            garbetoString stringToReturnNative = new garbetoString();
            garbetoResult resultCPP = IVideoParameters_RAW_Mutable_Pinvoke.garbetoCore_IVideoParameters_RAW_Mutable_GetPrettyPrint(this.WrappedObject, out stringToReturnNative, numberOfSpaces);
            String stringToReturnManaged = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(stringToReturnNative.buffer);
            Wrapper_Helpers.garbetoString_Delete(stringToReturnNative);
            if (resultCPP.success == 0) {
                String exceptionMessage = Marshal.PtrToStringAnsi(resultCPP.msg);
                throw new System.Exception(exceptionMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(resultCPP);

            return stringToReturnManaged;
        }


        // Properties
        public FourCC FourCC {
            // Each read calls GetFourCC, so it reflects any SetFourCC made earlier on the same
            // native object.
            get {
                return this.GetFourCC();
            }
            // Assignment routes to SetFourCC, so p.FourCC = x throws if native reports failure.
            set {
                this.SetFourCC(value);
            }
        }
    }

	/// <summary>
	/// Owns one native const sample parameters handle and exposes it as WrappedConstObject; with no
	/// methods of its own, its only work is releasing that handle in Dispose.
	/// </summary>
	internal class IVideoSampleParameters_RAW_Const_Wrapper : IVideoSampleParameters_RAW_Const
	{
        /// <summary>
        /// wrapped const object, used for all const methods and passing as a const interface pointer
        /// </summary> 
    	private IntPtr _wrappedConstObject;
        
        /// <summary>
        /// The Constructor
        /// </summary>
        public IVideoSampleParameters_RAW_Const_Wrapper(IntPtr wrappedConstObject)
        {
            // Ownership passes to this wrapper; the handle is released by Dispose or the
            // finalizer.
            _wrappedConstObject = wrappedConstObject;
        }

        /// <summary>
        /// Releases the wrapped native object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The Dispose() method
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // Same guard as the other wrappers, so the handle reaches the deleter at most once.
            if (_wrappedConstObject == IntPtr.Zero)
            {
                return;
            }
            // Released through the sample parameters const deleter, not the video parameters one.
            IVideoSampleParameters_RAW_Const_Pinvoke.garbetoCore_IVideoSampleParameters_RAW_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = IntPtr.Zero;
        }

        /// <summary>
        /// Destructor, mostly for discipline. Wrapper should call Dispose() first, which will suppress finalize.
        /// </summary>
        ~IVideoSampleParameters_RAW_Const_Wrapper()
        {
            Dispose(false);
        }

        /// <summary>
        /// Get the wrapped C++ const object as an IntPtr
        /// </summary>
        public IntPtr WrappedConstObject { get { return _wrappedConstObject; } }
	}

	/// <summary>
	/// Mutable counterpart that owns the given handle and a const handle obtained from it; like the
	/// const sample wrapper it only exposes and releases the two handles.
	/// </summary>
	internal class IVideoSampleParameters_RAW_Mutable_Wrapper : IVideoSampleParameters_RAW
	{
        /// <summary>
        /// wrapped mutable object, used for all non-const methods and passing as a non-const interface pointer
        /// </summary> 
    	private IntPtr _wrappedObject;
		
        /// <summary>
        /// wrapped const object, used for all const methods and passing as a const interface pointer
        /// </summary> 
    	private IntPtr _wrappedConstObject;
        
        /// <summary>
        /// The Constructor
        /// </summary>
        public IVideoSampleParameters_RAW_Mutable_Wrapper(IntPtr wrappedObject)
        {
            _wrappedObject = wrappedObject;
            // The const handle comes from the sample parameters conversion entry point, which is
            // separate from the one the RAW video wrapper calls.
            _wrappedConstObject = IVideoSampleParameters_RAW_Mutable_Pinvoke.garbetoCore_garbeto_IVideoSampleParameters_RAW_ConvertMutableToConst(_wrappedObject);
        }

        /// <summary>
        /// Releases the wrapped native objects.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The Dispose() method
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // As in the RAW mutable wrapper, the const handle alone decides whether both handles
            // are still held.
            if (_wrappedConstObject == IntPtr.Zero)
            {
                return;
            }
            // Mutable handle first, then const, each zeroed after its delete so a repeated Dispose
            // stops at the guard.
            IVideoSampleParameters_RAW_Mutable_Pinvoke.garbetoCore_IVideoSampleParameters_RAW_Mutable_SharedPtrDeleter(_wrappedObject);
            _wrappedObject = IntPtr.Zero;
            IVideoSampleParameters_RAW_Const_Pinvoke.garbetoCore_IVideoSampleParameters_RAW_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = IntPtr.Zero;
        }

        /// <summary>
        /// Destructor, mostly for discipline. Wrapper should call Dispose() first, which will suppress finalize.
        /// </summary>
        ~IVideoSampleParameters_RAW_Mutable_Wrapper()
        {
            Dispose(false);
        }

        /// <summary>
        /// Get the wrapped C++ mutable object as an IntPtr
        /// </summary>
        public IntPtr WrappedObject { get { return _wrappedObject; } }
        /// <summary>
        /// Get the wrapped C++ const object as an IntPtr
        /// </summary>
        public IntPtr WrappedConstObject { get { return _wrappedConstObject; } }
        

		
    }


	/// <summary>
	/// Read-only wrapper over a native const ProRes parameters handle, offering the shared video
	/// getters plus the ProRes-specific codec variant, all through the ProRes const P/Invoke class.
	/// </summary>
	internal class IVideoParameters_ProRes_Const_Wrapper : IVideoParameters_ProRes_Const
	{
        /// <summary>
        /// wrapped const object, used for all const methods and passing as a const interface pointer
        /// </summary> 
    	private IntPtr _wrappedConstObject;
        
        /// <summary>
        /// The Constructor
        /// </summary>
        public IVideoParameters_ProRes_Const_Wrapper(IntPtr wrappedConstObject)
        {
            // Stored unchecked; ownership moves to this wrapper and ends in Dispose.
            _wrappedConstObject = wrappedConstObject;
        }

        /// <summary>
        /// Releases the wrapped native object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The Dispose() method
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            // A zeroed handle means already released, so the method returns without calling
            // native.
            if (_wrappedConstObject == IntPtr.Zero)
            {
                return;
            }
            // Released through the ProRes const deleter, matching the class whose getters use this
            // handle.
            IVideoParameters_ProRes_Const_Pinvoke.garbetoCore_IVideoParameters_ProRes_Const_SharedPtrDeleter(_wrappedConstObject);
            _wrappedConstObject = IntPtr.Zero;
        }

        /// <summary>
        /// Destructor, mostly for discipline. Wrapper should call Dispose() first, which will suppress finalize.
        /// </summary>
        ~IVideoParameters_ProRes_Const_Wrapper()
        {
            Dispose(false);
        }

        /// <summary>
        /// Get the wrapped C++ const object as an IntPtr
        /// </summary>
        public IntPtr WrappedConstObject { get { return _wrappedConstObject; } }
        

        // Methods
        public ProResCodecVariant GetProResCodecVariant() {
            int valueToReturnNative;
            // The ProRes variant comes back as an int and is cast to ProResCodecVariant with no
            // range check.
            garbetoResult resultCPP = IVideoParameters_ProRes_Const_Pinvoke.garbetoCore_IVideoParameters_ProRes_Const_GetProResCodecVariant(this.WrappedConstObject, out valueToReturnNative);
            ProResCodecVariant valueToReturnManaged = (ProResCodecVariant)valueToReturnNative;
            if (resultCPP.success == 0) {
                String exceptionMessage = Marshal.PtrToStringAnsi(resultCPP.msg);
                throw new System.Exception(exceptionMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(resultCPP);

            return valueToReturnManaged;
        }
        /// <summary>
        /// The shared getters below repeat the RAW const sequence against ProRes entry points.
        /// </summary>
        public VCodecFamily GetVideoCodecFamily() {
            int valueToReturnNative;
            garbetoResult resultCPP = IVideoParameters_ProRes_Const_Pinvoke.garbetoCore_IVideoParameters_ProRes_Const_GetVideoCodecFamily(this.WrappedConstObject, out valueToReturnNative);
            VCodecFamily valueToReturnManaged = (VCodecFamily)valueToReturnNative;
            if (resultCPP.success == 0) {
                String exceptionMessage = Marshal.PtrToStringAnsi(resultCPP.msg);
                throw new System.Exception(exceptionMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(resultCPP);

            return valueToReturnManaged;
        }
        public CodecVariant GetCodecVariant() {
            int valueToReturnNative;
            garbetoResult resultCPP = IVideoParameters_ProRes_Const_Pinvoke.garbetoCore_IVideoParameters_ProRes_Const_GetCodecVariant(this.WrappedConstObject, out valueToReturnNative);
            CodecVariant valueToReturnManaged = (CodecVariant)valueToReturnNative;
            if (resultCPP.success == 0) {
                String exceptionMessage = Marshal.PtrToStringAnsi(resultCPP.msg);
                throw new System.Exception(exceptionMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(resultCPP);

            return valueToReturnManaged;
        }
        public VideoChroma GetVideoChroma() {
            int valueToReturnNative;
            garbetoResult resultCPP = IVideoParameters_ProRes_Const_Pinvoke.garbetoCore_IVideoParameters_ProRes_Const_GetVideoChroma(this.WrappedConstObject, out valueToReturnNative);
            VideoChroma valueToReturnManaged = (VideoChroma)valueToReturnNative;
            if (resultCPP.success == 0) {
                String exceptionMessage = Marshal.PtrToStringAnsi(resultCPP.msg);
                throw new System.Exception(exceptionMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(resultCPP);

            return valueToReturnManaged;
        }
        /// <summary>
        /// Dimensions are returned as the native UInt32 with no conversion.
        /// </summary>
        public UInt32 GetVideoStoredWidth() {
            UInt32 valueToReturnNative;
            garbetoResult resultCPP = IVideoParameters_ProRes_Const_Pinvoke.garbetoCore_IVideoParameters_ProRes_Const_GetVideoStoredWidth(this.WrappedConstObject, out valueToReturnNative);
            if (resultCPP.success == 0) {
                String exceptionMessage = Marshal.PtrToStringAnsi(resultCPP.msg);
                throw new System.Exception(exceptionMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(resultCPP);

            return valueToReturnNative;
        }
        public UInt32 GetVideoStoredHeight() {
            UInt32 valueToReturnNative;
            garbetoResult resultCPP = IVideoParameters_ProRes_Const_Pinvoke.garbetoCore_IVideoParameters_ProRes_Const_GetVideoStoredHeight(this.WrappedConstObject, out valueToReturnNative);
            if (resultCPP.success == 0) {
                String exceptionMessage = Marshal.PtrToStringAnsi(resultCPP.msg);
                throw new System.Exception(exceptionMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(resultCPP);

            return valueToReturnNative;
        }
        /// <summary>
        /// Same copy-then-free order as the RAW wrappers: the managed string is taken before the
        /// native buffer is freed, and freeing precedes the success check.
        /// </summary>
        public string GetPrettyPrint(UInt32 numberOfSpaces) {
            garbetoString stringToReturnNative = new garbetoString();
            garbetoResult resultCPP = IVideoParameters_ProRes_Const_Pinvoke.garbetoCore_IVideoParameters_ProRes_Const_GetPrettyPrint(this.WrappedConstObject, out stringToReturnNative, numberOfSpaces);
            String stringToReturnManaged = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(stringToReturnNative.buffer);
            Wrapper_Helpers.garbetoString_Delete(stringToReturnNative);
            if (resultCPP.success == 0) {
                String exceptionMessage = Marshal.PtrToStringAnsi(resultCPP.msg);
                throw new System.Exception(exceptionMessage);
            }
            Wrapper_Helpers.garbetoResult_Delete(resultCPP);

            return stringToReturnManaged;
        }


        // Properties
        public ProResCodecVariant ProResCodecVariant {
            // Each read calls native again through GetProResCodecVariant; the property has no
            // setter because the wrapper holds only a const handle.
            get {
                return this.GetProResCodecVariant();
            }
        }
    }
    #endregion

}
