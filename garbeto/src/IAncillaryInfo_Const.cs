/*
 * Describes an ancillary stream through a read-only view that gives its parameters, content type,
 * track, channel info and text form. IAncillaryInfo adds only what it inherits from IInfo.
 */
using System;

namespace garbeto
{
	// AncillaryInfo
	public interface IAncillaryInfo_Const : IInfo_Const
	{
		IAncillaryParameters_Const GetParameters();
		ContentType GetContentType();
		ITrack_Const GetTrack();
		IChannelInfo_Const GetChannelInfo();
		string GetPrettyPrint(UInt32 numberOfSpaces);
	}

	public interface IAncillaryInfo : IAncillaryInfo_Const, IInfo
	{
	}
}
