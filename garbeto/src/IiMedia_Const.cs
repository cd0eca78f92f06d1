/*
 * Declares a sink that takes sample containers and a source that yields them, each described by an
 * IInfoContainer_Const. The sink's input is set with DefineInput and read back with
 * GetDefinedInput, and the source reports its output with GetDefinedOutput.
 */
using System;

namespace garbeto
{
	public interface IMediaSink_Const
	{
		nint WrappedConstObject { get; }
	}

	public interface IMediaSink : IMediaSink_Const
	{
		nint WrappedObject { get; }
		/// <summary>
		/// Takes the same read-only container view that IMediaSource.GetSample returns, so a sample
		/// can be passed from a source to a sink without conversion.
		/// </summary>
		void PushSample(ISampleContainer_Const sample);
		void DefineInput(IInfoContainer_Const inputConfig);
		IInfoContainer_Const GetDefinedInput();
	}

	public interface IMediaSource_Const
	{
		nint WrappedConstObject { get; }
	}

	public interface IMediaSource : IMediaSource_Const
	{
		nint WrappedObject { get; }
		ISampleContainer_Const GetSample();
		IInfoContainer_Const GetDefinedOutput();
	}
}
