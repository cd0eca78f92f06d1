/*
 * Groups the audio, video and ancillary info of a stream set, with a text form on the read-only
 * view.
 */
using System;

namespace garbeto
{
	public interface IInfoContainer_Const
	{
		nint WrappedConstObject { get; }
		string GetPrettyPrint(UInt32 numberOfSpaces);
	}

	public interface IInfoContainer : IInfoContainer_Const
	{
		nint WrappedObject { get; }
		/// <summary>
		/// The list getters exist only on the mutable view, so code holding only
		/// IInfoContainer_Const, as GetDefinedInput and GetDefinedOutput return, cannot call them.
		/// </summary>
		IAudioInfo_Const[] GetAudioInfoList();
		IVideoInfo_Const[] GetVideoInfoList();
		IAncillaryInfo_Const[] GetAncillaryInfoList();
	}
}
