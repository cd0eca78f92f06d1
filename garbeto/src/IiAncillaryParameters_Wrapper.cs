/*
 * Declares ancillary parameters as a read-only view with a text form and a mutable view that can
 * deep-copy from another instance.
 */
using System;

namespace garbeto
{
	// AncillaryParameters
	public interface IAncillaryParameters_Const
	{
		nint WrappedConstObject { get; }
		string GetPrettyPrint(UInt32 numberOfSpaces);
	}

	public interface IAncillaryParameters : IAncillaryParameters_Const
	{
		nint WrappedObject { get; }
		/// <summary>
		/// The source is typed as the read-only view, so any IAncillaryParameters, which extends
		/// it, can also be passed.
		/// </summary>
		void DeepCopyFrom(IAncillaryParameters_Const frame);
	}
}
