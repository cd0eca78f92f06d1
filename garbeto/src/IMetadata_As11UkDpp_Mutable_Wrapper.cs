using System;
using System.Runtime.InteropServices;

namespace garbeto
{

  /// <summary>
  /// Owns two native handles for one As11UkDpp metadata object. The first is the mutable handle
  /// passed to the constructor. The second is a const view derived from it. Every accessor works
  /// through the mutable handle, while the const handle is only exposed and released. Each native
  /// call returns a garbetoResult. A zero success flag becomes a System.Exception carrying the
  /// native message.
  /// </summary>
  internal class IMetadata_As11UkDpp_Mutable_Wrapper : IMetadata_As11UkDpp, IMetadata_As11UkDpp_Const, IMetadata, IMetadata_Const, System.IDisposable
  {
    /// <summary>
    /// Dispose releases this through the mutable shared-pointer deleter and then zeroes it. Once
    /// disposed, it reads as IntPtr.Zero.
    /// </summary>
    private IntPtr _wrappedObject;
    /// <summary>
    /// Obtained from _wrappedObject in the constructor but released by its own const deleter. It is
    /// therefore a separate handle with its own release step.
    /// </summary>
    private IntPtr _wrappedConstObject;

    /// WrappedObject returns the unmanaged object as an IntPtr.
    public IntPtr WrappedObject
    {
      get
      {
        // Returns IntPtr.Zero after Dispose. The wrapper still owns the handle, so releasing it
        // elsewhere would make Dispose release it a second time.
        return _wrappedObject;
      }
    }

    /// WrappedConstObject returns the internal garbetoIMetadata_As11UkDppConst as an IntPtr.
    public IntPtr WrappedConstObject
    {
      get
      {
        // Follows the same ownership rule as WrappedObject. The wrapper releases this handle, and
        // it reads as IntPtr.Zero after Dispose.
        return _wrappedConstObject;
      }
    }

    /// Constructor to wrap an already existing IntPtr as the managed class IMetadata_As11UkDpp_Mutable
    public IMetadata_As11UkDpp_Mutable_Wrapper(IntPtr wrappedObject)
    {
      // From here on the wrapper owns the handle and Dispose releases it. The caller must not
      // release the same pointer separately.
      _wrappedObject = wrappedObject;
      // The const view is derived once, before any accessor can run. Both handles are then kept
      // until Dispose releases them, mutable first and const second.
      _wrappedConstObject = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_garbeto_IMetadata_As11UkDpp_ConvertMutableToConst(_wrappedObject);
    }

      /// <summary>
      /// A second call does no native work, because the first call zeroes both handles and
      /// Dispose(bool) returns early on zero.
      /// </summary>
      public void Dispose()
      {
          // Call the virtual Dispose method
          Dispose(true);

          // Reached only when Dispose(true) returns normally. If a native deleter throws, the
          // object stays registered for finalization.
          System.GC.SuppressFinalize(this); // already disposed, so the finalizer can now be suppressed
      }

      /// <summary>
      /// Shared by Dispose and the finalizer. The disposing flag is not read, so both paths perform
      /// the same native releases. Reached from the finalizer, this runs on the finalizer thread.
      /// </summary>
      protected virtual void Dispose(bool disposing)
      {
        // Make sure the _wrappedConstObject wasn't somehow already deleted.
        // This really should not happen, but we are being cautious.
        if (_wrappedConstObject == IntPtr.Zero)
        {
          // A full release zeroes both fields. A repeated Dispose, or a finalizer run after
          // Dispose, therefore stops here instead of releasing the handles again.
          return;
        }

        // Call the appropriate methods to clean up - for Mutable class
        IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SharedPtrDeleter(_wrappedObject);
        // Zeroed straight after its release, so any later accessor passes IntPtr.Zero rather than
        // a released handle.
        _wrappedObject = IntPtr.Zero;

        // Call the appropriate methods to clean up
        IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_SharedPtrDeleter(_wrappedConstObject);
        // The guard at the top tests this field, so zeroing it must stay the last step, after both
        // deleters have run.
        _wrappedConstObject = IntPtr.Zero;
      }

      /// <summary>
      /// Runs only when Dispose was never called or did not complete, because a completed Dispose
      /// suppresses finalization.
      /// </summary>
      ~IMetadata_As11UkDpp_Mutable_Wrapper()
      {
          // Do not re-create Dispose clean-up code here.
          // Calling Dispose(false) is optimal in terms of
          // readability and maintainability.
          Dispose(false);
      }




	/// Method to get the ProductionNumber value.
	/// <returns>String containing the ProductionNumber value.</returns>
	public string GetProductionNumber()
	{
		// The native call fills this. Its buffer goes back through garbetoWString_Delete, not
		// FreeHGlobal.
		garbetoWString nativeMethod_value;
		// If the native side leaves buffer at IntPtr.Zero, PtrToStringUni returns null, so a
		// successful get can yield null.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetProductionNumber(WrappedObject, out nativeMethod_value);
		
		// Marshal the native string back to C#.
		string response = Marshal.PtrToStringUni(nativeMethod_value.buffer);
		// This line must come after the copy into response and before the success check. The
		// managed string survives the release, and the buffer is released whether the call
		// succeeded or not. Moving it above PtrToStringUni would read released memory.
		Wrapper_Helpers.garbetoWString_Delete(nativeMethod_value);

		// A success value of 0 means failure. msg is decoded as ANSI, unlike the UTF-16 values.
		// Because it is wrapped in a plain System.Exception, callers can only catch Exception.
		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		// Reached only after a successful call. The result is released before the copied text is
		// returned.
		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
		return response;
	}

