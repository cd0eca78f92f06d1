/*
 * Declares an audio source with file open and close, positioning by MediaTime, direction,
 * configuration, preload and audio locking. The read-only view offers only the sample rate, and
 * every call that changes position or state is on the mutable interface.
 */
using System;

namespace garbeto
{
	public interface IAudioSourceLegacyWrapper_Const
	{
		nint WrappedConstObject { get; }
		uint GetSampleRate();
	}

	public interface IAudioSourceLegacyWrapper : IAudioSourceLegacyWrapper_Const
	{
		nint WrappedObject { get; }
		void Open(string fileName, string arg);
		void Close();
		bool IsOpen();
		MediaTime GotoStart();
		/// <summary>
		/// GotoStart, GotoEnd and GotoTS each return a MediaTime.
		/// </summary>
		MediaTime GotoEnd();
		MediaTime GotoTS(MediaTime ts);
		void SetDirection(MediaSourceDirection direction);
		MediaSourceDirection GetDirection();
		bool IsEof(MediaTime ts);
		bool IsBof(MediaTime ts);
		void Config(bool playoutOnly, string configString);
		void SetPriority(int threadPriority);
		void Preload(MediaTime preloadDuration, MediaSourceDirection direction);
		void Preload(MediaTime preloadDuration);
		void LockAudio();
		/// <summary>
		/// This overload returns the locked samples as read-only sample views. The sample count
		/// applies to each channel, and both it and the timeout are unsigned, so neither can be
		/// negative.
		/// </summary>
		IAudioSample_Const[] LockAudio(MediaTime timeIn, uint sampleCountInEachChannel, bool usePreviousRef, uint timeoutInMs);
		void UnlockAudio();
		void UnlockAudio(MediaTime ts);
		void UnlockAudioBufferingOnly();
	}
}
