/*
 * Wraps a native mutable track handle and offers the same getters as the read-only track wrapper.
 * Here every call goes through the mutable handle. At construction a const handle is derived from
 * the mutable one and exposed through WrappedConstObject, so this object can also serve wherever
 * an ITrack_Const is read. Each call checks the native success flag and throws with the native
 * message when it is zero. Dispose releases the mutable handle first, then the const one.
 */
namespace garbeto
{
	// This is an implementation of the ITrack_Mutable interface, and
	// all calls to all members of this interface is wrapped and forwarded to
	// C-style functions in the pinvoke dll.
	//
	// Note that all calls to the underlying C-style functions throw an
	// exception if any underlying function reports that something bad occured.
	internal class ITrack_Mutable_Wrapper : ITrack, ITrack_Const, System.IDisposable
	{
		private System.IntPtr _wrappedObject;
		private System.IntPtr _wrappedConstObject;
		public ITrack_Mutable_Wrapper(System.IntPtr wrappedObject)
		{
			_wrappedObject = wrappedObject;
			// This second handle is owned here as well and is released separately in Dispose.
			_wrappedConstObject = ITrack_Mutable_Pinvoke.garbetoCore_garbeto_ITrack_ConvertMutableToConst(_wrappedObject);
		}
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Only the const handle is tested, and both handles are zeroed together below, so
			// after one release every further Dispose or finalizer call returns here.
			if (_wrappedConstObject == System.IntPtr.Zero    )
			{
				return;
			}
			ITrack_Mutable_Pinvoke.garbetoCore_ITrack_Mutable_SharedPtrDeleter(_wrappedObject);
			_wrappedObject = System.IntPtr.Zero;
			ITrack_Const_Pinvoke.garbetoCore_ITrack_Const_SharedPtrDeleter(_wrappedConstObject);
			_wrappedConstObject = System.IntPtr.Zero;
		}
		~ITrack_Mutable_Wrapper()
		{
			Dispose(false);
		}

		public System.IntPtr WrappedObject
		{
			get { return _wrappedObject; }
		}
		public System.IntPtr WrappedConstObject
		{
			get { return _wrappedConstObject; }
		}
		public ContentType GetTrackType()
		{
			int local_value;
			garbetoResult local_result = ITrack_Mutable_Pinvoke.garbetoCore_ITrack_Mutable_GetTrackType(
				WrappedObject, 
				out local_value);
			// The cast accepts any int, so values outside ContentType's declared members pass
			// through unchanged.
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
			garbetoResult local_result = ITrack_Mutable_Pinvoke.garbetoCore_ITrack_Mutable_GetNumChannels(
				WrappedObject, 
				out local_value);
			if (local_result.success == 0)
			{
				string error = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(local_result.msg);
				throw new System.Exception(error);
			}
			Wrapper_Helpers.garbetoResult_Delete(local_result);

			return local_value;
		}
		public int GetTrackId()
		{
			int local_value;
			// The track id is signed, unlike the channel count, and comes back as the native side
			// wrote it.
			garbetoResult local_result = ITrack_Mutable_Pinvoke.garbetoCore_ITrack_Mutable_GetTrackId(
				WrappedObject, 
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
			garbetoResult local_result = ITrack_Mutable_Pinvoke.garbetoCore_ITrack_Mutable_GetPrettyPrint(
				WrappedObject, 
				out local_s, 
				numberOfSpaces);
			// The text is copied into managed memory before the native string is deleted, so the
			// returned string does not depend on that buffer.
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
