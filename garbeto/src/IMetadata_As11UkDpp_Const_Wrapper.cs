/*
 * Gives read-only access to a native metadata object held through an opaque pointer, with one Get
 * method and one IsSet method per field, plus a property that forwards to each Get method. Every
 * call follows the same path: it passes the pointer to a native entry point, receives the value
 * through an out parameter and a garbetoResult status, converts the value to a managed type, then
 * throws System.Exception with the native message when the status reports failure. Strings arrive
 * as garbetoWString buffers that are copied into managed strings and released before the status is
 * examined. Integers come back as they are, and int flags and enum codes are converted by
 * comparison or by cast. The pointer is the only shared state, and Dispose or the finalizer hands
 * it to the native deleter and then sets it to zero.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{

/// <summary>
/// No field value is cached: every property read and every Get or IsSet call goes into native code
/// again, so the cost and the chance of an exception come with each access.
/// </summary>
internal class IMetadata_As11UkDpp_Const_Wrapper : IMetadata_As11UkDpp_Const, IMetadata_Const, System.IDisposable
{
	/// <summary>
	/// Opaque native handle. IntPtr.Zero marks a wrapper that has been disposed or was built from a
	/// zero pointer. The wrapper owns what it holds, since Dispose passes it to the native deleter.
	/// </summary>
	private System.IntPtr _wrappedConstObject;

	/// <summary>
	/// Stores the pointer with no null check and no native call, so passing IntPtr.Zero gives a
	/// wrapper whose Dispose does nothing. Nothing else may release the same pointer, because this
	/// wrapper will release it too.
	/// </summary>
	public IMetadata_As11UkDpp_Const_Wrapper(System.IntPtr wrappedConstObject)
	{
		_wrappedConstObject = wrappedConstObject;
	}

	/// <summary>
	/// Releases the native object at once. Suppressing finalization afterwards keeps the finalizer
	/// from running a second Dispose(false) on a pointer that is already zero.
	/// </summary>
	public void Dispose()
	{
		Dispose(true);

		GC.SuppressFinalize(this);
	}

	/// <summary>
	/// The explicit path and the finalizer path run the same release, because the disposing flag is
	/// never read. The zero check means only the first call reaches the deleter, and later calls
	/// return at once.
	/// </summary>
	protected virtual void Dispose(bool disposing)
	{
		if (_wrappedConstObject == System.IntPtr.Zero)
		{
			return;
		}

		// Setting the field to zero right after this call is what makes a second Dispose, or a
		// finalizer run, skip the deleter.
		IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_SharedPtrDeleter(_wrappedConstObject);

		_wrappedConstObject = System.IntPtr.Zero;
	}

	/// <summary>
	/// Runs only when Dispose was never called, because Dispose suppresses finalization. It then
	/// releases the native object on the finalizer thread.
	/// </summary>
	~IMetadata_As11UkDpp_Const_Wrapper()
	{
		Dispose(false);
	}

	/// <summary>
	/// This is the handle every Get and IsSet method passes to native code. After Dispose it reads
	/// IntPtr.Zero, and the methods still forward that value unchanged.
	/// </summary>
	public System.IntPtr WrappedConstObject
	{
		get
		{
			return _wrappedConstObject;
		}
	}

	
	/// <summary>
	/// Reads a string field in four steps that each string getter here repeats: the native call
	/// fills a garbetoWString, its UTF-16 buffer is copied into a managed string, the native buffer
	/// is released, and only then is the status tested. The copy must come before the release, or
	/// the managed string would be built from freed memory.
	/// </summary>
	public string GetProductionNumber()
	{
		garbetoWString retVal;
		retVal = new garbetoWString();
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetProductionNumber(WrappedConstObject, out retVal);
		// PtrToStringUni reads up to the first null character and returns null when buffer is
		// IntPtr.Zero, so this getter can return null as well as an empty string.
		string outputStr_retVal = System.Runtime.InteropServices.Marshal.PtrToStringUni(retVal.buffer);
		// Released before the status test, so the native string buffer is freed on the success
		// path and on the failure path alike.
		Wrapper_Helpers.garbetoWString_Delete(retVal);
		// A success value of 0 means failure, and any other value counts as success. On failure
		// the string already copied is dropped and the method throws instead of returning it.
		if(res.success == 0)
		{
			// The error text is read as a narrow ANSI string, unlike field values, which are read
			// as UTF-16.
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		// Releases the status record once it has been checked, just before the copied value is
		// returned.
		Wrapper_Helpers.garbetoResult_Delete(res);
		return outputStr_retVal;
	}

	/// <summary>
	/// Reports whether the field holds a value, apart from reading it. GetProductionNumber does not
	/// consult this flag, so a caller that must tell an unset field from an empty string checks
	/// here first.
	/// </summary>
	public bool IsSetProductionNumber()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetProductionNumber(WrappedConstObject, out retValUnmanaged);
		// Any nonzero int becomes true: 0 gives false, while 1 or -1 both give true. The
		// conversion runs before the status test, so a failed call still converts whatever the out
		// parameter holds and then throws.
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Same string sequence as GetProductionNumber, aimed at the synopsis entry point. The result
	/// is a new managed copy, so it stays usable after this wrapper is disposed.
	/// </summary>
	public string GetSynopsis()
	{
		garbetoWString retVal;
		retVal = new garbetoWString();
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetSynopsis(WrappedConstObject, out retVal);
		string outputStr_retVal = System.Runtime.InteropServices.Marshal.PtrToStringUni(retVal.buffer);
		Wrapper_Helpers.garbetoWString_Delete(retVal);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return outputStr_retVal;
	}

	/// <summary>
	/// Set-state of the synopsis, read through its own native call. Nothing in the wrapper links it
	/// to the result of GetSynopsis.
	/// </summary>
	public bool IsSetSynopsis()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetSynopsis(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Each call makes one native call and releases one returned buffer, so reading Originator in a
	/// loop repeats that work every time.
	/// </summary>
	public string GetOriginator()
	{
		garbetoWString retVal;
		retVal = new garbetoWString();
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetOriginator(WrappedConstObject, out retVal);
		string outputStr_retVal = System.Runtime.InteropServices.Marshal.PtrToStringUni(retVal.buffer);
		Wrapper_Helpers.garbetoWString_Delete(retVal);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return outputStr_retVal;
	}

	/// <summary>
	/// Same nonzero-is-true rule as the other IsSet methods, applied to the originator flag.
	/// </summary>
	public bool IsSetOriginator()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetOriginator(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// The native side writes straight into the ushort out parameter with no conversion, so any
	/// value from 0 to 65535 comes back exactly as stored.
	/// </summary>
	public ushort GetCopyrightYear()
	{
		ushort retVal;
		// retVal holds a usable value only on success. On failure the throw below discards it.
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetCopyrightYear(WrappedConstObject, out retVal);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	public bool IsSetCopyrightYear()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetCopyrightYear(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// String read through the shared copy, release, then check sequence. A null buffer yields null
	/// rather than an empty string.
	/// </summary>
	public string GetOtherIdentifier()
	{
		garbetoWString retVal;
		retVal = new garbetoWString();
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetOtherIdentifier(WrappedConstObject, out retVal);
		string outputStr_retVal = System.Runtime.InteropServices.Marshal.PtrToStringUni(retVal.buffer);
		Wrapper_Helpers.garbetoWString_Delete(retVal);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return outputStr_retVal;
	}

	/// <summary>
	/// Flag for the other identifier only. The identifier type has its own IsSet method.
	/// </summary>
	public bool IsSetOtherIdentifier()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetOtherIdentifier(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Read by a separate native call from GetOtherIdentifier, so the identifier and its type are
	/// two independent reads, and the wrapper does not pair them.
	/// </summary>
	public string GetOtherIdentifierType()
	{
		garbetoWString retVal;
		retVal = new garbetoWString();
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetOtherIdentifierType(WrappedConstObject, out retVal);
		string outputStr_retVal = System.Runtime.InteropServices.Marshal.PtrToStringUni(retVal.buffer);
		Wrapper_Helpers.garbetoWString_Delete(retVal);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return outputStr_retVal;
	}

	/// <summary>
	/// Queried by its own native call, independent of IsSetOtherIdentifier.
	/// </summary>
	public bool IsSetOtherIdentifierType()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetOtherIdentifierType(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Returns the genre as free text. The wrapper applies no list of allowed values.
	/// </summary>
	public string GetGenre()
	{
		garbetoWString retVal;
		retVal = new garbetoWString();
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetGenre(WrappedConstObject, out retVal);
		string outputStr_retVal = System.Runtime.InteropServices.Marshal.PtrToStringUni(retVal.buffer);
		Wrapper_Helpers.garbetoWString_Delete(retVal);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return outputStr_retVal;
	}

	/// <summary>
	/// Nonzero out value means the genre is set. The status is checked after the conversion, as in
	/// every IsSet method.
	/// </summary>
	public bool IsSetGenre()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetGenre(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Copies the distributor string before the native buffer is released, as every string getter
	/// must.
	/// </summary>
	public string GetDistributor()
	{
		garbetoWString retVal;
		retVal = new garbetoWString();
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetDistributor(WrappedConstObject, out retVal);
		string outputStr_retVal = System.Runtime.InteropServices.Marshal.PtrToStringUni(retVal.buffer);
		Wrapper_Helpers.garbetoWString_Delete(retVal);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return outputStr_retVal;
	}

	/// <summary>
	/// Flag for the distributor field, converted from an Int32 out value.
	/// </summary>
	public bool IsSetDistributor()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetDistributor(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Returns only the numerator, and the wrapper never divides. A ratio such as 16 over 9 takes
	/// this call and GetPictureRatioDenominator, and the caller must guard against a denominator of
	/// 0 before dividing.
	/// </summary>
	public uint GetPictureRatioNumerator()
	{
		uint retVal;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetPictureRatioNumerator(WrappedConstObject, out retVal);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Set-state of the numerator alone. The denominator is checked by its own IsSet method, so one
	/// can report set while the other does not.
	/// </summary>
	public bool IsSetPictureRatioNumerator()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetPictureRatioNumerator(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// The uint comes back untouched, including 0, which would fail any later division done by the
	/// caller.
	/// </summary>
	public uint GetPictureRatioDenominator()
	{
		uint retVal;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetPictureRatioDenominator(WrappedConstObject, out retVal);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Flag for the denominator, read independently of the numerator's flag.
	/// </summary>
	public bool IsSetPictureRatioDenominator()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetPictureRatioDenominator(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Reads the stored flag itself, with the same nonzero-is-true conversion used by the IsSet
	/// methods. A false result alone does not show whether the field was set, and IsSetIs3D answers
	/// that.
	/// </summary>
	public bool GetIs3D()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetIs3D(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Tells whether the 3D flag has been set, as opposed to its value, which GetIs3D returns.
	/// </summary>
	public bool IsSetIs3D()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetIs3D(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// The native int is cast straight to Ukdpp3DType. C# enum casts do not check membership, so a
	/// code with no matching named member comes back as that raw number typed as the enum.
	/// </summary>
	public Ukdpp3DType GetType3D()
	{
		Ukdpp3DType retVal;
		/* unmanaged types:Ukdpp3DType */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetType3D(WrappedConstObject, out retValUnmanaged);
		retVal = (Ukdpp3DType)retValUnmanaged;
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Flag for the 3D type. It is queried separately from IsSetIs3D, and the wrapper enforces no
	/// relation between the two.
	/// </summary>
	public bool IsSetType3D()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetType3D(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Boolean field read through an Int32, so any nonzero native value gives true.
	/// </summary>
	public bool GetProductPlacement()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetProductPlacement(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Set-state of the product placement flag, following the same call, convert, then check order.
	/// </summary>
	public bool IsSetProductPlacement()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetProductPlacement(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Same unchecked cast as GetType3D, into UkdppPsePass. A caller switching on the result needs
	/// a default branch for codes outside the named members.
	/// </summary>
	public UkdppPsePass GetPsePass()
	{
		UkdppPsePass retVal;
		/* unmanaged types:UkdppPsePass */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetPsePass(WrappedConstObject, out retValUnmanaged);
		retVal = (UkdppPsePass)retValUnmanaged;
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Reports whether a PSE pass value has been stored. GetPsePass does not call it.
	/// </summary>
	public bool IsSetPsePass()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetPsePass(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Manufacturer text copied from the native UTF-16 buffer, then the buffer is released.
	/// </summary>
	public string GetPseManufacturer()
	{
		garbetoWString retVal;
		retVal = new garbetoWString();
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetPseManufacturer(WrappedConstObject, out retVal);
		string outputStr_retVal = System.Runtime.InteropServices.Marshal.PtrToStringUni(retVal.buffer);
		Wrapper_Helpers.garbetoWString_Delete(retVal);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return outputStr_retVal;
	}

	/// <summary>
	/// Flag for the manufacturer string, independent of the PSE pass flag.
	/// </summary>
	public bool IsSetPseManufacturer()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetPseManufacturer(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Version is returned as text, so the wrapper does no parsing or numeric comparison.
	/// </summary>
	public string GetPseVersion()
	{
		garbetoWString retVal;
		retVal = new garbetoWString();
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetPseVersion(WrappedConstObject, out retVal);
		string outputStr_retVal = System.Runtime.InteropServices.Marshal.PtrToStringUni(retVal.buffer);
		Wrapper_Helpers.garbetoWString_Delete(retVal);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return outputStr_retVal;
	}

	/// <summary>
	/// Set-state of the version string, from its own native entry point.
	/// </summary>
	public bool IsSetPseVersion()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetPseVersion(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Free-text comment. Embedded null characters would end the copy early, because PtrToStringUni
	/// stops at the first one.
	/// </summary>
	public string GetVideoComments()
	{
		garbetoWString retVal;
		retVal = new garbetoWString();
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetVideoComments(WrappedConstObject, out retVal);
		string outputStr_retVal = System.Runtime.InteropServices.Marshal.PtrToStringUni(retVal.buffer);
		Wrapper_Helpers.garbetoWString_Delete(retVal);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return outputStr_retVal;
	}

	/// <summary>
	/// Flag for the video comments, converted by the nonzero test.
	/// </summary>
	public bool IsSetVideoComments()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetVideoComments(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Language is returned as the raw string the native side provides. The wrapper does no code
	/// validation.
	/// </summary>
	public string GetSecondaryAudioLanguage()
	{
		garbetoWString retVal;
		retVal = new garbetoWString();
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetSecondaryAudioLanguage(WrappedConstObject, out retVal);
		string outputStr_retVal = System.Runtime.InteropServices.Marshal.PtrToStringUni(retVal.buffer);
		Wrapper_Helpers.garbetoWString_Delete(retVal);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return outputStr_retVal;
	}

	/// <summary>
	/// Set-state of the secondary audio language, independent of the tertiary one.
	/// </summary>
	public bool IsSetSecondaryAudioLanguage()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetSecondaryAudioLanguage(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Same string path as the secondary language, aimed at the tertiary language entry point.
	/// </summary>
	public string GetTertiaryAudioLanguage()
	{
		garbetoWString retVal;
		retVal = new garbetoWString();
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetTertiaryAudioLanguage(WrappedConstObject, out retVal);
		string outputStr_retVal = System.Runtime.InteropServices.Marshal.PtrToStringUni(retVal.buffer);
		Wrapper_Helpers.garbetoWString_Delete(retVal);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return outputStr_retVal;
	}

	/// <summary>
	/// Flag for the tertiary language. Nothing here requires the secondary language to be set
	/// first.
	/// </summary>
	public bool IsSetTertiaryAudioLanguage()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetTertiaryAudioLanguage(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Unchecked int-to-enum cast into UkdppCompliantAudioStandard, so undefined codes pass through
	/// as unnamed enum values.
	/// </summary>
	public UkdppCompliantAudioStandard GetCompliantAudioStandard()
	{
		UkdppCompliantAudioStandard retVal;
		/* unmanaged types:UkdppCompliantAudioStandard */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetCompliantAudioStandard(WrappedConstObject, out retValUnmanaged);
		retVal = (UkdppCompliantAudioStandard)retValUnmanaged;
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Reports whether the compliant audio standard has been stored.
	/// </summary>
	public bool IsSetCompliantAudioStandard()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetCompliantAudioStandard(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Audio comment text, copied before the native buffer is freed.
	/// </summary>
	public string GetAudioComments()
	{
		garbetoWString retVal;
		retVal = new garbetoWString();
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetAudioComments(WrappedConstObject, out retVal);
		string outputStr_retVal = System.Runtime.InteropServices.Marshal.PtrToStringUni(retVal.buffer);
		Wrapper_Helpers.garbetoWString_Delete(retVal);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return outputStr_retVal;
	}

	/// <summary>
	/// Flag for the audio comments field.
	/// </summary>
	public bool IsSetAudioComments()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetAudioComments(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Returns the uint exactly as the native side wrote it. The wrapper applies no unit conversion
	/// or scaling.
	/// </summary>
	public uint GetLineUpDuration()
	{
		uint retVal;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetLineUpDuration(WrappedConstObject, out retVal);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Set-state of the line-up duration. A stored 0 and an unset field both read as 0 through the
	/// getter, so this flag tells them apart.
	/// </summary>
	public bool IsSetLineUpDuration()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetLineUpDuration(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Another raw uint, passed through with no conversion, like GetLineUpDuration.
	/// </summary>
	public uint GetIdentClockDuration()
	{
		uint retVal;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetIdentClockDuration(WrappedConstObject, out retVal);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Flag for the ident clock duration, needed for the same reason as for the line-up duration.
	/// </summary>
	public bool IsSetIdentClockDuration()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetIdentClockDuration(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Presence flag read as an Int32 and turned into bool by the nonzero test.
	/// </summary>
	public bool GetAudioDescriptionPresent()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetAudioDescriptionPresent(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Tells whether the presence flag itself was stored, which is separate from its true or false
	/// value.
	/// </summary>
	public bool IsSetAudioDescriptionPresent()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetAudioDescriptionPresent(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Unchecked cast into UkdppAudioDescriptionType. The wrapper does not require
	/// AudioDescriptionPresent to be true before returning a type.
	/// </summary>
	public UkdppAudioDescriptionType GetAudioDescriptionType()
	{
		UkdppAudioDescriptionType retVal;
		/* unmanaged types:UkdppAudioDescriptionType */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetAudioDescriptionType(WrappedConstObject, out retValUnmanaged);
		retVal = (UkdppAudioDescriptionType)retValUnmanaged;
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Set-state of the audio description type, independent of the presence flag's own IsSet
	/// method.
	/// </summary>
	public bool IsSetAudioDescriptionType()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetAudioDescriptionType(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Boolean presence of open captions, read through the same Int32 conversion as the other
	/// flags.
	/// </summary>
	public bool GetOpenCaptionsPresent()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetOpenCaptionsPresent(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Flag for the open captions presence field.
	/// </summary>
	public bool IsSetOpenCaptionsPresent()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetOpenCaptionsPresent(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Native code cast to As11CaptionsType without a membership check.
	/// </summary>
	public As11CaptionsType GetOpenCaptionsType()
	{
		As11CaptionsType retVal;
		/* unmanaged types:As11CaptionsType */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetOpenCaptionsType(WrappedConstObject, out retValUnmanaged);
		retVal = (As11CaptionsType)retValUnmanaged;
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Set-state of the captions type, queried on its own.
	/// </summary>
	public bool IsSetOpenCaptionsType()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetOpenCaptionsType(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Caption language as text, with no check against the presence or type fields.
	/// </summary>
	public string GetOpenCaptionsLanguage()
	{
		garbetoWString retVal;
		retVal = new garbetoWString();
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetOpenCaptionsLanguage(WrappedConstObject, out retVal);
		string outputStr_retVal = System.Runtime.InteropServices.Marshal.PtrToStringUni(retVal.buffer);
		Wrapper_Helpers.garbetoWString_Delete(retVal);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return outputStr_retVal;
	}

	/// <summary>
	/// Flag for the caption language string.
	/// </summary>
	public bool IsSetOpenCaptionsLanguage()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetOpenCaptionsLanguage(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Unlike the other presence fields, this one is an enum rather than a bool, so the native int
	/// is cast to UkdppSigningPresent instead of being compared with zero.
	/// </summary>
	public UkdppSigningPresent GetSigningPresent()
	{
		UkdppSigningPresent retVal;
		/* unmanaged types:UkdppSigningPresent */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetSigningPresent(WrappedConstObject, out retValUnmanaged);
		retVal = (UkdppSigningPresent)retValUnmanaged;
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Reports whether a signing presence value has been stored.
	/// </summary>
	public bool IsSetSigningPresent()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetSigningPresent(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Unchecked cast into UkdppSignLanguage. The wrapper does not tie it to the signing presence
	/// value.
	/// </summary>
	public UkdppSignLanguage GetSignLanguage()
	{
		UkdppSignLanguage retVal;
		/* unmanaged types:UkdppSignLanguage */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetSignLanguage(WrappedConstObject, out retValUnmanaged);
		retVal = (UkdppSignLanguage)retValUnmanaged;
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Flag for the sign language field.
	/// </summary>
	public bool IsSetSignLanguage()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetSignLanguage(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	public short GetCompletionDateYear()
	{
		short retVal;
		/* unmanaged types:System.Int16 */ short retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetCompletionDateYear(WrappedConstObject, out retValUnmanaged);
		retVal = retValUnmanaged;
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Set-state of the year part only. Month and day each have their own flag.
	/// </summary>
	public bool IsSetCompletionDateYear()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetCompletionDateYear(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Month arrives as a raw byte with no range check, so values such as 0 or 13 pass through. The
	/// year, month and day come from three separate calls and are never checked together as one
	/// date.
	/// </summary>
	public byte GetCompletionDateMonth()
	{
		byte retVal;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetCompletionDateMonth(WrappedConstObject, out retVal);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Flag for the month part of the completion date.
	/// </summary>
	public bool IsSetCompletionDateMonth()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetCompletionDateMonth(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Day is a raw byte like the month. The wrapper never checks it against the month's length.
	/// </summary>
	public byte GetCompletionDateDay()
	{
		byte retVal;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetCompletionDateDay(WrappedConstObject, out retVal);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Flag for the day part. A complete date needs all three date IsSet methods to report true.
	/// </summary>
	public bool IsSetCompletionDateDay()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetCompletionDateDay(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Boolean field read as an Int32, with any nonzero value giving true.
	/// </summary>
	public bool GetTextlessElementsExist()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetTextlessElementsExist(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Set-state of the textless elements flag.
	/// </summary>
	public bool IsSetTextlessElementsExist()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetTextlessElementsExist(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Flag value read through the shared nonzero test, before the status check.
	/// </summary>
	public bool GetProgrammeHasText()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetProgrammeHasText(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Tells whether the programme text flag has been stored.
	/// </summary>
	public bool IsSetProgrammeHasText()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetProgrammeHasText(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Text language as a string. The wrapper does not require ProgrammeHasText to be true.
	/// </summary>
	public string GetProgrammeTextLanguage()
	{
		garbetoWString retVal;
		retVal = new garbetoWString();
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetProgrammeTextLanguage(WrappedConstObject, out retVal);
		string outputStr_retVal = System.Runtime.InteropServices.Marshal.PtrToStringUni(retVal.buffer);
		Wrapper_Helpers.garbetoWString_Delete(retVal);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return outputStr_retVal;
	}

	/// <summary>
	/// Set-state of the programme text language.
	/// </summary>
	public bool IsSetProgrammeTextLanguage()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetProgrammeTextLanguage(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Email returned as plain text. The wrapper does not check its format.
	/// </summary>
	public string GetContactEmail()
	{
		garbetoWString retVal;
		retVal = new garbetoWString();
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetContactEmail(WrappedConstObject, out retVal);
		string outputStr_retVal = System.Runtime.InteropServices.Marshal.PtrToStringUni(retVal.buffer);
		Wrapper_Helpers.garbetoWString_Delete(retVal);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return outputStr_retVal;
	}

	/// <summary>
	/// Flag for the contact email field.
	/// </summary>
	public bool IsSetContactEmail()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetContactEmail(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Telephone number kept as a string, so leading zeros and symbols survive unchanged.
	/// </summary>
	public string GetContactTelephoneNo()
	{
		garbetoWString retVal;
		retVal = new garbetoWString();
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_GetContactTelephoneNo(WrappedConstObject, out retVal);
		string outputStr_retVal = System.Runtime.InteropServices.Marshal.PtrToStringUni(retVal.buffer);
		Wrapper_Helpers.garbetoWString_Delete(retVal);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return outputStr_retVal;
	}

	/// <summary>
	/// Flag for the contact telephone field, the last IsSet method in the class.
	/// </summary>
	public bool IsSetContactTelephoneNo()
	{
		bool retVal;
		/* unmanaged types:System.Int32 */ int retValUnmanaged;
		garbetoResult res = IMetadata_As11UkDpp_Const_Pinvoke.garbetoCore_IMetadata_As11UkDpp_Const_IsSetContactTelephoneNo(WrappedConstObject, out retValUnmanaged);
		retVal = (retValUnmanaged != 0);
		if(res.success == 0)
		{
			string errorStr = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(res.msg);
			throw new System.Exception(errorStr);
		}
		Wrapper_Helpers.garbetoResult_Delete(res);
		return retVal;
	}

	/// <summary>
	/// Each property here only forwards to its Get method. Reading one therefore goes into native
	/// code, can throw System.Exception, and ignores the matching IsSet state.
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

	/// <summary>
	/// Forwards to GetCopyrightYear, so a 0 here may mean unset. Check IsSetCopyrightYear to tell.
	/// </summary>
	public ushort CopyrightYear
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

	/// <summary>
	/// Numerator and denominator are separate property reads, each a separate native call.
	/// </summary>
	public uint PictureRatioNumerator
	{
		get
		{
			return GetPictureRatioNumerator();
		}
	}

	public uint PictureRatioDenominator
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
	/// May hold an enum value with no named member, since GetType3D casts without a check.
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

	/// <summary>
	/// Carries the same unchecked enum cast as GetPsePass.
	/// </summary>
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

	/// <summary>
	/// Forwards to GetCompliantAudioStandard, so undefined codes can appear here as well.
	/// </summary>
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

	/// <summary>
	/// Raw uint from GetLineUpDuration, with no scaling applied.
	/// </summary>
	public uint LineUpDuration
	{
		get
		{
			return GetLineUpDuration();
		}
	}

	public uint IdentClockDuration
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

	/// <summary>
	/// Returns the type whether or not AudioDescriptionPresent is true.
	/// </summary>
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

	/// <summary>
	/// Enum from an unchecked cast in GetOpenCaptionsType.
	/// </summary>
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

	/// <summary>
	/// Enum rather than bool, unlike the other presence properties.
	/// </summary>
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
	/// Signed year from GetCompletionDateYear. Combine it with the month and day properties, which
	/// are read by separate calls.
	/// </summary>
	public short CompletionDateYear
	{
		get
		{
			return GetCompletionDateYear();
		}
	}

	public byte CompletionDateMonth
	{
		get
		{
			return GetCompletionDateMonth();
		}
	}

	/// <summary>
	/// Raw day byte. It is not checked against CompletionDateMonth.
	/// </summary>
	public byte CompletionDateDay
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

	/// <summary>
	/// Can be null when the native buffer is IntPtr.Zero, as with every string property here.
	/// </summary>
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

	/// <summary>
	/// Last forwarding property. Like the others, each read repeats the native call and buffer
	/// release.
	/// </summary>
	public string ContactTelephoneNo
	{
		get
		{
			return GetContactTelephoneNo();
		}
	}
}

}
