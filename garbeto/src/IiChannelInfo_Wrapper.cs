/*
 * Reports a channel count, the channel numbers as an int array and the related track; the mutable
 * view adds only WrappedObject.
 */
using System;

namespace garbeto
{
	// ChannelInfo
	public interface IChannelInfo_Const
	{
		nint WrappedConstObject { get; }
		UInt32 GetNumberChannels();
		int[] GetChannels();
		ITrack_Const GetTrack();
	}

	public interface IChannelInfo : IChannelInfo_Const
	{
		nint WrappedObject { get; }
	}
}
