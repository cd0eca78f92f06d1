/*
 * Declares an engine front end as two views. The read-only view exposes one native-sized integer,
 * and the mutable view adds a second one and a parameterless Run.
 */
using System;

namespace garbeto
{
	public interface IEngineFrontEnd_Const
	{
		nint WrappedConstObject { get; }
	}

	public interface IEngineFrontEnd : IEngineFrontEnd_Const
	{
		nint WrappedObject { get;  }
		void Run();
	}
}
