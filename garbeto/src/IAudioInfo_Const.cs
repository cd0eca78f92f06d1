/*
 * Describes an audio stream through a read-only view that gives its audio parameters, content
 * type, track, channel info and text form. IAudioInfo adds only what it inherits from IInfo.
 */
using System;

namespace garbeto
{
	// AudioInfo
	public interface IAudioInfo_Const : IInfo_Const
	{
		IAudioParameters_Const GetParameters();
		ContentType GetContentType();
		ITrack_Const GetTrack();
		IChannelInfo_Const GetChannelInfo();
		string GetPrettyPrint(UInt32 numberOfSpaces);
	}

	public interface IAudioInfo : IAudioInfo_Const, IInfo
	{
	}
}
