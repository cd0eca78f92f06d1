namespace garbeto
{
	// This is an implementation of the IMetadata_Const interface, and
	// all calls to all members of this interface is wrapped and forwarded to
	// C-style functions in the pinvoke dll.
	//
	// Note that all calls to the underlying C-style functions throw an
	// exception if any underlying function reports that something bad occured.
	internal class IMetadata_Const_Wrapper : IMetadata_Const, System.IDisposable
	{
		/// <summary>
		/// This is the only native handle. Dispose or the finalizer releases it once and then
		/// zeroes it, so a second call returns early.
		/// </summary>
		private System.IntPtr _wrappedConstObject;
		public IMetadata_Const_Wrapper(System.IntPtr wrappedConstObject)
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
			IMetadata_Const_Pinvoke.garbetoCore_IMetadata_Const_SharedPtrDeleter(_wrappedConstObject);
			_wrappedConstObject = System.IntPtr.Zero;
		}
		~IMetadata_Const_Wrapper()
		{
			Dispose(false);
		}

		public System.IntPtr WrappedConstObject
		{
			get { return _wrappedConstObject; }
		}
	}
}
