namespace garbeto
{
	// This is an implementation of the IInfo_Const interface, and
	// all calls to all members of this interface is wrapped and forwarded to
	// C-style functions in the pinvoke dll.
	//
	// Note that all calls to the underlying C-style functions throw an
	// exception if any underlying function reports that something bad occured.
	internal class IInfo_Const_Wrapper : IInfo_Const, System.IDisposable
	{
		/// <summary>
		/// This is the only native handle. It is released once by Dispose or the finalizer and then
		/// zeroed, so later calls return early.
		/// </summary>
		private System.IntPtr _wrappedConstObject;
		public IInfo_Const_Wrapper(System.IntPtr wrappedConstObject)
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
			if (_wrappedConstObject == System.IntPtr.Zero    )
			{
				return;
			}
			IInfo_Const_Pinvoke.garbetoCore_IInfo_Const_SharedPtrDeleter(_wrappedConstObject);
			_wrappedConstObject = System.IntPtr.Zero;
		}
		~IInfo_Const_Wrapper()
		{
			Dispose(false);
		}

		public System.IntPtr WrappedConstObject
		{
			get { return _wrappedConstObject; }
		}
	}
}
