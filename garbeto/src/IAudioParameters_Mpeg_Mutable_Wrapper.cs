/*
 * Holds a native mutable MPEG audio-parameter object behind a pair of handles and forwards each
 * getter, setter, comparison, copy and text dump to a matching P/Invoke function. The constructor
 * derives a const handle from the mutable one, and Dispose or the finalizer releases both
 * together. Every call follows one pattern: pass the mutable handle, read the returned
 * garbetoResult, and throw System.Exception with the native message when success is zero.
 * Otherwise it releases the result and returns any out value. Other parameter objects reach native
 * code only through their const handle.
 */
namespace garbeto
{
	internal class IAudioParameters_Mpeg_Mutable_Wrapper : IAudioParameters_Mpeg , IAudioParameters_Mpeg_Const , IAudioParameters , IAudioParameters_Const , System.IDisposable
	{
	    /// <summary>
	    /// Mutable native handle, passed as the first argument to every forwarding call and set to
	    /// zero once disposed.
	    /// </summary>
	    private System.IntPtr _wrappedObject;
	    /// <summary>
	    /// Const view of the same native object, obtained in the constructor; other wrappers read
	    /// it through WrappedConstObject, and Dispose checks it to tell whether the pair was
	    /// already released.
	    /// </summary>
	    private System.IntPtr _wrappedConstObject;
	
	    public IAudioParameters_Mpeg_Mutable_Wrapper(System.IntPtr wrappedObject)
	    {
	      _wrappedObject = wrappedObject;
	      // The const handle is derived once here rather than per call, so both handles exist from
	      // construction until Dispose releases them.
	      _wrappedConstObject = IAudioParameters_Mpeg_Mutable_Pinvoke.garbetoCore_garbeto_IAudioParameters_Mpeg_ConvertMutableToConst(_wrappedObject);
	    }
	
	    public void Dispose()
	    {
	      Dispose(true);
	      // Suppressing finalization after an explicit Dispose keeps the finalizer from running
	      // the release path a second time.
	      System.GC.SuppressFinalize(this);
	    }
	
		protected virtual void Dispose(bool disposing)
		{
	
			// A zero const handle marks the wrapper as already disposed, so a repeated Dispose
			// call returns here instead of passing the handles to the deleters again.
			if(_wrappedConstObject == System.IntPtr.Zero)
				return;

			// The disposing flag is never consulted, so explicit disposal and finalization do the
			// same work: release the mutable handle first, then the const handle, each through its
			// own deleter.
			IAudioParameters_Mpeg_Mutable_Pinvoke.garbetoCore_IAudioParameters_Mpeg_Mutable_SharedPtrDeleter(_wrappedObject);
	      _wrappedObject = System.IntPtr.Zero;

			IAudioParameters_Mpeg_Const_Pinvoke.garbetoCore_IAudioParameters_Mpeg_Const_SharedPtrDeleter(_wrappedConstObject);
	      _wrappedConstObject = System.IntPtr.Zero;
		}

	    /// <summary>
	    /// Runs only if Dispose was never called, releasing the native handles when the garbage
	    /// collector finalizes the wrapper.
	    /// </summary>
	    ~IAudioParameters_Mpeg_Mutable_Wrapper()
	    {
	      Dispose(false);
	    }
	
	  public System.IntPtr WrappedObject { get { return _wrappedObject; } }

	  public System.IntPtr WrappedConstObject { get { return _wrappedConstObject; } }

	public uint GetNumberOfChannelsPerPacket()
	{
		// Filled by the native call through the out parameter and returned only when the call
		// reports success.
		uint value;
		

		garbetoResult __garbeto_result = IAudioParameters_Mpeg_Mutable_Pinvoke.garbetoCore_IAudioParameters_Mpeg_Mutable_GetNumberOfChannelsPerPacket(WrappedObject,out value);
	// A zero success field means the native side failed; its message pointer is read as an ANSI
	// string and rethrown as a plain System.Exception, so callers cannot tell failures apart by
	// exception type.
	if(__garbeto_result.success == 0)
	{
		System.String msg = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(__garbeto_result.msg);
		throw new System.Exception(msg);
	}

	// The result struct is released here once the call is known to have succeeded.
	Wrapper_Helpers.garbetoResult_Delete(__garbeto_result);

	
		return value;
	}

