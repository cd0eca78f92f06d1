/*
 * Holds one native const VC3 sample-parameter handle, exposes only its raw pointer, and releases
 * it through the shared-pointer deleter once, from Dispose or the finalizer.
 */
namespace garbeto
{
	using System;

	internal class IVideoSampleParameters_VC3_Const_Wrapper : IVideoSampleParameters_VC3_Const, IVideoSampleParameters_Const, IDisposable
	{
		private IntPtr _wrappedConstObject;

		public IVideoSampleParameters_VC3_Const_Wrapper(IntPtr wrappedConstObject)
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
			// A zero pointer means the handle is already gone, so repeat disposal does nothing.
			if(_wrappedConstObject == IntPtr.Zero)
				return;

			IVideoSampleParameters_VC3_Const_Pinvoke.garbetoCore_IVideoSampleParameters_VC3_Const_SharedPtrDeleter(_wrappedConstObject);
			 _wrappedConstObject = IntPtr.Zero;
		}

		~IVideoSampleParameters_VC3_Const_Wrapper()
		{
			Dispose(false);
		}

		public IntPtr WrappedConstObject { get { return _wrappedConstObject; } }
	}
}
