namespace garbeto
{
	// This is an implementation of the IMetadata_Mutable interface, and
	// all calls to all members of this interface is wrapped and forwarded to
	// C-style functions in the pinvoke dll.
	//
	// Note that all calls to the underlying C-style functions throw an
	// exception if any underlying function reports that something bad occured.
	internal class IMetadata_Mutable_Wrapper : IMetadata, IMetadata_Const, System.IDisposable
	{
		/// <summary>
		/// This wrapper releases both handles: the one passed to the constructor and the const one
		/// derived from it there.
		/// </summary>
		private System.IntPtr _wrappedObject;
		private System.IntPtr _wrappedConstObject;
		public IMetadata_Mutable_Wrapper(System.IntPtr wrappedObject)
		{
			_wrappedObject = wrappedObject;
			_wrappedConstObject = IMetadata_Mutable_Pinvoke.garbetoCore_garbeto_IMetadata_ConvertMutableToConst(_wrappedObject);
		}
		public void Dispose()
		{
			Dispose(true);
			System.GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Guarding on the const handle alone is enough, since both handles are zeroed in the
			// same release below.
			if (_wrappedConstObject == System.IntPtr.Zero    )
			{
				return;
			}
			IMetadata_Mutable_Pinvoke.garbetoCore_IMetadata_Mutable_SharedPtrDeleter(_wrappedObject);
			_wrappedObject = System.IntPtr.Zero;
			IMetadata_Const_Pinvoke.garbetoCore_IMetadata_Const_SharedPtrDeleter(_wrappedConstObject);
			_wrappedConstObject = System.IntPtr.Zero;
		}
		~IMetadata_Mutable_Wrapper()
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
