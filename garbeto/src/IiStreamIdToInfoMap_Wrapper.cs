/*
 * Maps string stream ids to info objects, with a generic lookup and one typed lookup each for
 * ancillary, audio, video and metadata info.
 */
using System;

namespace garbeto
{
	public interface IStreamIdToInfoMap_Const
	{
		nint WrappedConstObject { get; }
		IInfo_Const GetInfo(string streamId);
		IAncillaryInfo_Const GetAncillaryInfo(string streamId);
		IAudioInfo_Const GetAudioInfo(string streamId);
		IVideoInfo_Const GetVideoInfo(string streamId);
		IMetadataInfo_Const GetMetadataInfo(string streamId);
	}

	public interface IStreamIdToInfoMap : IStreamIdToInfoMap_Const
	{
		nint WrappedObject { get; }
		/// <summary>
		/// Takes only metadata info, so this interface offers no way to add audio, video or
		/// ancillary info even though it can look them up.
		/// </summary>
		void AddInfo(string streamId, IMetadataInfo_Const infoPtr);
	}
}
