namespace garbeto
{
	public interface IVideoSample_Const : ISample_Const
	{
		IVideoParameters_Const GetParameters();
	}

	public interface IVideoSampleParameters_Const
	{
		/// <summary>
		/// Raw native handle behind the const view. The interface alone gives no way to tell
		/// whether it may be zero.
		/// </summary>
		System.IntPtr WrappedConstObject { get; }
	}

	public interface IVideoSampleParameters : IVideoSampleParameters_Const
	{
		/// <summary>
		/// Mutable native handle. It sits beside WrappedConstObject, which is inherited from the
		/// const interface.
		/// </summary>
		System.IntPtr WrappedObject { get; }
	}

	public interface IVideoSourceLegacyWrapper_Const
	{
		// API PUBLIQUE
		System.IntPtr WrappedConstObject { get; }
	}

	public interface IVideoSourceLegacyWrapper : IVideoSourceLegacyWrapper_Const
	{
		// API PUBLIQUE
		System.IntPtr WrappedObject { get; }

		/// <summary>
		/// arg is passed through untouched, and its syntax depends on the media tool that opens
		/// fileName.
		/// </summary>
		void Open (
			string fileName
			, string arg // format propre à each MediaTools 
			);

		void Close ();
		bool IsOpen ();

		/// <summary>
		/// Both end tests take a timestamp, so they are asked about a position rather than about a
		/// stored cursor.
		/// </summary>
		bool IsEof (MediaTime ts);
		bool IsBof (MediaTime ts);

		MediaTime GotoStart ();
		MediaTime GotoEnd ();
		MediaTime GotoTC (MediaTime ts);

		void SetDirection (MediaSourceDirection direction);
		MediaSourceDirection GetDirection ();

		/// <summary>
		/// This overload takes no direction. The one below states the direction for the preload.
		/// </summary>
		void Preload (int preloadSize);

		void Preload (int preloadSize, MediaSourceDirection direction);

		IVideoSample_Const LockVideoTarget (MediaTime ts);
		/// <summary>
		/// Same as the overload above, with a timeout added. Both return a const sample, so callers
		/// only read it.
		/// </summary>
		IVideoSample_Const LockVideoTarget (MediaTime ts, uint timeout);

		int Wait4SourceReady ();
		int Wait4SourceReady (uint timeout);

	}

	/// <summary>
	/// Forward is 0, so an unset MediaSourceDirection reads as Forward.
	/// </summary>
	public enum MediaSourceDirection
	{
		Forward = 0,
		Backward = 1
	};
}
