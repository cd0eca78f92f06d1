/*
 * Gives managed, read-only access to metadata fields held by a native object that is reached
 * through an opaque handle. Each Get and IsSet method passes the stored handle to a matching
 * P/Invoke function, turns the out value into a managed string, enum or bool, frees the native
 * result structures through Wrapper_Helpers, and throws System.Exception with the native message
 * when the result's success flag is zero. The handle is the only shared state: every call reads
 * it, and Dispose or the finalizer hands it to the deleter once and then zeroes it. The properties
 * at the end simply forward to the Get methods.
 */
namespace garbeto
{
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native handle to a metadata object. Every member reads through the handle and none
/// changes the native object, so a Set method has no counterpart here.
/// </summary>
internal class IMetadata_As11Core_Const_Wrapper : IMetadata_As11Core_Const {

	/// <summary>
	/// Raw native handle; zero marks an instance that has already released its handle, and Dispose
	/// checks for that.
	/// </summary>
	private System.IntPtr _wrappedConstObject;

	/// <summary>
	/// Stores the handle without validating it. Dispose later passes it to the native deleter, so
	/// the caller should not also release the same handle.
	/// </summary>
	public IMetadata_As11Core_Const_Wrapper(global::System.IntPtr wrappedConstObject) {
		_wrappedConstObject = wrappedConstObject;
	}

	/// <summary>
	/// Releases the handle now and suppresses the finalizer, so the release path cannot run a
	/// second time during garbage collection.
	/// </summary>
	public void Dispose() {
		Dispose(true);
		global::System.GC.SuppressFinalize(this);
	}

	/// <summary>
	/// Both the explicit and the finalizer path take the same steps; the disposing flag does not
	/// change what is released.
	/// </summary>
	protected virtual void Dispose(bool disposing)
	{
		// Makes repeated Dispose calls, or a finalizer run after Dispose, a no-op instead of a
		// second release of the same handle.
		if(_wrappedConstObject == 0)
			return;

		IMetadata_As11Core_Const_Pinvoke.garbetoCore_IMetadata_As11Core_Const_SharedPtrDeleter(_wrappedConstObject);
		// Zeroing after the deleter call is what lets the guard above detect an instance that has
		// already released its handle.
		_wrappedConstObject = 0;
	}

	/// <summary>
	/// Safety net for callers that never call Dispose: it releases the native handle when the
	/// garbage collector finalizes the wrapper.
	/// </summary>
	~IMetadata_As11Core_Const_Wrapper() { 
		Dispose(false);
	}

	/// <summary>
	/// Exposes the raw handle, for example to pass it to other native calls; after Dispose this
	/// returns zero.
	/// </summary>
	public global::System.IntPtr WrappedConstObject {
		get {
			return _wrappedConstObject;
		}
	}

	
	/// <summary>
	/// Every property read calls this method again, so each read crosses into native code and
	/// allocates a fresh managed string.
	/// </summary>
	public string GetSeriesTitle() {
		garbetoWString _result;
		_result = default(garbetoWString);
		garbetoResult tempReturn = IMetadata_As11Core_Const_Pinvoke.garbetoCore_IMetadata_As11Core_Const_GetSeriesTitle(WrappedConstObject, out _result);
		// The text is copied into a managed string before the native buffer is freed on the next
		// line, because the buffer is no longer valid after that; a zero buffer pointer yields
		// null here.
		string ret = Marshal.PtrToStringUni(_result.buffer);
		// The string buffer is freed before the success check, so it is released on the failure
		// path as well.
		Wrapper_Helpers.garbetoWString_Delete(_result);
		// A zero success flag means the native call failed; its msg is read as an ANSI string and
		// becomes the exception text.
		if (tempReturn.success == 0) {
			var error_message = Marshal.PtrToStringAnsi(tempReturn.msg);
			throw new System.Exception(error_message);
		}
		Wrapper_Helpers.garbetoResult_Delete(tempReturn);
		return ret;
	}

	

