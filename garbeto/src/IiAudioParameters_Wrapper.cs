/*
 * Declares the base audio parameter pair. The read-only view reports codec family, sample rate and
 * text forms, and the mutable view adds a sample-rate setter, a comparison and a copy. The A_LAW,
 * Dolby_E and MP3 pairs that follow declare no members, so they differ from the base only by type.
 */
using System;

namespace garbeto
{
	// AudioParameters
	public interface IAudioParameters_Const
	{
		nint WrappedConstObject { get; }
		ACodecFamily GetAudioCodecFamily();
		uint GetAudioSampleRate();
		string GetPrettyPrint();
		/// <summary>
		/// The count of spaces is unsigned, so a negative value cannot be passed.
		/// </summary>
		string GetPrettyPrint(UInt32 numberOfSpaces);
	}

	public interface IAudioParameters : IAudioParameters_Const
	{
		nint WrappedObject { get; }
		void SetAudioSampleRate(uint audioSampleRate);
		/// <summary>
		/// IsEqual and CopyFrom both take the read-only view, so a mutable parameters object can be
		/// passed as well.
		/// </summary>
		bool IsEqual(IAudioParameters_Const other);
		void CopyFrom(IAudioParameters_Const frame);
	}

	public interface IAudioParameters_A_LAW_Const : IAudioParameters_Const
	{
	}

	public interface IAudioParameters_A_LAW : IAudioParameters_A_LAW_Const, IAudioParameters
	{
	}

	public interface IAudioParameters_Dolby_E_Const : IAudioParameters_Const
	{
	}

	public interface IAudioParameters_Dolby_E : IAudioParameters_Dolby_E_Const, IAudioParameters
	{
	}

	public interface IAudioParameters_MP3_Const : IAudioParameters_Const
	{
	}

	public interface IAudioParameters_MP3 : IAudioParameters_MP3_Const, IAudioParameters
	{
	}
}
