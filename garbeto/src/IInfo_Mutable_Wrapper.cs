namespace garbeto
{
	// This is an implementation of the IInfo_Mutable interface, and
	// all calls to all members of this interface is wrapped and forwarded to
	// C-style functions in the pinvoke dll.
	//
	// Note that all calls to the underlying C-style functions throw an
	// exception if any underlying function reports that something bad occured.
	internal class IInfo_Mutable_Wrapper : IInfo, IInfo_Const, System.IDisposable
	{
		/// <summary>
		/// Both the handle passed in and the const handle derived from it are released by this
		/// wrapper's Dispose.
		/// </summary>
		private System.IntPtr _wrappedObject;
		private System.IntPtr _wrappedConstObject;
		public IInfo_Mutable_Wrapper(System.IntPtr wrappedObject)
		{
			_wrappedObject = wrappedObject;
			_wrappedConstObject = IInfo_Mutable_Pinvoke.garbetoCore_garbeto_IInfo_ConvertMutableToConst(_wrappedObject);
		}
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Both handles are zeroed after release, so checking the const one is enough to make
			// repeated calls no-ops.
			if (_wrappedConstObject == System.IntPtr.Zero    )
			{
				return;
			}
			IInfo_Mutable_Pinvoke.garbetoCore_IInfo_Mutable_SharedPtrDeleter(_wrappedObject);
			_wrappedObject = System.IntPtr.Zero;
			IInfo_Const_Pinvoke.garbetoCore_IInfo_Const_SharedPtrDeleter(_wrappedConstObject);
			_wrappedConstObject = System.IntPtr.Zero;
		}
		~IInfo_Mutable_Wrapper()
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
	}
}