    /// <summary>
    /// Every read or write crosses into native code through the Get/Set pair with nothing cached on
    /// the managed side, so two reads in a row can differ if the native object changes between
    /// them.
    /// </summary>
    public uint NumberOfChannelsPerPacket
    {
        get
        {
            return GetNumberOfChannelsPerPacket();
        }
        set
        {
            SetNumberOfChannelsPerPacket(value);
        }
    }

	public void SetNumberOfChannelsPerPacket(uint value)
	{
		

		// No range check happens on the managed side; a value the native call rejects surfaces as
		// the exception below.
		garbetoResult __garbeto_result = IAudioParameters_Mpeg_Mutable_Pinvoke.garbetoCore_IAudioParameters_Mpeg_Mutable_SetNumberOfChannelsPerPacket(WrappedObject,value);
	if(__garbeto_result.success == 0)
	{
		System.String msg = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(__garbeto_result.msg);
		throw new System.Exception(msg);
	}

	Wrapper_Helpers.garbetoResult_Delete(__garbeto_result);

	

	}

	public uint GetNumberOfSamplesPerPacket()
	{
		uint value;
		

		garbetoResult __garbeto_result = IAudioParameters_Mpeg_Mutable_Pinvoke.garbetoCore_IAudioParameters_Mpeg_Mutable_GetNumberOfSamplesPerPacket(WrappedObject,out value);
	if(__garbeto_result.success == 0)
	{
		System.String msg = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(__garbeto_result.msg);
		throw new System.Exception(msg);
	}

	Wrapper_Helpers.garbetoResult_Delete(__garbeto_result);

	
		return value;
	}

    public uint NumberOfSamplesPerPacket
    {
        get
        {
            return GetNumberOfSamplesPerPacket();
        }
        set
        {
            SetNumberOfSamplesPerPacket(value);
        }
    }

	public void SetNumberOfSamplesPerPacket(uint value)
	{
		

		garbetoResult __garbeto_result = IAudioParameters_Mpeg_Mutable_Pinvoke.garbetoCore_IAudioParameters_Mpeg_Mutable_SetNumberOfSamplesPerPacket(WrappedObject,value);
	if(__garbeto_result.success == 0)
	{
		System.String msg = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(__garbeto_result.msg);
		throw new System.Exception(msg);
	}

	Wrapper_Helpers.garbetoResult_Delete(__garbeto_result);

	

	}

	public uint GetNumberOfBytesPerPacket()
	{
		uint value;
		

		garbetoResult __garbeto_result = IAudioParameters_Mpeg_Mutable_Pinvoke.garbetoCore_IAudioParameters_Mpeg_Mutable_GetNumberOfBytesPerPacket(WrappedObject,out value);
	if(__garbeto_result.success == 0)
	{
		System.String msg = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(__garbeto_result.msg);
		throw new System.Exception(msg);
	}

	Wrapper_Helpers.garbetoResult_Delete(__garbeto_result);

	
		return value;
	}

    public uint NumberOfBytesPerPacket
    {
        get
        {
            return GetNumberOfBytesPerPacket();
        }
        set
        {
            SetNumberOfBytesPerPacket(value);
        }
    }

	public void SetNumberOfBytesPerPacket(uint value)
	{
		

		garbetoResult __garbeto_result = IAudioParameters_Mpeg_Mutable_Pinvoke.garbetoCore_IAudioParameters_Mpeg_Mutable_SetNumberOfBytesPerPacket(WrappedObject,value);
	if(__garbeto_result.success == 0)
	{
		System.String msg = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(__garbeto_result.msg);
		throw new System.Exception(msg);
	}

	Wrapper_Helpers.garbetoResult_Delete(__garbeto_result);

	

	}

	/// <summary>
	/// Same forwarding pattern as the channel and sample counts: the out value is returned only
	/// after a successful native call.
	/// </summary>
	public uint GetBitRate()
	{
		uint value;
		

		garbetoResult __garbeto_result = IAudioParameters_Mpeg_Mutable_Pinvoke.garbetoCore_IAudioParameters_Mpeg_Mutable_GetBitRate(WrappedObject,out value);
	if(__garbeto_result.success == 0)
	{
		System.String msg = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(__garbeto_result.msg);
		throw new System.Exception(msg);
	}

	Wrapper_Helpers.garbetoResult_Delete(__garbeto_result);

	
		return value;
	}

