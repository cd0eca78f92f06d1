/*
 * Wraps a native mutable video-parameters handle. It reads the codec family, codec variant,
 * chroma, stored width and stored height, copies from another parameter set, and prints. Every
 * call goes through the mutable handle. The const handle, derived at construction, is exposed for
 * readers that take IVideoParameters_Const. Each native call returns a result whose zero success
 * flag turns its message into a System.Exception; otherwise the result is released. Disposal
 * releases both handles once.
 */
namespace garbeto
{
	// This is an implementation of the IVideoParameters_Mutable interface, and
	// all calls to all members of this interface is wrapped and forwarded to
	// C-style functions in the pinvoke dll.
	//
	// Note that all calls to the underlying C-style functions throw an
	// exception if any underlying function reports that something bad occured.
	internal class IVideoParameters_Mutable_Wrapper : IVideoParameters, IVideoParameters_Const, System.IDisposable
	{
		private System.IntPtr _wrappedObject;
		private System.IntPtr _wrappedConstObject;
		public IVideoParameters_Mutable_Wrapper(System.IntPtr wrappedObject)
		{
			_wrappedObject = wrappedObject;
			// The const view is obtained from native code and owned by this wrapper, so Dispose
			// must free it alongside the mutable handle.
			_wrappedConstObject = IVideoParameters_Mutable_Pinvoke.garbetoCore_garbeto_IVideoParameters_ConvertMutableToConst(_wrappedObject);
		}
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// The const handle doubles as the released marker: once it is zero, repeated Dispose
			// calls and the finalizer skip both deleters.
			if (_wrappedConstObject == System.IntPtr.Zero    )
			{
				return;
			}
			// The mutable handle is released first and then the const one, and each field is
			// zeroed right after its deleter.
			IVideoParameters_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mutable_SharedPtrDeleter(_wrappedObject);
			_wrappedObject = System.IntPtr.Zero;
			IVideoParameters_Const_Pinvoke.garbetoCore_IVideoParameters_Const_SharedPtrDeleter(_wrappedConstObject);
			_wrappedConstObject = System.IntPtr.Zero;
		}
		~IVideoParameters_Mutable_Wrapper()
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
		public VCodecFamily GetVideoCodecFamily()
		{
			int local_value;
			garbetoResult local_result = IVideoParameters_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mutable_GetVideoCodecFamily(
				WrappedObject, 
				out local_value);
			// Enum casts do not check membership, so an unexpected native int still yields a
			// VCodecFamily value; the same holds for CodecVariant and VideoChroma below.
			VCodecFamily local_returnValue = (VCodecFamily)local_value;
			if (local_result.success == 0)
			{
				string error = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(local_result.msg);
				throw new System.Exception(error);
			}
			Wrapper_Helpers.garbetoResult_Delete(local_result);

			return local_returnValue;
		}
		public CodecVariant GetCodecVariant()
		{
			int local_value;
			garbetoResult local_result = IVideoParameters_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mutable_GetCodecVariant(
				WrappedObject, 
				out local_value);
			CodecVariant local_returnValue = (CodecVariant)local_value;
			if (local_result.success == 0)
			{
				string error = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(local_result.msg);
				throw new System.Exception(error);
			}
			Wrapper_Helpers.garbetoResult_Delete(local_result);

			return local_returnValue;
		}
		public VideoChroma GetVideoChroma()
		{
			int local_value;
			garbetoResult local_result = IVideoParameters_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mutable_GetVideoChroma(
				WrappedObject, 
				out local_value);
			VideoChroma local_returnValue = (VideoChroma)local_value;
			if (local_result.success == 0)
			{
				string error = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(local_result.msg);
				throw new System.Exception(error);
			}
			Wrapper_Helpers.garbetoResult_Delete(local_result);

			return local_returnValue;
		}
		public uint GetVideoStoredWidth()
		{
			uint local_value;
			// Width and height are fetched by separate native calls, so each can throw on its own,
			// and a caller needing both makes two round trips.
			garbetoResult local_result = IVideoParameters_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mutable_GetVideoStoredWidth(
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
		public uint GetVideoStoredHeight()
		{
			uint local_value;
			garbetoResult local_result = IVideoParameters_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mutable_GetVideoStoredHeight(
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
		public void CopyFrom(IVideoParameters_Const frame)
		{
			// A null source is sent as IntPtr.Zero for the native side to handle. Any
			// IVideoParameters_Const implementation works, since only its WrappedConstObject is
			// read.
			System.IntPtr local_frame = System.IntPtr.Zero;
			if (frame != null)
			{
				local_frame = frame.WrappedConstObject;
			}
			garbetoResult local_result = IVideoParameters_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mutable_CopyFrom(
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
			garbetoResult local_result = IVideoParameters_Mutable_Pinvoke.garbetoCore_IVideoParameters_Mutable_GetPrettyPrint(
				WrappedObject, 
				out local_s, 
				numberOfSpaces);
			// Marshal.PtrToStringAnsi copies the native buffer into a managed string, which is
			// what allows garbetoString_Delete to free it immediately afterwards.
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
