/*
 * Reports a media file's path and wrapper format through the read-only view; the mutable view adds
 * only WrappedObject.
 */
using System;

namespace garbeto
{
	// MediaFile
	public interface IMediaFile_Const
	{
		nint WrappedConstObject { get; }
		string GetPath();
		WrapperFormat GetWrapperFormat();
	}

	public interface IMediaFile : IMediaFile_Const
	{
		nint WrappedObject { get; }
	}
}
