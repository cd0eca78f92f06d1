/*
 * Managed wrappers for a native media sink: the const wrapper holds one native handle, while the
 * mutable wrapper holds the sink handle and a const view requested from native code when
 * constructed, releasing both on Dispose or finalization. Samples and input configuration are
 * passed in as the const handles of their own wrappers. The configured input comes back as a new
 * const wrapper that the caller then owns. Each native call returns a result whose zero success
 * flag is turned into an exception with the native message.
 */
using System;
using System.Runtime.InteropServices;

namespace garbeto
{

	internal class IMediaSink_Const_Wrapper : IMediaSink_Const
	{
		private IntPtr _wrappedConstObject;

		public IMediaSink_Const_Wrapper(IntPtr wrappedConstObject)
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
			IMediaSink_Const_Pinvoke.garbetoCore_IMediaSink_Const_SharedPtrDeleter(_wrappedConstObject);
			_wrappedConstObject = IntPtr.Zero;
		}

		~IMediaSink_Const_Wrapper()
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

	internal class IMediaSink_Mutable_Wrapper : IMediaSink
	{
		private IntPtr _wrappedObject;
		private IntPtr _wrappedConstObject;

		public IMediaSink_Mutable_Wrapper(IntPtr wrappedObject)
		{
			_wrappedObject = wrappedObject;
			_wrappedConstObject = IMediaSink_Mutable_Pinvoke.garbetoCore_garbeto_IMediaSink_ConvertMutableToConst(_wrappedObject);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Both handles are released and zeroed together, mutable first, so a second Dispose,
			// or the finalizer after Dispose, returns at this check.
			if (_wrappedConstObject == IntPtr.Zero)
			{
				return;
			}
			IMediaSink_Mutable_Pinvoke.garbetoCore_IMediaSink_Mutable_SharedPtrDeleter(_wrappedObject);
			_wrappedObject = IntPtr.Zero;
			IMediaSink_Const_Pinvoke.garbetoCore_IMediaSink_Const_SharedPtrDeleter(_wrappedConstObject);
			_wrappedConstObject = IntPtr.Zero;
		}

		~IMediaSink_Mutable_Wrapper()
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

		public void PushSample(ISampleContainer_Const sample)
		{
			IntPtr tmpsampleBuffer1 = IntPtr.Zero;
			// A null sample is sent to native code as a zero handle rather than rejected here.
			if (sample != null)
			{
				tmpsampleBuffer1 = sample.WrappedConstObject;
			}
			garbetoResult results = IMediaSink_Mutable_Pinvoke.garbetoCore_IMediaSink_Mutable_PushSample(this.WrappedObject, tmpsampleBuffer1);

			if (results.success == 0)
			{
				string msg = Marshal.PtrToStringAnsi(results.msg);
				throw new Exception(msg);
			}

			Wrapper_Helpers.garbetoResult_Delete(results);
		}

		public void DefineInput(IInfoContainer_Const inputConfig)
		{
			IntPtr tmpinputConfig1 = IntPtr.Zero;
			if (inputConfig != null)
			{
				tmpinputConfig1 = inputConfig.WrappedConstObject;
			}
			garbetoResult results = IMediaSink_Mutable_Pinvoke.garbetoCore_IMediaSink_Mutable_DefineInput(this.WrappedObject, tmpinputConfig1);

			if (results.success == 0)
			{
				string msg = Marshal.PtrToStringAnsi(results.msg);
				throw new Exception(msg);
			}

			Wrapper_Helpers.garbetoResult_Delete(results);
		}

		public IInfoContainer_Const GetDefinedInput()
		{
			IntPtr outInputConfigPtr;
			garbetoResult results = IMediaSink_Mutable_Pinvoke.garbetoCore_IMediaSink_Mutable_GetDefinedInput(this.WrappedObject, out outInputConfigPtr);

			IInfoContainer_Const outInputConfig = null;
			// The returned pointer is wrapped before the success check, so a handle returned with
			// a failure still gets a wrapper that releases it on finalization; a zero pointer
			// yields null.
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
