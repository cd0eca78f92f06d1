/*
 * Declares the base info pair that the audio, video and ancillary info interfaces extend, plus a
 * metadata info pair with no members of its own.
 */
using System;

namespace garbeto
{
	public interface IInfo_Const
	{
		nint WrappedConstObject { get; }
	}

	public interface IInfo : IInfo_Const
	{
		nint WrappedObject { get; }
	}

	public interface IMetadataInfo_Const : IInfo_Const
	{
	}

	public interface IMetadataInfo : IMetadataInfo_Const, IInfo
	{
	}
}