	/// <summary>
	/// Reports whether the field holds a value, so callers can check this before calling
	/// GetSeriesTitle.
	/// </summary>
	public bool IsSetSeriesTitle() {
		bool isset;
		int _isset;
		garbetoResult tempReturn = IMetadata_As11Core_Const_Pinvoke.garbetoCore_IMetadata_As11Core_Const_IsSetSeriesTitle(WrappedConstObject, out _isset);
		// Any nonzero int from native code counts as true; for example, both 1 and -1 give true.
		isset = (_isset != 0) ? true : false;
		if (tempReturn.success == 0) {
			var error_message = Marshal.PtrToStringAnsi(tempReturn.msg);
			throw new System.Exception(error_message);
		}
		Wrapper_Helpers.garbetoResult_Delete(tempReturn);
		return isset;
	}

	
	public string GetProgrammeTitle() {
		garbetoWString _result;
		_result = default(garbetoWString);
		garbetoResult tempReturn = IMetadata_As11Core_Const_Pinvoke.garbetoCore_IMetadata_As11Core_Const_GetProgrammeTitle(WrappedConstObject, out _result);
		string ret = Marshal.PtrToStringUni(_result.buffer);
		Wrapper_Helpers.garbetoWString_Delete(_result);
		if (tempReturn.success == 0) {
			var error_message = Marshal.PtrToStringAnsi(tempReturn.msg);
			throw new System.Exception(error_message);
		}
		Wrapper_Helpers.garbetoResult_Delete(tempReturn);
		return ret;
	}

	

	public bool IsSetProgrammeTitle() {
		bool isset;
		int _isset;
		garbetoResult tempReturn = IMetadata_As11Core_Const_Pinvoke.garbetoCore_IMetadata_As11Core_Const_IsSetProgrammeTitle(WrappedConstObject, out _isset);
		isset = (_isset != 0) ? true : false;
		if (tempReturn.success == 0) {
			var error_message = Marshal.PtrToStringAnsi(tempReturn.msg);
			throw new System.Exception(error_message);
		}
		Wrapper_Helpers.garbetoResult_Delete(tempReturn);
		return isset;
	}

	
	public string GetEpisodeTitleNumber() {
		garbetoWString _result;
		_result = default(garbetoWString);
		garbetoResult tempReturn = IMetadata_As11Core_Const_Pinvoke.garbetoCore_IMetadata_As11Core_Const_GetEpisodeTitleNumber(WrappedConstObject, out _result);
		string ret = Marshal.PtrToStringUni(_result.buffer);
		Wrapper_Helpers.garbetoWString_Delete(_result);
		if (tempReturn.success == 0) {
			var error_message = Marshal.PtrToStringAnsi(tempReturn.msg);
			throw new System.Exception(error_message);
		}
		Wrapper_Helpers.garbetoResult_Delete(tempReturn);
		return ret;
	}

	

	public bool IsSetEpisodeTitleNumber() {
		bool isset;
		int _isset;
		garbetoResult tempReturn = IMetadata_As11Core_Const_Pinvoke.garbetoCore_IMetadata_As11Core_Const_IsSetEpisodeTitleNumber(WrappedConstObject, out _isset);
		isset = (_isset != 0) ? true : false;
		if (tempReturn.success == 0) {
			var error_message = Marshal.PtrToStringAnsi(tempReturn.msg);
			throw new System.Exception(error_message);
		}
		Wrapper_Helpers.garbetoResult_Delete(tempReturn);
		return isset;
	}

	
	/// <summary>
	/// The native side returns the layout as a plain int, and the method converts it to the enum.
	/// </summary>
	public As11AudioTrackLayout GetAudioTrackLayout() {
		As11AudioTrackLayout ret;
		int _result;
		garbetoResult tempReturn = IMetadata_As11Core_Const_Pinvoke.garbetoCore_IMetadata_As11Core_Const_GetAudioTrackLayout(WrappedConstObject, out _result);
		// The cast does not check the value: an int with no matching As11AudioTrackLayout member
		// still converts, as an unnamed enum value.
		ret = (As11AudioTrackLayout) _result;
		if (tempReturn.success == 0) {
			var error_message = Marshal.PtrToStringAnsi(tempReturn.msg);
			throw new System.Exception(error_message);
		}
		Wrapper_Helpers.garbetoResult_Delete(tempReturn);
		return ret;
	}

	

