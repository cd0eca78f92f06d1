namespace garbeto
{
	// This is an implementation of the IMetadataInfo_Const interface, and
	// all calls to all members of this interface is wrapped and forwarded to
	// C-style functions in the pinvoke dll.
	//
	// Note that all calls to the underlying C-style functions throw an
	// exception if any underlying function reports that something bad occured.
	internal class IMetadataInfo_Const_Wrapper : IMetadataInfo_Const, IInfo_Const, System.IDisposable
	{
		/// <summary>
		/// Only a const handle is held. It is released through the IMetadataInfo_Const deleter,
		/// even though the class also implements IInfo_Const.
		/// </summary>
		private System.IntPtr _wrappedConstObject;
		public IMetadataInfo_Const_Wrapper(System.IntPtr wrappedConstObject)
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
			IMetadataInfo_Const_Pinvoke.garbetoCore_IMetadataInfo_Const_SharedPtrDeleter(_wrappedConstObject);
			_wrappedConstObject = System.IntPtr.Zero;
		}
		~IMetadataInfo_Const_Wrapper()
		{
			Dispose(false);
		}

		public System.IntPtr WrappedConstObject
		{
			get { return _wrappedConstObject; }
		}
	}
}
