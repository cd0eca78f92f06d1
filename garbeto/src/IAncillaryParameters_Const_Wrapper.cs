namespace garbeto
{
	// This is an implementation of the IAncillaryParameters_Const interface, and
	// all calls to all members of this interface is wrapped and forwarded to
	// C-style functions in the pinvoke dll.
	//
	// Note that all calls to the underlying C-style functions throw an
	// exception if any underlying function reports that something bad occured.
	internal class IAncillaryParameters_Const_Wrapper : IAncillaryParameters_Const, System.IDisposable
	{
		/// <summary>
		/// This is the only native handle held, and this wrapper releases it. A zero value marks
		/// the wrapper as disposed.
		/// </summary>
		private System.IntPtr _wrappedConstObject;
		public IAncillaryParameters_Const_Wrapper(System.IntPtr wrappedConstObject)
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
			// This makes a repeated Dispose, or the finalizer running after Dispose, a no-op.
			if (_wrappedConstObject == System.IntPtr.Zero    )
			{
				return;
			}
			IAncillaryParameters_Const_Pinvoke.garbetoCore_IAncillaryParameters_Const_SharedPtrDeleter(_wrappedConstObject);
			_wrappedConstObject = System.IntPtr.Zero;
		}
		~IAncillaryParameters_Const_Wrapper()
		{
			Dispose(false);
		}

		public System.IntPtr WrappedConstObject
		{
			get { return _wrappedConstObject; }
		}
		public string GetPrettyPrint(uint numberOfSpaces)
		{
			garbetoString local_s;
			local_s = new garbetoString();
			garbetoResult local_result = IAncillaryParameters_Const_Pinvoke.garbetoCore_IAncillaryParameters_Const_GetPrettyPrint(
				WrappedConstObject, 
				out local_s, 
				numberOfSpaces);
			// The string is copied and freed before the success check, so the native buffer is
			// released even if the call throws.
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
