/*
 * Declares a read-only view and a mutable view that expose only native-sized values.
 */
using System;

namespace garbeto
{
	public interface IGenericParameters_Const
	{
		nint WrappedConstObject { get; }
	}

	public interface IGenericParameters : IGenericParameters_Const
	{
		nint WrappedObject { get; }
	}
}
