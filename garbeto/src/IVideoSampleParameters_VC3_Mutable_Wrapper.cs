/*
 * Pairs a mutable native VC3 sample-parameter handle with a const view created from it in the
 * constructor, and exposes both pointers for other wrappers to pass to native calls. Disposal
 * frees the mutable handle, then the const one, zeroing each.
 */
namespace garbeto
{
	using System;

	internal class IVideoSampleParameters_VC3_Mutable_Wrapper : IVideoSampleParameters_VC3, IVideoSampleParameters_VC3_Const, IVideoSampleParameters, IVideoSampleParameters_Const, IDisposable
	{
		private IntPtr _wrappedObject;
		private IntPtr _wrappedConstObject;

		public IVideoSampleParameters_VC3_Mutable_Wrapper(IntPtr wrappedObject)
		{
			_wrappedObject = wrappedObject;
			_wrappedConstObject = IVideoSampleParameters_VC3_Mutable_Pinvoke.garbetoCore_garbeto_IVideoSampleParameters_VC3_ConvertMutableToConst(_wrappedObject);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Both pointers are zeroed together, so checking the const one alone makes a second
			// Dispose, or finalization after Dispose, a no-op.
			if(_wrappedConstObject == IntPtr.Zero)
				return;

			IVideoSampleParameters_VC3_Mutable_Pinvoke.garbetoCore_IVideoSampleParameters_VC3_Mutable_SharedPtrDeleter(_wrappedObject);
			_wrappedObject = IntPtr.Zero;
			IVideoSampleParameters_VC3_Const_Pinvoke.garbetoCore_IVideoSampleParameters_VC3_Const_SharedPtrDeleter(_wrappedConstObject);
			_wrappedConstObject = IntPtr.Zero;
		}

		~IVideoSampleParameters_VC3_Mutable_Wrapper()
		{
			Dispose(false);
		}

		public IntPtr WrappedObject { get { return _wrappedObject; } }
		public IntPtr WrappedConstObject { get { return _wrappedConstObject; } }
	}
}