	public bool IsSetAudioTrackLayout() {
		bool isset;
		int _isset;
		garbetoResult tempReturn = IMetadata_As11Core_Const_Pinvoke.garbetoCore_IMetadata_As11Core_Const_IsSetAudioTrackLayout(WrappedConstObject, out _isset);
		isset = (_isset != 0) ? true : false;
		if (tempReturn.success == 0) {
			var error_message = Marshal.PtrToStringAnsi(tempReturn.msg);
			throw new System.Exception(error_message);
		}
		Wrapper_Helpers.garbetoResult_Delete(tempReturn);
		return isset;
	}

	
	public string GetPrimaryAudioLanguage() {
		garbetoWString _result;
		_result = default(garbetoWString);
		garbetoResult tempReturn = IMetadata_As11Core_Const_Pinvoke.garbetoCore_IMetadata_As11Core_Const_GetPrimaryAudioLanguage(WrappedConstObject, out _result);
		string ret = Marshal.PtrToStringUni(_result.buffer);
		Wrapper_Helpers.garbetoWString_Delete(_result);
		if (tempReturn.success == 0) {
			var error_message = Marshal.PtrToStringAnsi(tempReturn.msg);
			throw new System.Exception(error_message);
		}
		Wrapper_Helpers.garbetoResult_Delete(tempReturn);
		return ret;
	}

	

	public bool IsSetPrimaryAudioLanguage() {
		bool isset;
		int _isset;
		garbetoResult tempReturn = IMetadata_As11Core_Const_Pinvoke.garbetoCore_IMetadata_As11Core_Const_IsSetPrimaryAudioLanguage(WrappedConstObject, out _isset);
		isset = (_isset != 0) ? true : false;
		if (tempReturn.success == 0) {
			var error_message = Marshal.PtrToStringAnsi(tempReturn.msg);
			throw new System.Exception(error_message);
		}
		Wrapper_Helpers.garbetoResult_Delete(tempReturn);
		return isset;
	}

	
	/// <summary>
	/// The flag arrives as an int and becomes a bool by the same nonzero rule the IsSet methods
	/// use.
	/// </summary>
	public bool GetClosedCaptionsPresent() {
		bool ret;
		int _result;
		garbetoResult tempReturn = IMetadata_As11Core_Const_Pinvoke.garbetoCore_IMetadata_As11Core_Const_GetClosedCaptionsPresent(WrappedConstObject, out _result);
		ret = (_result != 0) ? true : false;
		if (tempReturn.success == 0) {
			var error_message = Marshal.PtrToStringAnsi(tempReturn.msg);
			throw new System.Exception(error_message);
		}
		Wrapper_Helpers.garbetoResult_Delete(tempReturn);
		return ret;
	}

	

	public bool IsSetClosedCaptionsPresent() {
		bool isset;
		int _isset;
		garbetoResult tempReturn = IMetadata_As11Core_Const_Pinvoke.garbetoCore_IMetadata_As11Core_Const_IsSetClosedCaptionsPresent(WrappedConstObject, out _isset);
		isset = (_isset != 0) ? true : false;
		if (tempReturn.success == 0) {
			var error_message = Marshal.PtrToStringAnsi(tempReturn.msg);
			throw new System.Exception(error_message);
		}
		Wrapper_Helpers.garbetoResult_Delete(tempReturn);
		return isset;
	}

	
	/// <summary>
	/// Same unchecked int-to-enum conversion as GetAudioTrackLayout, here producing
	/// As11CaptionsType.
	/// </summary>
	public As11CaptionsType GetClosedCaptionsType() {
		As11CaptionsType ret;
		int _result;
		garbetoResult tempReturn = IMetadata_As11Core_Const_Pinvoke.garbetoCore_IMetadata_As11Core_Const_GetClosedCaptionsType(WrappedConstObject, out _result);
		ret = (As11CaptionsType) _result;
		if (tempReturn.success == 0) {
			var error_message = Marshal.PtrToStringAnsi(tempReturn.msg);
			throw new System.Exception(error_message);
		}
		Wrapper_Helpers.garbetoResult_Delete(tempReturn);
		return ret;
	}

	

