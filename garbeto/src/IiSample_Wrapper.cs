/*
 * Gives access to a sample's data as a read-only buffer view; the mutable view adds only
 * WrappedObject.
 */
using System;

namespace garbeto
{
	// Sample
	public interface ISample_Const
	{
		nint WrappedConstObject { get; }
		IBuffer_Const GetData();
	}

	public interface ISample : ISample_Const
	{
		nint WrappedObject { get; }
	}
}
