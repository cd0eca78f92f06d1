/*
 * Managed wrappers for a native media source: the const wrapper owns a single native handle, and
 * the mutable wrapper owns the source handle plus a const view it requests from native code on
 * construction, releasing both on Dispose or in its finalizer. GetSample and GetDefinedOutput each
 * call native code with an out pointer and wrap any non-zero pointer in a new const wrapper owned
 * by the caller. They throw with the native message when the success flag is zero.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{

	internal class IMediaSource_Const_Wrapper : IMediaSource_Const
	{
		private IntPtr _wrappedConstObject;

		public IMediaSource_Const_Wrapper(IntPtr wrappedConstObject)
		{
			_wrappedConstObject = wrappedConstObject;
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (_wrappedConstObject == IntPtr.Zero)
			{
				return;
			}
			IMediaSource_Const_Pinvoke.garbetoCore_IMediaSource_Const_SharedPtrDeleter(_wrappedConstObject);
			_wrappedConstObject = IntPtr.Zero;
		}

		~IMediaSource_Const_Wrapper()
		{
			this.Dispose(false);
		}

		public IntPtr WrappedConstObject
		{
			get
			{
				return _wrappedConstObject;
			}
		}

	}

	internal class IMediaSource_Mutable_Wrapper : IMediaSource
	{
		private IntPtr _wrappedObject;
		private IntPtr _wrappedConstObject;

		public IMediaSource_Mutable_Wrapper(IntPtr wrappedObject)
		{
			_wrappedObject = wrappedObject;
			_wrappedConstObject = IMediaSource_Mutable_Pinvoke.garbetoCore_garbeto_IMediaSource_ConvertMutableToConst(_wrappedObject);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (_wrappedConstObject == IntPtr.Zero)
			{
				return;
			}
			// The mutable handle is released before its derived const view, and each field is
			// zeroed right after its release.
			IMediaSource_Mutable_Pinvoke.garbetoCore_IMediaSource_Mutable_SharedPtrDeleter(_wrappedObject);
			_wrappedObject = IntPtr.Zero;
			IMediaSource_Const_Pinvoke.garbetoCore_IMediaSource_Const_SharedPtrDeleter(_wrappedConstObject);
			_wrappedConstObject = IntPtr.Zero;
		}

		~IMediaSource_Mutable_Wrapper()
		{
			this.Dispose(false);
		}

		public IntPtr WrappedObject
		{
			get
			{
				return _wrappedObject;
			}
		}

		public IntPtr WrappedConstObject
		{
			get
			{
				return _wrappedConstObject;
			}
		}

		public ISampleContainer_Const GetSample()
		{
			IntPtr outSampleMetaDataPtr;
			garbetoResult results = IMediaSource_Mutable_Pinvoke.garbetoCore_IMediaSource_Mutable_GetSample(this.WrappedObject, out outSampleMetaDataPtr);

			ISampleContainer_Const outSampleMetaData = null;
			// A zero sample pointer returns null instead of a wrapper; a non-zero pointer is
			// wrapped before the success check, so its handle is still released by the wrapper's
			// finalizer if the call then throws.
			if (outSampleMetaDataPtr != IntPtr.Zero)
			{
				outSampleMetaData = new ISampleContainer_Const_Wrapper(outSampleMetaDataPtr);
			}

			if (results.success == 0)
			{
				string msg = Marshal.PtrToStringAnsi(results.msg);
				throw new Exception(msg);
			}

			Wrapper_Helpers.garbetoResult_Delete(results);
			return outSampleMetaData;
		}

		public IInfoContainer_Const GetDefinedOutput()
		{
			IntPtr outInputConfigPtr;
			garbetoResult results = IMediaSource_Mutable_Pinvoke.garbetoCore_IMediaSource_Mutable_GetDefinedOutput(this.WrappedObject, out outInputConfigPtr);

			IInfoContainer_Const outInputConfig = null;
			// Same pattern as GetSample: the output configuration wrapper is created first, and
			// null stands for a zero pointer.
			if (outInputConfigPtr != IntPtr.Zero)
			{
				outInputConfig = new IInfoContainer_Const_Wrapper(outInputConfigPtr);
			}

			if (results.success == 0)
			{
				string msg = Marshal.PtrToStringAnsi(results.msg);
				throw new Exception(msg);
			}

			Wrapper_Helpers.garbetoResult_Delete(results);
			return outInputConfig;
		}

	}
} // namespace 