    public uint BitRate
    {
        get
        {
            return GetBitRate();
        }
        set
        {
            SetBitRate(value);
        }
    }

	public void SetBitRate(uint value)
	{
		

		garbetoResult __garbeto_result = IAudioParameters_Mpeg_Mutable_Pinvoke.garbetoCore_IAudioParameters_Mpeg_Mutable_SetBitRate(WrappedObject,value);
	if(__garbeto_result.success == 0)
	{
		System.String msg = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(__garbeto_result.msg);
		throw new System.Exception(msg);
	}

	Wrapper_Helpers.garbetoResult_Delete(__garbeto_result);

	

	}

	public uint GetBitRatePerChannel()
	{
		uint value;
		

		garbetoResult __garbeto_result = IAudioParameters_Mpeg_Mutable_Pinvoke.garbetoCore_IAudioParameters_Mpeg_Mutable_GetBitRatePerChannel(WrappedObject,out value);
	if(__garbeto_result.success == 0)
	{
		System.String msg = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(__garbeto_result.msg);
		throw new System.Exception(msg);
	}

	Wrapper_Helpers.garbetoResult_Delete(__garbeto_result);

	
		return value;
	}

    public uint BitRatePerChannel
    {
        get
        {
            return GetBitRatePerChannel();
        }
        set
        {
            SetBitRatePerChannel(value);
        }
    }

	public void SetBitRatePerChannel(uint value)
	{
		

		garbetoResult __garbeto_result = IAudioParameters_Mpeg_Mutable_Pinvoke.garbetoCore_IAudioParameters_Mpeg_Mutable_SetBitRatePerChannel(WrappedObject,value);
	if(__garbeto_result.success == 0)
	{
		System.String msg = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(__garbeto_result.msg);
		throw new System.Exception(msg);
	}

	Wrapper_Helpers.garbetoResult_Delete(__garbeto_result);

	

	}

	/// <summary>
	/// The sample rate has a setter here but no property; it is read back with GetAudioSampleRate
	/// further down.
	/// </summary>
	public void SetAudioSampleRate(uint audioSampleRate)
	{
		

		garbetoResult __garbeto_result = IAudioParameters_Mpeg_Mutable_Pinvoke.garbetoCore_IAudioParameters_Mpeg_Mutable_SetAudioSampleRate(WrappedObject,audioSampleRate);
	if(__garbeto_result.success == 0)
	{
		System.String msg = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(__garbeto_result.msg);
		throw new System.Exception(msg);
	}

	Wrapper_Helpers.garbetoResult_Delete(__garbeto_result);

	

	}

	/// <summary>
	/// Accepts any IAudioParameters_Const and passes its const handle; a null other goes across as
	/// IntPtr.Zero, and native code decides the result for that case.
	/// </summary>
	public bool IsEqual(garbeto.IAudioParameters_Const other)
	{
		bool __return_value = false;
		

		int isEqual;
		

		System.IntPtr otherWrappedConstObject = System.IntPtr.Zero;
		if(other != null)
		otherWrappedConstObject = other.WrappedConstObject;

		garbetoResult __garbeto_result = IAudioParameters_Mpeg_Mutable_Pinvoke.garbetoCore_IAudioParameters_Mpeg_Mutable_IsEqual(WrappedObject,out isEqual,otherWrappedConstObject);
// Native code reports equality as an int, and any nonzero value maps to true, so 1 and -1 both
// give true; a failed call still throws before this value is returned.
__return_value = (isEqual != 0);
	if(__garbeto_result.success == 0)
	{
		System.String msg = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(__garbeto_result.msg);
		throw new System.Exception(msg);
	}

	Wrapper_Helpers.garbetoResult_Delete(__garbeto_result);

		return __return_value;
	}

