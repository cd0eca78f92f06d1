/*
 * Declares the read-only and writable views of video samples, empty per-codec sample-parameter
 * tags, and a legacy video source wrapper. Each writable interface inherits its _Const
 * counterpart, so a writable object can be passed wherever the const view is expected. The
 * sample-parameter and wrapper interfaces expose the wrapped object only as an IntPtr. The source
 * wrapper combines opening a file, seeking by media time, direction and preload control, and
 * locking frames as read-only samples.
 */
namespace garbeto
{
	public interface IVideoSample_Const : ISample_Const
	{
		/// <summary>
		/// The return type is the generic read-only view, so reaching codec getters such as
		/// GetProResCodecVariant needs a cast to the matching codec _Const interface.
		/// </summary>
		IVideoParameters_Const GetParameters();
	}

	public interface IVideoSample : IVideoSample_Const, ISample
	{
	}

	public interface IVideoSampleParameters_Const
	{
		System.IntPtr WrappedConstObject { get; }
	}

	public interface IVideoSampleParameters : IVideoSampleParameters_Const
	{
		/// <summary>
		/// Writable implementers supply this as well as the inherited WrappedConstObject.
		/// </summary>
		System.IntPtr WrappedObject { get; }
	}

	/// <summary>
	/// This and the following codec pairs declare no members of their own; the type alone names the
	/// codec.
	/// </summary>
	public interface IVideoSampleParameters_DV_Const : IVideoSampleParameters_Const
	{
	}

	public interface IVideoSampleParameters_DV : IVideoSampleParameters_DV_Const, IVideoSampleParameters
	{
	}

	public interface IVideoSampleParameters_H264_Const : IVideoSampleParameters_Const
	{
	}

	public interface IVideoSampleParameters_H264 : IVideoSampleParameters_H264_Const, IVideoSampleParameters
	{
	}

	public interface IVideoSampleParameters_MJPEG_Const : IVideoSampleParameters_Const
	{
	}

	public interface IVideoSampleParameters_MJPEG : IVideoSampleParameters_MJPEG_Const, IVideoSampleParameters
	{
	}

	public interface IVideoSampleParameters_Mpeg1_Const : IVideoSampleParameters_Const
	{
	}

	public interface IVideoSampleParameters_Mpeg1 : IVideoSampleParameters_Mpeg1_Const, IVideoSampleParameters
	{
	}

	public interface IVideoSampleParameters_Mpeg2_Const : IVideoSampleParameters_Const
	{
	}

	public interface IVideoSampleParameters_Mpeg2 : IVideoSampleParameters_Mpeg2_Const, IVideoSampleParameters
	{
	}

	public interface IVideoSampleParameters_Mpeg4_Visual_Const : IVideoSampleParameters_Const
	{
	}

	public interface IVideoSampleParameters_Mpeg4_Visual : IVideoSampleParameters_Mpeg4_Visual_Const, IVideoSampleParameters
	{
	}

	public interface IVideoSampleParameters_ProRes_Const : IVideoSampleParameters_Const
	{
	}

	public interface IVideoSampleParameters_ProRes : IVideoSampleParameters_ProRes_Const, IVideoSampleParameters
	{
	}

	public interface IVideoSampleParameters_RAW_Const : IVideoSampleParameters_Const
	{
	}

	public interface IVideoSampleParameters_RAW : IVideoSampleParameters_RAW_Const, IVideoSampleParameters
	{
	}

	public interface IVideoSampleParameters_VC1_Const : IVideoSampleParameters_Const
	{
	}

	public interface IVideoSampleParameters_VC1 : IVideoSampleParameters_VC1_Const, IVideoSampleParameters
	{
	}

	public interface IVideoSampleParameters_VC3_Const : IVideoSampleParameters_Const
	{
	}

	public interface IVideoSampleParameters_VC3 : IVideoSampleParameters_VC3_Const, IVideoSampleParameters
	{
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

		void Open (
			string fileName
			, string arg // format propre à each MediaTools 
			);

		void Close ();
		bool IsOpen ();

		bool IsEof (MediaTime ts);
		bool IsBof (MediaTime ts);

		MediaTime GotoStart ();
		MediaTime GotoEnd ();
		MediaTime GotoTC (MediaTime ts);

		void SetDirection (MediaSourceDirection direction);
		MediaSourceDirection GetDirection ();

		void Preload (int preloadSize);

		void Preload (int preloadSize, MediaSourceDirection direction);

		/// <summary>
		/// Both overloads hand back the const sample view, so callers receive a read-only frame;
		/// the second adds a uint timeout.
		/// </summary>
		IVideoSample_Const LockVideoTarget (MediaTime ts);
		IVideoSample_Const LockVideoTarget (MediaTime ts, uint timeout);

		int Wait4SourceReady ();
		int Wait4SourceReady (uint timeout);

	}

	/// <summary>
	/// Explicit values pin the integer form, Forward 0 and Backward 1.
	/// </summary>
	public enum MediaSourceDirection
	{
		Forward = 0,
		Backward = 1
	};
}
