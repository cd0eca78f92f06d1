/*
 * Declares a base pair of audio sample parameter interfaces that carry only the two native-sized
 * values. It then declares one empty pair per codec: AAC, A_LAW, Dolby_E, MP3, Mpeg and PCM, the
 * same six names used by the IAudioParameters_* pairs. Each codec pair extends the matching base
 * view, so it differs only by type, and its codec can be tested with a type check such as "is
 * IAudioSampleParameters_PCM_Const".
 */
using System;

namespace garbeto
{
	public interface IAudioSampleParameters_Const
	{
		nint WrappedConstObject { get; }
	}

	/// <summary>
	/// The mutable view adds WrappedObject and nothing else.
	/// </summary>
	public interface IAudioSampleParameters : IAudioSampleParameters_Const
	{
		nint WrappedObject { get; }
	}

	public interface IAudioSampleParameters_AAC_Const : IAudioSampleParameters_Const
	{
	}

	public interface IAudioSampleParameters_AAC : IAudioSampleParameters_AAC_Const, IAudioSampleParameters
	{
	}

	public interface IAudioSampleParameters_A_LAW_Const : IAudioSampleParameters_Const
	{
	}

	public interface IAudioSampleParameters_A_LAW : IAudioSampleParameters_A_LAW_Const, IAudioSampleParameters
	{
	}

	public interface IAudioSampleParameters_Dolby_E_Const : IAudioSampleParameters_Const
	{
	}

	public interface IAudioSampleParameters_Dolby_E : IAudioSampleParameters_Dolby_E_Const, IAudioSampleParameters
	{
	}

	public interface IAudioSampleParameters_MP3_Const : IAudioSampleParameters_Const
	{
	}

	public interface IAudioSampleParameters_MP3 : IAudioSampleParameters_MP3_Const, IAudioSampleParameters
	{
	}

	public interface IAudioSampleParameters_Mpeg_Const : IAudioSampleParameters_Const
	{
	}

	public interface IAudioSampleParameters_Mpeg : IAudioSampleParameters_Mpeg_Const, IAudioSampleParameters
	{
	}

	public interface IAudioSampleParameters_PCM_Const : IAudioSampleParameters_Const
	{
	}

	public interface IAudioSampleParameters_PCM : IAudioSampleParameters_PCM_Const, IAudioSampleParameters
	{
	}
}