	public garbeto.ACodecFamily GetAudioCodecFamily()
	{
		garbeto.ACodecFamily __return_value = default(garbeto.ACodecFamily);
		

		int garbetoCore_enum_ACodecFamily;

		garbetoResult __garbeto_result = IAudioParameters_Mpeg_Mutable_Pinvoke.garbetoCore_IAudioParameters_Mpeg_Mutable_GetAudioCodecFamily(WrappedObject,out garbetoCore_enum_ACodecFamily);
// The int is cast to ACodecFamily with no range check, so a number matching no declared member
// still comes back as an ACodecFamily holding that number.
__return_value = (garbeto.ACodecFamily)(garbetoCore_enum_ACodecFamily);
	if(__garbeto_result.success == 0)
	{
		System.String msg = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(__garbeto_result.msg);
		throw new System.Exception(msg);
	}

	Wrapper_Helpers.garbetoResult_Delete(__garbeto_result);

		return __return_value;
	}

	public uint GetAudioSampleRate()
	{
		uint __return_value = default(uint);
		

		uint value;
		

		garbetoResult __garbeto_result = IAudioParameters_Mpeg_Mutable_Pinvoke.garbetoCore_IAudioParameters_Mpeg_Mutable_GetAudioSampleRate(WrappedObject,out value);
// Copied into the return value before the success check, but a failed call throws before it is
// returned.
__return_value = value;
	if(__garbeto_result.success == 0)
	{
		System.String msg = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(__garbeto_result.msg);
		throw new System.Exception(msg);
	}

	Wrapper_Helpers.garbetoResult_Delete(__garbeto_result);

	
		return __return_value;
	}

	/// <summary>
	/// The source is read through its const handle, so a const or a mutable wrapper can serve as
	/// the source; a null frame is passed as IntPtr.Zero.
	/// </summary>
	public void CopyFrom(garbeto.IAudioParameters_Const frame)
	{
		

		System.IntPtr frameWrappedConstObject = System.IntPtr.Zero;
		if(frame != null)
		frameWrappedConstObject = frame.WrappedConstObject;

		garbetoResult __garbeto_result = IAudioParameters_Mpeg_Mutable_Pinvoke.garbetoCore_IAudioParameters_Mpeg_Mutable_CopyFrom(WrappedObject,frameWrappedConstObject);
	if(__garbeto_result.success == 0)
	{
		System.String msg = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(__garbeto_result.msg);
		throw new System.Exception(msg);
	}

	Wrapper_Helpers.garbetoResult_Delete(__garbeto_result);

	

	}

	public System.String GetPrettyPrint()
	{
		System.String __return_value = default(System.String);
		

		garbetoString str;
		str = new garbetoString();

		garbetoResult __garbeto_result = IAudioParameters_Mpeg_Mutable_Pinvoke.garbetoCore_IAudioParameters_Mpeg_Mutable_GetPrettyPrint(WrappedObject,out str);
// The text must be copied into a managed string before garbetoString_Delete frees the native
// buffer. Swapping these two lines would read freed memory.
__return_value = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(str.buffer);
	Wrapper_Helpers.garbetoString_Delete(str);
	// The native string has already been freed at this point, so it is released whether the call
	// succeeded or failed.
	if(__garbeto_result.success == 0)
	{
		System.String msg = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(__garbeto_result.msg);
		throw new System.Exception(msg);
	}

	Wrapper_Helpers.garbetoResult_Delete(__garbeto_result);

		return __return_value;
	}

	/// <summary>
	/// numberOfSpaces is forwarded unchanged to the native formatter, which decides how it shapes
	/// the text; otherwise this overload matches the parameterless one.
	/// </summary>
	public System.String GetPrettyPrint(uint numberOfSpaces)
	{
		System.String __return_value = default(System.String);
		

		garbetoString str;
		str = new garbetoString();

		garbetoResult __garbeto_result = IAudioParameters_Mpeg_Mutable_Pinvoke.garbetoCore_IAudioParameters_Mpeg_Mutable_GetPrettyPrint_numberOfSpaces(WrappedObject,out str,numberOfSpaces);
__return_value = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(str.buffer);
	// As in the other overload, the buffer is freed before the success check, so both outcomes
	// release it.
	Wrapper_Helpers.garbetoString_Delete(str);
	if(__garbeto_result.success == 0)
	{
		System.String msg = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(__garbeto_result.msg);
		throw new System.Exception(msg);
	}

	Wrapper_Helpers.garbetoResult_Delete(__garbeto_result);

		return __return_value;
	}

	}
}
