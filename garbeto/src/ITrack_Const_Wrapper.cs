/*
 * Wraps a native read-only track handle and exposes its type, channel count, id and printed form.
 * Every getter passes the stored handle plus an out parameter to a native function and checks the
 * returned success flag. A zero flag throws a System.Exception built from the native message;
 * otherwise the result is released before the value is returned. Dispose, or the finalizer if
 * Dispose was never called, releases the handle once and zeroes it.
 */
namespace garbeto
{
	// This is an implementation of the ITrack_Const interface, and
	// all calls to all members of this interface is wrapped and forwarded to
	// C-style functions in the pinvoke dll.
	//
	// Note that all calls to the underlying C-style functions throw an
	// exception if any underlying function reports that something bad occured.
	internal class ITrack_Const_Wrapper : ITrack_Const, System.IDisposable
	{
		private System.IntPtr _wrappedConstObject;
		/// <summary>
		/// The wrapper takes over the handle passed in and releases it through the const deleter
		/// when disposed.
		/// </summary>
		public ITrack_Const_Wrapper(System.IntPtr wrappedConstObject)
		{
			_wrappedConstObject = wrappedConstObject;
		}
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Zero means the handle is already released or was never set, so a second Dispose or
			// the later finalizer run skips the deleter.
			if (_wrappedConstObject == System.IntPtr.Zero    )
			{
				return;
			}
			ITrack_Const_Pinvoke.garbetoCore_ITrack_Const_SharedPtrDeleter(_wrappedConstObject);
			_wrappedConstObject = System.IntPtr.Zero;
		}
		~ITrack_Const_Wrapper()
		{
			Dispose(false);
		}

		public System.IntPtr WrappedConstObject
		{
			get { return _wrappedConstObject; }
		}
		public ContentType GetTrackType()
		{
			int local_value;
			garbetoResult local_result = ITrack_Const_Pinvoke.garbetoCore_ITrack_Const_GetTrackType(
				WrappedConstObject, 
				out local_value);
			// An enum cast does not validate, so any int from native code becomes a ContentType;
			// for example, 7 yields (ContentType)7 even if no member has that value.
			ContentType local_returnValue = (ContentType)local_value;
			if (local_result.success == 0)
			{
				string error = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(local_result.msg);
				throw new System.Exception(error);
			}
			Wrapper_Helpers.garbetoResult_Delete(local_result);

			return local_returnValue;
		}
		public uint GetNumChannels()
		{
			uint local_value;
			garbetoResult local_result = ITrack_Const_Pinvoke.garbetoCore_ITrack_Const_GetNumChannels(
				WrappedConstObject, 
				out local_value);
			if (local_result.success == 0)
			{
				string error = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(local_result.msg);
				throw new System.Exception(error);
			}
			Wrapper_Helpers.garbetoResult_Delete(local_result);

			// The uint comes straight from the native out parameter, with no range check on this
			// side.
			return local_value;
		}
		public int GetTrackId()
		{
			int local_value;
			garbetoResult local_result = ITrack_Const_Pinvoke.garbetoCore_ITrack_Const_GetTrackId(
				WrappedConstObject, 
				out local_value);
			if (local_result.success == 0)
			{
				string error = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(local_result.msg);
				throw new System.Exception(error);
			}
			Wrapper_Helpers.garbetoResult_Delete(local_result);

			return local_value;
		}
		public string GetPrettyPrint(uint numberOfSpaces)
		{
			garbetoString local_s;
			local_s = new garbetoString();
			garbetoResult local_result = ITrack_Const_Pinvoke.garbetoCore_ITrack_Const_GetPrettyPrint(
				WrappedConstObject, 
				out local_s, 
				numberOfSpaces);
			// The buffer is copied into a managed string here so it can be deleted at once;
			// Marshal.PtrToStringAnsi yields null when the buffer pointer is zero.
			string local_returnValue = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(local_s.buffer);
			Wrapper_Helpers.garbetoString_Delete(local_s);

			if (local_result.success == 0)
			{
				string error = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(local_result.msg);
				throw new System.Exception(error);
			}
			Wrapper_Helpers.garbetoResult_Delete(local_result);

			return local_returnValue;
		}
	}
}
