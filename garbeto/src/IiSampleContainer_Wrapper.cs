/*
 * Holds audio and video samples and returns them as read-only sample arrays, filtered by the
 * parameter objects passed in.
 */
using System;

namespace garbeto
{
	// SampleContainer
	public interface ISampleContainer_Const
	{
		nint WrappedConstObject { get; }
		/// <summary>
		/// Three overloads take two parameter views, one, or none; the two-argument form names its
		/// second argument incompatible_parameters.
		/// </summary>
		IAudioSample_Const[] GetAudioSampleList(IAudioParameters_Const parameters, IAudioParameters_Const incompatible_parameters);
		IAudioSample_Const[] GetAudioSampleList(IAudioParameters_Const parameters);
		IAudioSample_Const[] GetAudioSampleList();
		/// <summary>
		/// The video overloads mirror the audio ones, using video parameter views.
		/// </summary>
		IVideoSample_Const[] GetVideoSampleList(IVideoParameters_Const parameters, IVideoParameters_Const incompatible_parameters);
		IVideoSample_Const[] GetVideoSampleList(IVideoParameters_Const parameters);
		IVideoSample_Const[] GetVideoSampleList();
	}

	public interface ISampleContainer : ISampleContainer_Const
	{
		nint WrappedObject { get; }
	}
}