	/// Method to set the ProductionNumber value.
	/// <param name="value">A String representing the ProductionNumber to set.</param>
	public void SetProductionNumber(string value)
	{
		// Marshal the C# types to native.
		IntPtr marshalledValueBuffer = Marshal.StringToHGlobalUni(value);
		// StringToHGlobalUni above copies value into a zero-terminated UTF-16 unmanaged buffer. A
		// null value yields IntPtr.Zero, which is passed to native code as it is.
		garbetoWString marshalledValue = new garbetoWString()
		{
			buffer = marshalledValueBuffer
		};

		// The buffer is freed as soon as this call returns, so the native side must copy the text
		// during the call. It is freed before the success check, so failure also releases it.
		// FreeHGlobal ignores the IntPtr.Zero that a null value produces.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetProductionNumber(WrappedObject, marshalledValue);

		// Release the marshalled buffer.
		Marshal.FreeHGlobal(marshalledValueBuffer);

		// Same failure rule as the getters: a zero flag throws with the native ANSI message.
		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the ProductionNumber value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetProductionNumber()
	{
		// The native side reports the flag as an int, and the bool below is derived from it.
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetProductionNumber(WrappedObject, out nativeMethod_response);
		// Any non-zero flag counts as set, so 1 and -1 both give true. The conversion runs before
		// the success check, but a failed call throws, so the value is then never returned.
		managedMethod_response = nativeMethod_response != 0;


		// The flag is only meaningful when this check passes.
		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the Synopsis set.
	/// <returns>String containing the Synopsis value.</returns>
	public string GetSynopsis()
	{
		// Same order as GetProductionNumber: copy the text out, release the native buffer, then
		// check success.
		garbetoWString nativeMethod_value;
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetSynopsis(WrappedObject, out nativeMethod_value);
		
		// Marshal the native string back to C#.
		string response = Marshal.PtrToStringUni(nativeMethod_value.buffer);
		// Must stay after PtrToStringUni, because response is the only copy of the text once the
		// native buffer is released.
		Wrapper_Helpers.garbetoWString_Delete(nativeMethod_value);

		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
		return response;
	}

	/// Method to set the Synopsis value.
	/// <param name="value">A String representing the Synopsis to set.</param>
	public void SetSynopsis(string value)
	{
		// Marshal the C# types to native.
		IntPtr marshalledValueBuffer = Marshal.StringToHGlobalUni(value);
		// A null synopsis arrives here as IntPtr.Zero and is passed on unchanged.
		garbetoWString marshalledValue = new garbetoWString()
		{
			buffer = marshalledValueBuffer
		};

		// The unmanaged copy is freed right after this returns, so native code cannot keep the
		// pointer.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetSynopsis(WrappedObject, marshalledValue);

		// Release the marshalled buffer.
		Marshal.FreeHGlobal(marshalledValueBuffer);

		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the Synopsis value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetSynopsis()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetSynopsis(WrappedObject, out nativeMethod_response);
		// Non-zero means set. A failed call throws before this value is returned.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the Originator value.
	/// <returns>String containing the Originator value.</returns>
	public string GetOriginator()
	{
		// The returned string is a managed copy, so a later SetOriginator does not change a string
		// already handed out.
		garbetoWString nativeMethod_value;
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetOriginator(WrappedObject, out nativeMethod_value);
		
		// Marshal the native string back to C#.
		string response = Marshal.PtrToStringUni(nativeMethod_value.buffer);
		// Released before the success check, so a failing call still returns its buffer.
		Wrapper_Helpers.garbetoWString_Delete(nativeMethod_value);

		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
		return response;
	}

	/// Method to set the Originator value.
	/// <param name="value">A String representing the Originator to set.</param>
	public void SetOriginator(string value)
	{
		// Marshal the C# types to native.
		IntPtr marshalledValueBuffer = Marshal.StringToHGlobalUni(value);
		// The unmanaged copy lives only for the native call below and is freed before the result
		// is checked.
		garbetoWString marshalledValue = new garbetoWString()
		{
			buffer = marshalledValueBuffer
		};

		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetOriginator(WrappedObject, marshalledValue);

		// Release the marshalled buffer.
		Marshal.FreeHGlobal(marshalledValueBuffer);

		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the Originator value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetOriginator()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetOriginator(WrappedObject, out nativeMethod_response);
		// Any non-zero int reads as set.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the CopyrightYear value.
	/// <returns>UInt16 containing the CopyrightYear value.</returns>
	public UInt16 GetCopyrightYear()
	{
		// UInt16 holds 0 to 65535. The native value is returned without a range check.
		UInt16 nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetCopyrightYear(WrappedObject, out nativeMethod_response);

		
		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		// Reached only when the native call succeeded, so the out value was produced by a
		// successful read.
		return nativeMethod_response;

	}

	/// Method to set the CopyrightYear value.
	/// <param name="value">A UInt16 representing the CopyrightYear to set.</param>
	public void SetCopyrightYear(UInt16 value)
	{
		// value crosses unchanged, so 0 and 65535 both reach native code as given. This wrapper
		// checks no year range.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetCopyrightYear(WrappedObject, value);


		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the CopyrightYear value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetCopyrightYear()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetCopyrightYear(WrappedObject, out nativeMethod_response);
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the OtherIdentifier value.
	/// <returns>String containing the OtherIdentifier value.</returns>
	public string GetOtherIdentifier()
	{
		garbetoWString nativeMethod_value;
		// Same release order as the other string getters: copy, delete the native buffer, then
		// test success.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetOtherIdentifier(WrappedObject, out nativeMethod_value);
		
		// Marshal the native string back to C#.
		string response = Marshal.PtrToStringUni(nativeMethod_value.buffer);
		Wrapper_Helpers.garbetoWString_Delete(nativeMethod_value);

		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
		return response;
	}

	/// Method to set the OtherIdentifier value.
	/// <param name="value">A String representing the OtherIdentifier to set.</param>
	public void SetOtherIdentifier(string value)
	{
		// Marshal the C# types to native.
		IntPtr marshalledValueBuffer = Marshal.StringToHGlobalUni(value);
		// OtherIdentifier and OtherIdentifierType are written by separate native calls. This
		// wrapper never sets them together.
		garbetoWString marshalledValue = new garbetoWString()
		{
			buffer = marshalledValueBuffer
		};

		// The text is copied into unmanaged memory that is freed when this call returns.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetOtherIdentifier(WrappedObject, marshalledValue);

		// Release the marshalled buffer.
		Marshal.FreeHGlobal(marshalledValueBuffer);

		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the OtherIdentifier value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetOtherIdentifier()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetOtherIdentifier(WrappedObject, out nativeMethod_response);
		// Non-zero means set. Failure throws instead of returning false.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the OtherIdentifierType value.
	/// <returns>String containing the OtherIdentifierType value.</returns>
	public string GetOtherIdentifierType()
	{
		garbetoWString nativeMethod_value;
		// Returns a managed copy, and may return null if the native buffer is zero.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetOtherIdentifierType(WrappedObject, out nativeMethod_value);
		
		// Marshal the native string back to C#.
		string response = Marshal.PtrToStringUni(nativeMethod_value.buffer);
		Wrapper_Helpers.garbetoWString_Delete(nativeMethod_value);

		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
		return response;
	}

	/// Method to set the OtherIdentifierType value.
	/// <param name="value">A String representing the OtherIdentifierType to set.</param>
	public void SetOtherIdentifierType(string value)
	{
		// Marshal the C# types to native.
		IntPtr marshalledValueBuffer = Marshal.StringToHGlobalUni(value);
		// A null type string is passed to native code as IntPtr.Zero.
		garbetoWString marshalledValue = new garbetoWString()
		{
			buffer = marshalledValueBuffer
		};

		// Native code must copy the text here, because the buffer is released right after.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetOtherIdentifierType(WrappedObject, marshalledValue);

		// Release the marshalled buffer.
		Marshal.FreeHGlobal(marshalledValueBuffer);

		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the OtherIdentifierType value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetOtherIdentifierType()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetOtherIdentifierType(WrappedObject, out nativeMethod_response);
		// Tracked separately from IsSetOtherIdentifier.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the Genre value.
	/// <returns>String containing the Genre value.</returns>
	public string GetGenre()
	{
		garbetoWString nativeMethod_value;
		// Copied and released in the same order as GetProductionNumber.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetGenre(WrappedObject, out nativeMethod_value);
		
		// Marshal the native string back to C#.
		string response = Marshal.PtrToStringUni(nativeMethod_value.buffer);
		Wrapper_Helpers.garbetoWString_Delete(nativeMethod_value);

		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
		return response;
	}

	/// Method to set the Genre value.
	/// <param name="value">A String representing the Genre to set.</param>
	public void SetGenre(string value)
	{
		// Marshal the C# types to native.
		IntPtr marshalledValueBuffer = Marshal.StringToHGlobalUni(value);
		// The genre text is passed as given, with no list of allowed values checked here.
		garbetoWString marshalledValue = new garbetoWString()
		{
			buffer = marshalledValueBuffer
		};

		// The buffer is freed right after this call, on success and on failure alike.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetGenre(WrappedObject, marshalledValue);

		// Release the marshalled buffer.
		Marshal.FreeHGlobal(marshalledValueBuffer);

		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the Genre value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetGenre()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetGenre(WrappedObject, out nativeMethod_response);
		// Any non-zero flag counts as set.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the Distributor value.
	/// <returns>String containing the Distributor value.</returns>
	public string GetDistributor()
	{
		garbetoWString nativeMethod_value;
		// The native string buffer is deleted before the success flag is tested.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetDistributor(WrappedObject, out nativeMethod_value);
		
		// Marshal the native string back to C#.
		string response = Marshal.PtrToStringUni(nativeMethod_value.buffer);
		Wrapper_Helpers.garbetoWString_Delete(nativeMethod_value);

		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
		return response;
	}

	/// Method to set the Distributor value.
	/// <param name="value">A String representing the Distributor to set.</param>
	public void SetDistributor(string value)
	{
		// Marshal the C# types to native.
		IntPtr marshalledValueBuffer = Marshal.StringToHGlobalUni(value);
		// A null distributor becomes IntPtr.Zero in the unmanaged buffer.
		garbetoWString marshalledValue = new garbetoWString()
		{
			buffer = marshalledValueBuffer
		};

		// The native side must copy the text during this call.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetDistributor(WrappedObject, marshalledValue);

		// Release the marshalled buffer.
		Marshal.FreeHGlobal(marshalledValueBuffer);

		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the Distributor value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetDistributor()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetDistributor(WrappedObject, out nativeMethod_response);
		// Non-zero means set.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the PictureRatioNumerator value.
	/// <returns>UInt32 containing the PictureRatioNumerator value.</returns>
	public UInt32 GetPictureRatioNumerator()
	{
		// This is only half of the picture ratio. Pair it with the denominator, for example 16 and
		// 9 for 16:9.
		UInt32 nativeMethod_response = 0;
		// The out value is returned only if the call succeeds.
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetPictureRatioNumerator(WrappedObject, out nativeMethod_response);

		
		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return nativeMethod_response;

	}

	/// Method to set the PictureRatioNumerator value.
	/// <param name="value">A UInt32 representing the PictureRatioNumerator to set.</param>
	public void SetPictureRatioNumerator(UInt32 value)
	{
		// Sets the numerator alone. A 16:9 picture needs 16 here and 9 from
		// SetPictureRatioDenominator, written by two calls that can each fail.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetPictureRatioNumerator(WrappedObject, value);


		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the PictureRatioNumerator value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetPictureRatioNumerator()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetPictureRatioNumerator(WrappedObject, out nativeMethod_response);
		// Tracked separately from the denominator's IsSet flag.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the PictureRatioDenominator value.
	/// <returns>UInt32 containing the PictureRatioDenominator value.</returns>
	public UInt32 GetPictureRatioDenominator()
	{
		UInt32 nativeMethod_response = 0;
		// Returned as the UInt32 that the native side wrote.
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetPictureRatioDenominator(WrappedObject, out nativeMethod_response);

		
		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return nativeMethod_response;

	}

	/// Method to set the PictureRatioDenominator value.
	/// <param name="value">A UInt32 representing the PictureRatioDenominator to set.</param>
	public void SetPictureRatioDenominator(UInt32 value)
	{
		// A denominator of 0 is passed on as 0. This wrapper performs no division with it.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetPictureRatioDenominator(WrappedObject, value);


		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the PictureRatioDenominator value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetPictureRatioDenominator()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetPictureRatioDenominator(WrappedObject, out nativeMethod_response);
		// Non-zero means the denominator has been set.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the Is3D value.
	/// <returns>Boolean containing the Is3D value.</returns>
	public bool GetIs3D()
	{
		bool nativeMethod_response;
		// Native booleans travel as an int.
		int nativeMethod_raw_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetIs3D(WrappedObject, out nativeMethod_raw_response);
		// Non-zero reads as true, so 1 and 2 both give true.
		nativeMethod_response = nativeMethod_raw_response != 0;

		
		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return nativeMethod_response;

	}

	/// Method to set the Is3D value.
	/// <param name="value">A Boolean representing the Is3D to set.</param>
	public void SetIs3D(bool value)
	{
		// true is sent as 1 and false as 0. These are the only two values this wrapper passes.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetIs3D(WrappedObject, value ? 1 : 0);


		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the Is3D value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetIs3D()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetIs3D(WrappedObject, out nativeMethod_response);
		// Reports whether Is3D was set, which is separate from the Is3D value itself.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the Type3D value.
	/// <returns>Ukdpp3DType containing the Type3D value.</returns>
	public Ukdpp3DType GetType3D()
	{
		Ukdpp3DType managedMethod_response;

		int nativeMethod_response = 0;
		// The native side reports the 3D type as an int.
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetType3D(WrappedObject, out nativeMethod_response);
		// A plain enum cast does not validate. An int with no matching Ukdpp3DType member comes
		// back as an undefined enum value rather than an error, so switches on the result need a
		// default case.
		managedMethod_response = (Ukdpp3DType)nativeMethod_response;

		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to set the Type3D value.
	/// <param name="value">A Ukdpp3DType representing the Type3D to set.</param>
	public void SetType3D(Ukdpp3DType value)
	{
		// The enum's integer value is passed as it is. (Ukdpp3DType)99 would reach native code as
		// 99, with no check in this wrapper.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetType3D(WrappedObject, (int)value);


		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the Type3D value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetType3D()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetType3D(WrappedObject, out nativeMethod_response);
		// Type3D is set through its own call, and setting Is3D does not change this flag from the
		// wrapper side.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the ProductPlacement value.
	/// <returns>Boolean containing the ProductPlacement value.</returns>
	public bool GetProductPlacement()
	{
		bool nativeMethod_response;
		// The raw int from native code is converted to bool on the next line.
		int nativeMethod_raw_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetProductPlacement(WrappedObject, out nativeMethod_raw_response);
		// Non-zero means product placement is present.
		nativeMethod_response = nativeMethod_raw_response != 0;

		
		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return nativeMethod_response;

	}

	/// Method to set the ProductPlacement value.
	/// <param name="value">A Boolean representing the ProductPlacement to set.</param>
	public void SetProductPlacement(bool value)
	{
		// true becomes 1 and false becomes 0 before crossing to native code.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetProductPlacement(WrappedObject, value ? 1 : 0);


		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the ProductPlacement value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetProductPlacement()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetProductPlacement(WrappedObject, out nativeMethod_response);
		// Non-zero means set.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the PsePass value.
	/// <returns>UkdppPsePass containing the PsePass value.</returns>
	public UkdppPsePass GetPsePass()
	{
		UkdppPsePass managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetPsePass(WrappedObject, out nativeMethod_response);
		// Cast without validation, so an unlisted native value comes back as an undefined
		// UkdppPsePass.
		managedMethod_response = (UkdppPsePass)nativeMethod_response;

		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to set the PsePass value.
	/// <param name="value">A UkdppPsePass representing the PsePass to set.</param>
	public void SetPsePass(UkdppPsePass value)
	{
		// Passes the enum's underlying int unchanged, defined member or not.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetPsePass(WrappedObject, (int)value);


		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the PsePass value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetPsePass()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetPsePass(WrappedObject, out nativeMethod_response);
		// Non-zero means set.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the PseManufacturer value.
	/// <returns>String containing the PseManufacturer value.</returns>
	public string GetPseManufacturer()
	{
		garbetoWString nativeMethod_value;
		// Same copy, release, check order as the other string getters.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetPseManufacturer(WrappedObject, out nativeMethod_value);
		
		// Marshal the native string back to C#.
		string response = Marshal.PtrToStringUni(nativeMethod_value.buffer);
		Wrapper_Helpers.garbetoWString_Delete(nativeMethod_value);

		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
		return response;
	}

	/// Method to set the PseManufacturer value.
	/// <param name="value">A String representing the PseManufacturer to set.</param>
	public void SetPseManufacturer(string value)
	{
		// Marshal the C# types to native.
		IntPtr marshalledValueBuffer = Marshal.StringToHGlobalUni(value);
		// PseManufacturer and PseVersion are separate fields with separate calls.
		garbetoWString marshalledValue = new garbetoWString()
		{
			buffer = marshalledValueBuffer
		};

		// The buffer is freed right after this returns.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetPseManufacturer(WrappedObject, marshalledValue);

		// Release the marshalled buffer.
		Marshal.FreeHGlobal(marshalledValueBuffer);

		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the PseManufacturer value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetPseManufacturer()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetPseManufacturer(WrappedObject, out nativeMethod_response);
		// Non-zero means set.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the PseVersion value.
	/// <returns>String containing the PseVersion value.</returns>
	public string GetPseVersion()
	{
		garbetoWString nativeMethod_value;
		// The version text is returned as a managed copy, with no parsing here.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetPseVersion(WrappedObject, out nativeMethod_value);
		
		// Marshal the native string back to C#.
		string response = Marshal.PtrToStringUni(nativeMethod_value.buffer);
		Wrapper_Helpers.garbetoWString_Delete(nativeMethod_value);

		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
		return response;
	}

	/// Method to set the PseVersion value.
	/// <param name="value">A String representing the PseVersion to set.</param>
	public void SetPseVersion(string value)
	{
		// Marshal the C# types to native.
		IntPtr marshalledValueBuffer = Marshal.StringToHGlobalUni(value);
		// The version is stored as text exactly as given. No format is checked in this wrapper.
		garbetoWString marshalledValue = new garbetoWString()
		{
			buffer = marshalledValueBuffer
		};

		// Native code must copy the text during this call.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetPseVersion(WrappedObject, marshalledValue);

		// Release the marshalled buffer.
		Marshal.FreeHGlobal(marshalledValueBuffer);

		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the PseVersion value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetPseVersion()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetPseVersion(WrappedObject, out nativeMethod_response);
		// Non-zero means set.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the VideoComments value.
	/// <returns>String containing the VideoComments value.</returns>
	public string GetVideoComments()
	{
		garbetoWString nativeMethod_value;
		// The copy into response happens before the native buffer is deleted.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetVideoComments(WrappedObject, out nativeMethod_value);
		
		// Marshal the native string back to C#.
		string response = Marshal.PtrToStringUni(nativeMethod_value.buffer);
		Wrapper_Helpers.garbetoWString_Delete(nativeMethod_value);

		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
		return response;
	}

	/// Method to set the VideoComments value.
	/// <param name="value">A String representing the VideoComments to set.</param>
	public void SetVideoComments(string value)
	{
		// Marshal the C# types to native.
		IntPtr marshalledValueBuffer = Marshal.StringToHGlobalUni(value);
		// Free-form comments pass through as UTF-16 text. A null value becomes IntPtr.Zero.
		garbetoWString marshalledValue = new garbetoWString()
		{
			buffer = marshalledValueBuffer
		};

		// The buffer is released whether this call succeeds or fails.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetVideoComments(WrappedObject, marshalledValue);

		// Release the marshalled buffer.
		Marshal.FreeHGlobal(marshalledValueBuffer);

		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the VideoComments value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetVideoComments()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetVideoComments(WrappedObject, out nativeMethod_response);
		// Non-zero means set.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the SecondaryAudioLanguage value.
	/// <returns>String containing the SecondaryAudioLanguage value.</returns>
	public string GetSecondaryAudioLanguage()
	{
		garbetoWString nativeMethod_value;
		// Returned as stored, with no language-code check.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetSecondaryAudioLanguage(WrappedObject, out nativeMethod_value);
		
		// Marshal the native string back to C#.
		string response = Marshal.PtrToStringUni(nativeMethod_value.buffer);
		Wrapper_Helpers.garbetoWString_Delete(nativeMethod_value);

		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
		return response;
	}

	/// Method to set the SecondaryAudioLanguage value.
	/// <param name="value">A String representing the SecondaryAudioLanguage to set.</param>
	public void SetSecondaryAudioLanguage(string value)
	{
		// Marshal the C# types to native.
		IntPtr marshalledValueBuffer = Marshal.StringToHGlobalUni(value);
		// The language string is passed as given. This wrapper does not check the code's format.
		garbetoWString marshalledValue = new garbetoWString()
		{
			buffer = marshalledValueBuffer
		};

		// The unmanaged copy is freed right after the call.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetSecondaryAudioLanguage(WrappedObject, marshalledValue);

		// Release the marshalled buffer.
		Marshal.FreeHGlobal(marshalledValueBuffer);

		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the SecondaryAudioLanguage value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetSecondaryAudioLanguage()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetSecondaryAudioLanguage(WrappedObject, out nativeMethod_response);
		// Tracked separately from TertiaryAudioLanguage.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the TertiaryAudioLanguage value.
	/// <returns>String containing the TertiaryAudioLanguage value.</returns>
	public string GetTertiaryAudioLanguage()
	{
		garbetoWString nativeMethod_value;
		// Same release order as the other string getters.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetTertiaryAudioLanguage(WrappedObject, out nativeMethod_value);
		
		// Marshal the native string back to C#.
		string response = Marshal.PtrToStringUni(nativeMethod_value.buffer);
		Wrapper_Helpers.garbetoWString_Delete(nativeMethod_value);

		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
		return response;
	}

	/// Method to set the TertiaryAudioLanguage value.
	/// <param name="value">A String representing the TertiaryAudioLanguage to set.</param>
	public void SetTertiaryAudioLanguage(string value)
	{
		// Marshal the C# types to native.
		IntPtr marshalledValueBuffer = Marshal.StringToHGlobalUni(value);
		// The language string is passed unchanged.
		garbetoWString marshalledValue = new garbetoWString()
		{
			buffer = marshalledValueBuffer
		};

		// Native code must copy the text before this call returns.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetTertiaryAudioLanguage(WrappedObject, marshalledValue);

		// Release the marshalled buffer.
		Marshal.FreeHGlobal(marshalledValueBuffer);

		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the TertiaryAudioLanguage value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetTertiaryAudioLanguage()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetTertiaryAudioLanguage(WrappedObject, out nativeMethod_response);
		// Non-zero means set.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the CompliantAudioStandard value.
	/// <returns>UkdppCompliantAudioStandard containing the CompliantAudioStandard value.</returns>
	public UkdppCompliantAudioStandard GetCompliantAudioStandard()
	{
		UkdppCompliantAudioStandard managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetCompliantAudioStandard(WrappedObject, out nativeMethod_response);
		// A plain cast: an int outside UkdppCompliantAudioStandard comes back as an undefined
		// member.
		managedMethod_response = (UkdppCompliantAudioStandard)nativeMethod_response;

		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to set the CompliantAudioStandard value.
	/// <param name="value">A UkdppCompliantAudioStandard representing the CompliantAudioStandard to set.</param>
	public void SetCompliantAudioStandard(UkdppCompliantAudioStandard value)
	{
		// Passes the enum's integer value as it is.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetCompliantAudioStandard(WrappedObject, (int)value);


		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the CompliantAudioStandard value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetCompliantAudioStandard()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetCompliantAudioStandard(WrappedObject, out nativeMethod_response);
		// Non-zero means set.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the AudioComments value.
	/// <returns>String containing the AudioComments value.</returns>
	public string GetAudioComments()
	{
		garbetoWString nativeMethod_value;
		// The native buffer is deleted before the success check.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetAudioComments(WrappedObject, out nativeMethod_value);
		
		// Marshal the native string back to C#.
		string response = Marshal.PtrToStringUni(nativeMethod_value.buffer);
		Wrapper_Helpers.garbetoWString_Delete(nativeMethod_value);

		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
		return response;
	}

	/// Method to set the AudioComments value.
	/// <param name="value">A String representing the AudioComments to set.</param>
	public void SetAudioComments(string value)
	{
		// Marshal the C# types to native.
		IntPtr marshalledValueBuffer = Marshal.StringToHGlobalUni(value);
		// Comment text is passed unchanged. A null value becomes IntPtr.Zero.
		garbetoWString marshalledValue = new garbetoWString()
		{
			buffer = marshalledValueBuffer
		};

		// The buffer is freed right after this returns.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetAudioComments(WrappedObject, marshalledValue);

		// Release the marshalled buffer.
		Marshal.FreeHGlobal(marshalledValueBuffer);

		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the AudioComments value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetAudioComments()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetAudioComments(WrappedObject, out nativeMethod_response);
		// Non-zero means set.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the LineUpDuration value.
	/// <returns>UInt32 containing the LineUpDuration value.</returns>
	public UInt32 GetLineUpDuration()
	{
		UInt32 nativeMethod_response = 0;
		// The UInt32 out value is returned only after a successful call.
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetLineUpDuration(WrappedObject, out nativeMethod_response);

		
		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return nativeMethod_response;

	}

	/// Method to set the LineUpDuration value.
	/// <param name="value">A UInt32 representing the LineUpDuration to set.</param>
	public void SetLineUpDuration(UInt32 value)
	{
		// Any UInt32 from 0 to 4294967295 is passed unchanged.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetLineUpDuration(WrappedObject, value);


		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the LineUpDuration value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetLineUpDuration()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetLineUpDuration(WrappedObject, out nativeMethod_response);
		// Non-zero means set.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the IdentClockDuration value.
	/// <returns>UInt32 containing the IdentClockDuration value.</returns>
	public UInt32 GetIdentClockDuration()
	{
		UInt32 nativeMethod_response = 0;
		// Returned without scaling or a range check.
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetIdentClockDuration(WrappedObject, out nativeMethod_response);

		
		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return nativeMethod_response;

	}

	/// Method to set the IdentClockDuration value.
	/// <param name="value">A UInt32 representing the IdentClockDuration to set.</param>
	public void SetIdentClockDuration(UInt32 value)
	{
		// value crosses to native code unchanged.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetIdentClockDuration(WrappedObject, value);


		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the IdentClockDuration value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetIdentClockDuration()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetIdentClockDuration(WrappedObject, out nativeMethod_response);
		// Non-zero means set.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the AudioDescriptionPresent value.
	/// <returns>Boolean containing the AudioDescriptionPresent value.</returns>
	public bool GetAudioDescriptionPresent()
	{
		bool nativeMethod_response;
		// The raw int is converted to bool below, where non-zero means true.
		int nativeMethod_raw_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetAudioDescriptionPresent(WrappedObject, out nativeMethod_raw_response);
		nativeMethod_response = nativeMethod_raw_response != 0;

		
		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return nativeMethod_response;

	}

	/// Method to set the AudioDescriptionPresent value.
	/// <param name="value">A Boolean representing the AudioDescriptionPresent to set.</param>
	public void SetAudioDescriptionPresent(bool value)
	{
		// Sent as 1 for true and 0 for false.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetAudioDescriptionPresent(WrappedObject, value ? 1 : 0);


		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the AudioDescriptionPresent value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetAudioDescriptionPresent()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetAudioDescriptionPresent(WrappedObject, out nativeMethod_response);
		// Tracked separately from AudioDescriptionType.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the AudioDescriptionType value.
	/// <returns>UkdppAudioDescriptionType containing the AudioDescriptionType value.</returns>
	public UkdppAudioDescriptionType GetAudioDescriptionType()
	{
		UkdppAudioDescriptionType managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetAudioDescriptionType(WrappedObject, out nativeMethod_response);
		// Cast without validation, so unknown native values stay undefined enum members.
		managedMethod_response = (UkdppAudioDescriptionType)nativeMethod_response;

		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to set the AudioDescriptionType value.
	/// <param name="value">A UkdppAudioDescriptionType representing the AudioDescriptionType to set.</param>
	public void SetAudioDescriptionType(UkdppAudioDescriptionType value)
	{
		// The enum's integer value is passed through unchecked.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetAudioDescriptionType(WrappedObject, (int)value);


		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the AudioDescriptionType value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetAudioDescriptionType()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetAudioDescriptionType(WrappedObject, out nativeMethod_response);
		// Non-zero means set.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the OpenCaptionsPresent value.
	/// <returns>Boolean containing the OpenCaptionsPresent value.</returns>
	public bool GetOpenCaptionsPresent()
	{
		bool nativeMethod_response;
		int nativeMethod_raw_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetOpenCaptionsPresent(WrappedObject, out nativeMethod_raw_response);
		// Non-zero means open captions are present.
		nativeMethod_response = nativeMethod_raw_response != 0;

		
		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return nativeMethod_response;

	}

	/// Method to set the OpenCaptionsPresent value.
	/// <param name="value">A Boolean representing the OpenCaptionsPresent to set.</param>
	public void SetOpenCaptionsPresent(bool value)
	{
		// true is sent as 1 and false as 0.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetOpenCaptionsPresent(WrappedObject, value ? 1 : 0);


		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the OpenCaptionsPresent value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetOpenCaptionsPresent()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetOpenCaptionsPresent(WrappedObject, out nativeMethod_response);
		// Tracked separately from OpenCaptionsType and OpenCaptionsLanguage.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the OpenCaptionsType value.
	/// <returns>As11CaptionsType containing the OpenCaptionsType value.</returns>
	public As11CaptionsType GetOpenCaptionsType()
	{
		As11CaptionsType managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetOpenCaptionsType(WrappedObject, out nativeMethod_response);
		// A plain cast to As11CaptionsType, with no check that the value is a defined member.
		managedMethod_response = (As11CaptionsType)nativeMethod_response;

		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to set the OpenCaptionsType value.
	/// <param name="value">A As11CaptionsType representing the OpenCaptionsType to set.</param>
	public void SetOpenCaptionsType(As11CaptionsType value)
	{
		// Passes the enum's integer value unchanged.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetOpenCaptionsType(WrappedObject, (int)value);


		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the OpenCaptionsType value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetOpenCaptionsType()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetOpenCaptionsType(WrappedObject, out nativeMethod_response);
		// Non-zero means set.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the OpenCaptionsLanguage value.
	/// <returns>String containing the OpenCaptionsLanguage value.</returns>
	public string GetOpenCaptionsLanguage()
	{
		garbetoWString nativeMethod_value;
		// Same copy, release, check order as the other string getters.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetOpenCaptionsLanguage(WrappedObject, out nativeMethod_value);
		
		// Marshal the native string back to C#.
		string response = Marshal.PtrToStringUni(nativeMethod_value.buffer);
		Wrapper_Helpers.garbetoWString_Delete(nativeMethod_value);

		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
		return response;
	}

	/// Method to set the OpenCaptionsLanguage value.
	/// <param name="value">A String representing the OpenCaptionsLanguage to set.</param>
	public void SetOpenCaptionsLanguage(string value)
	{
		// Marshal the C# types to native.
		IntPtr marshalledValueBuffer = Marshal.StringToHGlobalUni(value);
		// The language text is passed as given. A null value becomes IntPtr.Zero.
		garbetoWString marshalledValue = new garbetoWString()
		{
			buffer = marshalledValueBuffer
		};

		// The buffer is freed right after this returns.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetOpenCaptionsLanguage(WrappedObject, marshalledValue);

		// Release the marshalled buffer.
		Marshal.FreeHGlobal(marshalledValueBuffer);

		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the OpenCaptionsLanguage value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetOpenCaptionsLanguage()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetOpenCaptionsLanguage(WrappedObject, out nativeMethod_response);
		// Non-zero means set.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the SigningPresent value.
	/// <returns>UkdppSigningPresent containing the SigningPresent value.</returns>
	public UkdppSigningPresent GetSigningPresent()
	{
		UkdppSigningPresent managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetSigningPresent(WrappedObject, out nativeMethod_response);
		// SigningPresent is an enum, not a bool, so it is cast from the native int without
		// validation.
		managedMethod_response = (UkdppSigningPresent)nativeMethod_response;

		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to set the SigningPresent value.
	/// <param name="value">A UkdppSigningPresent representing the SigningPresent to set.</param>
	public void SetSigningPresent(UkdppSigningPresent value)
	{
		// Passes the enum's underlying int as it is.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetSigningPresent(WrappedObject, (int)value);


		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the SigningPresent value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetSigningPresent()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetSigningPresent(WrappedObject, out nativeMethod_response);
		// Non-zero means set.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the SignLanguage value.
	/// <returns>UkdppSignLanguage containing the SignLanguage value.</returns>
	public UkdppSignLanguage GetSignLanguage()
	{
		UkdppSignLanguage managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetSignLanguage(WrappedObject, out nativeMethod_response);
		// Cast without validation to UkdppSignLanguage.
		managedMethod_response = (UkdppSignLanguage)nativeMethod_response;

		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to set the SignLanguage value.
	/// <param name="value">A UkdppSignLanguage representing the SignLanguage to set.</param>
	public void SetSignLanguage(UkdppSignLanguage value)
	{
		// The enum's integer value is passed through unchecked.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetSignLanguage(WrappedObject, (int)value);


		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the SignLanguage value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetSignLanguage()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetSignLanguage(WrappedObject, out nativeMethod_response);
		// Non-zero means set.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the CompletionDateYear value.
	/// <returns>Int16 containing the CompletionDateYear value.</returns>
	public Int16 GetCompletionDateYear()
	{
		// Int16 holds -32768 to 32767. The year is returned as the native side reports it.
		Int16 nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetCompletionDateYear(WrappedObject, out nativeMethod_response);

		
		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return nativeMethod_response;

	}

	/// Method to set the CompletionDateYear value.
	/// <param name="value">A Int16 representing the CompletionDateYear to set.</param>
	public void SetCompletionDateYear(Int16 value)
	{
		// Year, month and day are three independent fields. This wrapper never checks them as one
		// date.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetCompletionDateYear(WrappedObject, value);


		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the CompletionDateYear value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetCompletionDateYear()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetCompletionDateYear(WrappedObject, out nativeMethod_response);
		// Non-zero means the year has been set, independent of month and day.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the CompletionDateMonth value.
	/// <returns>Byte containing the CompletionDateMonth value.</returns>
	public Byte GetCompletionDateMonth()
	{
		// A Byte holds 0 to 255. No month range is checked here.
		Byte nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetCompletionDateMonth(WrappedObject, out nativeMethod_response);

		
		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return nativeMethod_response;

	}

	/// Method to set the CompletionDateMonth value.
	/// <param name="value">A Byte representing the CompletionDateMonth to set.</param>
	public void SetCompletionDateMonth(Byte value)
	{
		// A month of 13 is passed through unchanged. Any calendar check happens outside this
		// wrapper.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetCompletionDateMonth(WrappedObject, value);


		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the CompletionDateMonth value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetCompletionDateMonth()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetCompletionDateMonth(WrappedObject, out nativeMethod_response);
		// Non-zero means set.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the CompletionDateDay value.
	/// <returns>Byte containing the CompletionDateDay value.</returns>
	public Byte GetCompletionDateDay()
	{
		// A Byte holds 0 to 255. No day range is checked here.
		Byte nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetCompletionDateDay(WrappedObject, out nativeMethod_response);

		
		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return nativeMethod_response;

	}

	/// Method to set the CompletionDateDay value.
	/// <param name="value">A Byte representing the CompletionDateDay to set.</param>
	public void SetCompletionDateDay(Byte value)
	{
		// Day 30 with month 2 is passed through as given, because the fields are set one at a
		// time.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetCompletionDateDay(WrappedObject, value);


		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the CompletionDateDay value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetCompletionDateDay()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetCompletionDateDay(WrappedObject, out nativeMethod_response);
		// Non-zero means set.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the TextlessElementsExist value.
	/// <returns>Boolean containing the TextlessElementsExist value.</returns>
	public bool GetTextlessElementsExist()
	{
		bool nativeMethod_response;
		int nativeMethod_raw_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetTextlessElementsExist(WrappedObject, out nativeMethod_raw_response);
		// Non-zero reads as true.
		nativeMethod_response = nativeMethod_raw_response != 0;

		
		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return nativeMethod_response;

	}

	/// Method to set the TextlessElementsExist value.
	/// <param name="value">A Boolean representing the TextlessElementsExist to set.</param>
	public void SetTextlessElementsExist(bool value)
	{
		// Sent as 1 for true and 0 for false.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetTextlessElementsExist(WrappedObject, value ? 1 : 0);


		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the TextlessElementsExist value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetTextlessElementsExist()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetTextlessElementsExist(WrappedObject, out nativeMethod_response);
		// Non-zero means set.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the ProgrammeHasText value.
	/// <returns>Boolean containing the ProgrammeHasText value.</returns>
	public bool GetProgrammeHasText()
	{
		bool nativeMethod_response;
		int nativeMethod_raw_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetProgrammeHasText(WrappedObject, out nativeMethod_raw_response);
		// Non-zero means the programme has text.
		nativeMethod_response = nativeMethod_raw_response != 0;

		
		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return nativeMethod_response;

	}

	/// Method to set the ProgrammeHasText value.
	/// <param name="value">A Boolean representing the ProgrammeHasText to set.</param>
	public void SetProgrammeHasText(bool value)
	{
		// true becomes 1 and false becomes 0 before the native call.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetProgrammeHasText(WrappedObject, value ? 1 : 0);


		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the ProgrammeHasText value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetProgrammeHasText()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetProgrammeHasText(WrappedObject, out nativeMethod_response);
		// Tracked separately from ProgrammeTextLanguage.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the ProgrammeTextLanguage value.
	/// <returns>String containing the ProgrammeTextLanguage value.</returns>
	public string GetProgrammeTextLanguage()
	{
		garbetoWString nativeMethod_value;
		// The native buffer is deleted before the success check.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetProgrammeTextLanguage(WrappedObject, out nativeMethod_value);
		
		// Marshal the native string back to C#.
		string response = Marshal.PtrToStringUni(nativeMethod_value.buffer);
		Wrapper_Helpers.garbetoWString_Delete(nativeMethod_value);

		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
		return response;
	}

	/// Method to set the ProgrammeTextLanguage value.
	/// <param name="value">A String representing the ProgrammeTextLanguage to set.</param>
	public void SetProgrammeTextLanguage(string value)
	{
		// Marshal the C# types to native.
		IntPtr marshalledValueBuffer = Marshal.StringToHGlobalUni(value);
		// The language text is passed unchanged.
		garbetoWString marshalledValue = new garbetoWString()
		{
			buffer = marshalledValueBuffer
		};

		// Native code must copy the text during this call.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetProgrammeTextLanguage(WrappedObject, marshalledValue);

		// Release the marshalled buffer.
		Marshal.FreeHGlobal(marshalledValueBuffer);

		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the ProgrammeTextLanguage value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetProgrammeTextLanguage()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetProgrammeTextLanguage(WrappedObject, out nativeMethod_response);
		// Non-zero means set.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the ContactEmail value.
	/// <returns>String containing the ContactEmail value.</returns>
	public string GetContactEmail()
	{
		garbetoWString nativeMethod_value;
		// Returned as stored, with no address format check.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetContactEmail(WrappedObject, out nativeMethod_value);
		
		// Marshal the native string back to C#.
		string response = Marshal.PtrToStringUni(nativeMethod_value.buffer);
		Wrapper_Helpers.garbetoWString_Delete(nativeMethod_value);

		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
		return response;
	}

	/// Method to set the ContactEmail value.
	/// <param name="value">A String representing the ContactEmail to set.</param>
	public void SetContactEmail(string value)
	{
		// Marshal the C# types to native.
		IntPtr marshalledValueBuffer = Marshal.StringToHGlobalUni(value);
		// The address is passed as given. This wrapper does not check its format.
		garbetoWString marshalledValue = new garbetoWString()
		{
			buffer = marshalledValueBuffer
		};

		// The buffer is freed right after this returns.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetContactEmail(WrappedObject, marshalledValue);

		// Release the marshalled buffer.
		Marshal.FreeHGlobal(marshalledValueBuffer);

		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the ContactEmail value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetContactEmail()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetContactEmail(WrappedObject, out nativeMethod_response);
		// Non-zero means set.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// Method to get the ContactTelephoneNo value.
	/// <returns>String containing the ContactTelephoneNo value.</returns>
	public string GetContactTelephoneNo()
	{
		garbetoWString nativeMethod_value;
		// Same copy, release, check order as the other string getters.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_GetContactTelephoneNo(WrappedObject, out nativeMethod_value);
		
		// Marshal the native string back to C#.
		string response = Marshal.PtrToStringUni(nativeMethod_value.buffer);
		Wrapper_Helpers.garbetoWString_Delete(nativeMethod_value);

		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
		return response;
	}

	/// Method to set the ContactTelephoneNo value.
	/// <param name="value">A String representing the ContactTelephoneNo to set.</param>
	public void SetContactTelephoneNo(string value)
	{
		// Marshal the C# types to native.
		IntPtr marshalledValueBuffer = Marshal.StringToHGlobalUni(value);
		// The number is stored as text exactly as given, so spaces and leading zeros are kept.
		garbetoWString marshalledValue = new garbetoWString()
		{
			buffer = marshalledValueBuffer
		};

		// The unmanaged copy is freed right after the call.
		garbetoResult nativeMethod_response = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_SetContactTelephoneNo(WrappedObject, marshalledValue);

		// Release the marshalled buffer.
		Marshal.FreeHGlobal(marshalledValueBuffer);

		if (nativeMethod_response.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_response.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_response);
	}

	/// Method to check whether the ContactTelephoneNo value has been set, or not.
	/// <returns>true if the value has been set; false otherwise.</returns>
	public bool IsSetContactTelephoneNo()
	{
		bool managedMethod_response;

		int nativeMethod_response = 0;
		garbetoResult nativeMethod_result = IMetadata_As11UkDpp_Mutable_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Mutable_IsSetContactTelephoneNo(WrappedObject, out nativeMethod_response);
		// Non-zero means set.
		managedMethod_response = nativeMethod_response != 0;


		if (nativeMethod_result.success == 0)
		{
			string nativeExceptionMessage = Marshal.PtrToStringAnsi(nativeMethod_result.msg);
			throw new System.Exception(nativeExceptionMessage);
		}

		Wrapper_Helpers.garbetoResult_Delete(nativeMethod_result);


		return managedMethod_response;

	}

	/// <summary>
	/// Read-only. Every get calls GetProductionNumber, so a property read crosses into native code
	/// and can throw System.Exception.
	/// </summary>
	public string ProductionNumber
	{
		get
		{
			return GetProductionNumber();
		}
	}

	public string Synopsis
	{
		get
		{
			return GetSynopsis();
		}
	}

	public string Originator
	{
		get
		{
			return GetOriginator();
		}
	}

	public UInt16 CopyrightYear
	{
		get
		{
			return GetCopyrightYear();
		}
	}

	public string OtherIdentifier
	{
		get
		{
			return GetOtherIdentifier();
		}
	}

	public string OtherIdentifierType
	{
		get
		{
			return GetOtherIdentifierType();
		}
	}

	public string Genre
	{
		get
		{
			return GetGenre();
		}
	}

	public string Distributor
	{
		get
		{
			return GetDistributor();
		}
	}

	public UInt32 PictureRatioNumerator
	{
		get
		{
			return GetPictureRatioNumerator();
		}
	}

	public UInt32 PictureRatioDenominator
	{
		get
		{
			return GetPictureRatioDenominator();
		}
	}

	public bool Is3D
	{
		get
		{
			return GetIs3D();
		}
	}

	/// <summary>
	/// Returns whatever GetType3D casts, including undefined enum values.
	/// </summary>
	public Ukdpp3DType Type3D
	{
		get
		{
			return GetType3D();
		}
	}

	public bool ProductPlacement
	{
		get
		{
			return GetProductPlacement();
		}
	}

	public UkdppPsePass PsePass
	{
		get
		{
			return GetPsePass();
		}
	}

	public string PseManufacturer
	{
		get
		{
			return GetPseManufacturer();
		}
	}

	public string PseVersion
	{
		get
		{
			return GetPseVersion();
		}
	}

	public string VideoComments
	{
		get
		{
			return GetVideoComments();
		}
	}

	public string SecondaryAudioLanguage
	{
		get
		{
			return GetSecondaryAudioLanguage();
		}
	}

	public string TertiaryAudioLanguage
	{
		get
		{
			return GetTertiaryAudioLanguage();
		}
	}

	public UkdppCompliantAudioStandard CompliantAudioStandard
	{
		get
		{
			return GetCompliantAudioStandard();
		}
	}

	public string AudioComments
	{
		get
		{
			return GetAudioComments();
		}
	}

	public UInt32 LineUpDuration
	{
		get
		{
			return GetLineUpDuration();
		}
	}

	public UInt32 IdentClockDuration
	{
		get
		{
			return GetIdentClockDuration();
		}
	}

	public bool AudioDescriptionPresent
	{
		get
		{
			return GetAudioDescriptionPresent();
		}
	}

	public UkdppAudioDescriptionType AudioDescriptionType
	{
		get
		{
			return GetAudioDescriptionType();
		}
	}

	public bool OpenCaptionsPresent
	{
		get
		{
			return GetOpenCaptionsPresent();
		}
	}

	public As11CaptionsType OpenCaptionsType
	{
		get
		{
			return GetOpenCaptionsType();
		}
	}

	public string OpenCaptionsLanguage
	{
		get
		{
			return GetOpenCaptionsLanguage();
		}
	}

	public UkdppSigningPresent SigningPresent
	{
		get
		{
			return GetSigningPresent();
		}
	}

	public UkdppSignLanguage SignLanguage
	{
		get
		{
			return GetSignLanguage();
		}
	}

	/// <summary>
	/// Returns the year alone. Combining year, month and day into a date is left to callers.
	/// </summary>
	public Int16 CompletionDateYear
	{
		get
		{
			return GetCompletionDateYear();
		}
	}

	public Byte CompletionDateMonth
	{
		get
		{
			return GetCompletionDateMonth();
		}
	}

	public Byte CompletionDateDay
	{
		get
		{
			return GetCompletionDateDay();
		}
	}

	public bool TextlessElementsExist
	{
		get
		{
			return GetTextlessElementsExist();
		}
	}

	public bool ProgrammeHasText
	{
		get
		{
			return GetProgrammeHasText();
		}
	}

	public string ProgrammeTextLanguage
	{
		get
		{
			return GetProgrammeTextLanguage();
		}
	}

	public string ContactEmail
	{
		get
		{
			return GetContactEmail();
		}
	}

	public string ContactTelephoneNo
	{
		get
		{
			return GetContactTelephoneNo();
		}
	}

  }
}
