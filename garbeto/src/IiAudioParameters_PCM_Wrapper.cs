/*
 * Adds PCM audio fields for byte order, muxing, PCM type, sample size and bit depth, each exposed
 * through get and set methods and through split get-only and set-only properties.
 */
namespace garbeto
{
	public interface IAudioParameters_PCM_Const : IAudioParameters_Const
	{
		/// <summary>
		/// Returns an EndiannessType, whose value 0 is undefined rather than either byte order.
		/// </summary>
		EndiannessType GetEndianness();
		AudioMuxing GetAudioMuxing();
		AudioPCMType GetPCMType();
		/// <summary>
		/// SampleSize and BitsDepth are separate byte fields, so each holds a value from 0 to 255.
		/// </summary>
		byte GetSampleSize();
		byte GetBitsDepth();

		EndiannessType Endianness { get; }
		AudioMuxing AudioMuxing { get; }
		AudioPCMType PCMType { get; }
		byte SampleSize { get; }
		byte BitsDepth { get; }

	}

	public interface IAudioParameters_PCM : IAudioParameters_PCM_Const, IAudioParameters
	{
		void SetEndianness(EndiannessType value);
		void SetAudioMuxing(AudioMuxing value);
		void SetPCMType(AudioPCMType value);
		void SetSampleSize(byte value);
		void SetBitsDepth(byte value);

		/// <summary>
		/// Each set-only property hides its inherited getter, so reading Endianness through an
		/// IAudioParameters_PCM variable must use GetEndianness() or the _Const view.
		/// </summary>
		new EndiannessType Endianness { set; }
		new AudioMuxing AudioMuxing { set; }
		new AudioPCMType PCMType { set; }
		new byte SampleSize { set; }
		new byte BitsDepth { set; }

	}
}
