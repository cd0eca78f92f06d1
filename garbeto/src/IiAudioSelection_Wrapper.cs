/*
 * Declares an audio channel selection whose read-only view exposes only a native-sized value. All
 * reading and editing, from parsing a configuration string to building a channel matrix, goes
 * through the mutable interface.
 */
using System;

namespace garbeto
{
	public interface IAudioSelection_Const
	{
		nint WrappedConstObject { get; }
	}

	public interface IAudioSelection : IAudioSelection_Const
	{
		nint WrappedObject { get; }
		void Reset();
		/// <summary>
		/// Reports the outcome of parsing as a bool.
		/// </summary>
		bool SetFromString(string cfg);
		UInt64 GetNbSelectedCh();
		AudioMode GetMode();
		int[] GetCanalList();
		/// <summary>
		/// Returns the read-only view, which exposes only WrappedConstObject.
		/// </summary>
		IAudioSelection_Const GetSortedAndFilteredCanalList();
		/// <summary>
		/// Takes a second selection and an int channel count, and returns the matrix as an int
		/// array.
		/// </summary>
		int[] GetAudioMatrix(IAudioSelection From, int nbCh);
		string GetString();
		bool IsUsed();
		bool IsEqual(IAudioSelection CAS2);
		bool IsNotEqual(IAudioSelection CAS2);
		void SetCanalList(int[] canalList);
		void SetMode(AudioMode mode);
	}
}
