/*
 * Pairs a mutable native MPEG audio-sample-parameter handle with a const handle derived from it in
 * the constructor, and exposes both. Dispose and the finalizer run the same release: the mutable
 * handle first, then the const one, guarded by a check that the const handle is nonzero.
 */
namespace garbeto
{
	internal class IAudioSampleParameters_Mpeg_Mutable_Wrapper : IAudioSampleParameters_Mpeg , IAudioSampleParameters_Mpeg_Const , IAudioSampleParameters , IAudioSampleParameters_Const , System.IDisposable
	{
	    private System.IntPtr _wrappedObject;
	    private System.IntPtr _wrappedConstObject;
	
	    public IAudioSampleParameters_Mpeg_Mutable_Wrapper(System.IntPtr wrappedObject)
	    {
	      _wrappedObject = wrappedObject;
	      // The const handle comes from the mutable one, so the caller passes in only the mutable
	      // handle and both are owned here.
	      _wrappedConstObject = IAudioSampleParameters_Mpeg_Mutable_Pinvoke.garbetoCore_garbeto_IAudioSampleParameters_Mpeg_ConvertMutableToConst(_wrappedObject);
	    }
	
	    public void Dispose()
	    {
	      Dispose(true);
	      System.GC.SuppressFinalize(this);
	    }
	
		protected virtual void Dispose(bool disposing)
		{
	
			// Only the const handle is checked because the two handles are cleared together below;
			// a second Dispose returns here.
			if(_wrappedConstObject == System.IntPtr.Zero)
				return;

			IAudioSampleParameters_Mpeg_Mutable_Pinvoke.garbetoCore_IAudioSampleParameters_Mpeg_Mutable_SharedPtrDeleter(_wrappedObject);
	      _wrappedObject = System.IntPtr.Zero;

			IAudioSampleParameters_Mpeg_Const_Pinvoke.garbetoCore_IAudioSampleParameters_Mpeg_Const_SharedPtrDeleter(_wrappedConstObject);
	      _wrappedConstObject = System.IntPtr.Zero;
		}

	    ~IAudioSampleParameters_Mpeg_Mutable_Wrapper()
	    {
	      Dispose(false);
	    }
	
	  public System.IntPtr WrappedObject { get { return _wrappedObject; } }

	  public System.IntPtr WrappedConstObject { get { return _wrappedConstObject; } }

	}
}
