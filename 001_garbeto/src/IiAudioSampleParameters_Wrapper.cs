using System;

namespace garbeto
{
	/// <summary>
	/// Handle only; no members are exposed beyond the native object.
	/// </summary>
	public interface IAudioSampleParameters_Const
	{
		nint WrappedConstObject { get; }
	}

	public interface IAudioSampleParameters : IAudioSampleParameters_Const
	{
		nint WrappedObject { get; }
	}
}
