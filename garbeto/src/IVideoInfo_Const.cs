/*
 * Describes a video stream through a read-only view that gives its video parameters, content type,
 * track, channel info and text form. IVideoInfo adds only what it inherits from IInfo.
 */
using System;

namespace garbeto
{
	// VideoInfo
	public interface IVideoInfo_Const : IInfo_Const
	{
		IVideoParameters_Const GetParameters();
		ContentType GetContentType();
		ITrack_Const GetTrack();
		IChannelInfo_Const GetChannelInfo();
		string GetPrettyPrint(UInt32 numberOfSpaces);
	}

	public interface IVideoInfo : IVideoInfo_Const, IInfo
	{
	}
}
