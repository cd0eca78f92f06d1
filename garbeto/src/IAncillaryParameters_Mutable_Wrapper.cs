/*
 * Wraps a native mutable ancillary-parameters handle and derives a second, const handle from it at
 * construction. Copying and printing go through the mutable handle. The const handle is what other
 * wrappers read when this object is passed to them as a source. Each native call returns a result:
 * a zero success flag becomes a System.Exception carrying the native message, and otherwise the
 * result is released. Dispose, or the finalizer, releases both handles once.
 */
namespace garbeto
{
	// This is an implementation of the IAncillaryParameters_Mutable interface, and
	// all calls to all members of this interface is wrapped and forwarded to
	// C-style functions in the pinvoke dll.
	//
	// Note that all calls to the underlying C-style functions throw an
	// exception if any underlying function reports that something bad occured.
	internal class IAncillaryParameters_Mutable_Wrapper : IAncillaryParameters, IAncillaryParameters_Const, System.IDisposable
	{
		private System.IntPtr _wrappedObject;
		private System.IntPtr _wrappedConstObject;
		public IAncillaryParameters_Mutable_Wrapper(System.IntPtr wrappedObject)
		{
			_wrappedObject = wrappedObject;
			// The const handle is produced by the native side, so this wrapper owns two handles
			// and must release both.
			_wrappedConstObject = IAncillaryParameters_Mutable_Pinvoke.garbetoCore_garbeto_IAncillaryParameters_ConvertMutableToConst(_wrappedObject);
		}
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// The const handle acts as the released marker: once it is zero, a repeated Dispose or
			// a later finalizer run does nothing.
			if (_wrappedConstObject == System.IntPtr.Zero    )
			{
				return;
			}
			IAncillaryParameters_Mutable_Pinvoke.garbetoCore_IAncillaryParameters_Mutable_SharedPtrDeleter(_wrappedObject);
			_wrappedObject = System.IntPtr.Zero;
			IAncillaryParameters_Const_Pinvoke.garbetoCore_IAncillaryParameters_Const_SharedPtrDeleter(_wrappedConstObject);
			_wrappedConstObject = System.IntPtr.Zero;
		}
		~IAncillaryParameters_Mutable_Wrapper()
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
		public void DeepCopyFrom(IAncillaryParameters_Const frame)
		{
			// A null source is forwarded as IntPtr.Zero, and the native call decides how to treat
			// it; only the source's WrappedConstObject is read.
			System.IntPtr local_frame = System.IntPtr.Zero;
			if (frame != null)
			{
				local_frame = frame.WrappedConstObject;
			}
			garbetoResult local_result = IAncillaryParameters_Mutable_Pinvoke.garbetoCore_IAncillaryParameters_Mutable_DeepCopyFrom(
				WrappedObject, 
				local_frame);
			if (local_result.success == 0)
			{
				string error = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(local_result.msg);
				throw new System.Exception(error);
			}
			Wrapper_Helpers.garbetoResult_Delete(local_result);

		}
		public string GetPrettyPrint(uint numberOfSpaces)
		{
			garbetoString local_s;
			local_s = new garbetoString();
			garbetoResult local_result = IAncillaryParameters_Mutable_Pinvoke.garbetoCore_IAncillaryParameters_Mutable_GetPrettyPrint(
				WrappedObject, 
				out local_s, 
				numberOfSpaces);
			// PtrToStringAnsi copies the text into a managed string, so the native buffer can be
			// deleted on the next line while the returned value stays valid.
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
