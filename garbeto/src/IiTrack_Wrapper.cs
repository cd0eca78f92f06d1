/*
 * Describes a track by content type, unsigned channel count, signed 32-bit id and a text form.
 */
using System;

namespace garbeto
{
	public interface ITrack_Const
	{
		nint WrappedConstObject { get; }
		ContentType GetTrackType();
		UInt32 GetNumChannels();
		Int32 GetTrackId();
		string GetPrettyPrint(UInt32 numberOfSpaces);
	}

	public interface ITrack : ITrack_Const
	{
		nint WrappedObject { get; }
	}
}
