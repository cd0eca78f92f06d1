/*
 * Owns a single const handle to a native MPEG audio-sample-parameter object and releases it
 * through its shared-pointer deleter. Dispose and the finalizer share one release path, and
 * zeroing the handle afterwards makes repeat disposal a no-op.
 */
namespace garbeto
{
	internal class IAudioSampleParameters_Mpeg_Const_Wrapper : IAudioSampleParameters_Mpeg_Const , IAudioSampleParameters_Const , System.IDisposable
	{
	    private System.IntPtr _wrappedConstObject;
	
	    public IAudioSampleParameters_Mpeg_Const_Wrapper(System.IntPtr wrappedConstObject)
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
	
			// A zero handle means the wrapper was already disposed, so this return prevents a
			// second delete.
			if(_wrappedConstObject == System.IntPtr.Zero)
				return;

			IAudioSampleParameters_Mpeg_Const_Pinvoke.garbetoCore_IAudioSampleParameters_Mpeg_Const_SharedPtrDeleter(_wrappedConstObject);
	      _wrappedConstObject = System.IntPtr.Zero;
		}

	    ~IAudioSampleParameters_Mpeg_Const_Wrapper()
	    {
	      Dispose(false);
	    }
	
	  /// <summary>
	  /// Returns IntPtr.Zero once the wrapper has been disposed.
	  /// </summary>
	  public System.IntPtr WrappedConstObject { get { return _wrappedConstObject; } }

	}
}
