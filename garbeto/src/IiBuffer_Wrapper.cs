/*
 * Exposes a buffer's inner pointer as a native-sized integer and its data size as an unsigned
 * 32-bit count, which tops out at 4,294,967,295.
 */
using System;

namespace garbeto
{
	public interface IBuffer_Const
	{
		nint WrappedConstObject { get; }
		nint GetInnerBuffer();
		UInt32 GetDataSize();
	}

	public interface IBuffer : IBuffer_Const
	{
		nint WrappedObject { get; }
	}
}