	public bool IsSetClosedCaptionsType() {
		bool isset;
		int _isset;
		garbetoResult tempReturn = IMetadata_As11Core_Const_Pinvoke.garbetoCore_IMetadata_As11Core_Const_IsSetClosedCaptionsType(WrappedConstObject, out _isset);
		isset = (_isset != 0) ? true : false;
		if (tempReturn.success == 0) {
			var error_message = Marshal.PtrToStringAnsi(tempReturn.msg);
			throw new System.Exception(error_message);
		}
		Wrapper_Helpers.garbetoResult_Delete(tempReturn);
		return isset;
	}

	
	/// <summary>
	/// Follows the same copy, free, then check order as the other string getters, so a zero buffer
	/// pointer again returns null.
	/// </summary>
	public string GetClosedCaptionsLanguage() {
		garbetoWString _result;
		_result = default(garbetoWString);
		garbetoResult tempReturn = IMetadata_As11Core_Const_Pinvoke.garbetoCore_IMetadata_As11Core_Const_GetClosedCaptionsLanguage(WrappedConstObject, out _result);
		string ret = Marshal.PtrToStringUni(_result.buffer);
		Wrapper_Helpers.garbetoWString_Delete(_result);
		if (tempReturn.success == 0) {
			var error_message = Marshal.PtrToStringAnsi(tempReturn.msg);
			throw new System.Exception(error_message);
		}
		Wrapper_Helpers.garbetoResult_Delete(tempReturn);
		return ret;
	}

	

	public bool IsSetClosedCaptionsLanguage() {
		bool isset;
		int _isset;
		garbetoResult tempReturn = IMetadata_As11Core_Const_Pinvoke.garbetoCore_IMetadata_As11Core_Const_IsSetClosedCaptionsLanguage(WrappedConstObject, out _isset);
		isset = (_isset != 0) ? true : false;
		if (tempReturn.success == 0) {
			var error_message = Marshal.PtrToStringAnsi(tempReturn.msg);
			throw new System.Exception(error_message);
		}
		Wrapper_Helpers.garbetoResult_Delete(tempReturn);
		return isset;
	}

	
	/// <summary>
	/// Each property getter has no cache and no IsSet check, and it throws whatever exception its
	/// Get method throws.
	/// </summary>
	public string SeriesTitle {
		get { 
			return GetSeriesTitle();
		}
	}


	public string ProgrammeTitle {
		get { 
			return GetProgrammeTitle();
		}
	}


	public string EpisodeTitleNumber {
		get { 
			return GetEpisodeTitleNumber();
		}
	}


	public As11AudioTrackLayout AudioTrackLayout {
		get { 
			return GetAudioTrackLayout();
		}
	}


	public string PrimaryAudioLanguage {
		get { 
			return GetPrimaryAudioLanguage();
		}
	}


	public bool ClosedCaptionsPresent {
		get { 
			return GetClosedCaptionsPresent();
		}
	}


	public As11CaptionsType ClosedCaptionsType {
		get { 
			return GetClosedCaptionsType();
		}
	}


	/// <summary>
	/// Last forwarding property; reading it performs a full native round trip each time.
	/// </summary>
	public string ClosedCaptionsLanguage {
		get { 
			return GetClosedCaptionsLanguage();
		}
	}
}
}
