/*
 * Adds four unsigned AAC audio fields. Each field is readable through a GetX method and a
 * read-only property on the _Const view, and writable through a SetX method and a set-only
 * property on the mutable view.
 */
namespace garbeto
{
	public interface IAudioParameters_AAC_Const : IAudioParameters_Const
	{
		uint GetNumberOfChannelsPerPacket();
		uint GetNumberOfSamplesPerPacket();
		uint GetBitRate();
		uint GetBitsPerSample();

		uint NumberOfChannelsPerPacket { get; }
		uint NumberOfSamplesPerPacket { get; }
		uint BitRate { get; }
		uint BitsPerSample { get; }

	}

	public interface IAudioParameters_AAC : IAudioParameters_AAC_Const, IAudioParameters
	{
		void SetNumberOfChannelsPerPacket(uint value);
		void SetNumberOfSamplesPerPacket(uint value);
		void SetBitRate(uint value);
		void SetBitsPerSample(uint value);

		/// <summary>
		/// Each new set-only property hides the inherited getter of the same name, so reading
		/// BitRate through an IAudioParameters_AAC variable does not compile; use GetBitRate() or
		/// the _Const view instead.
		/// </summary>
		new uint NumberOfChannelsPerPacket { set; }
		new uint NumberOfSamplesPerPacket { set; }
		new uint BitRate { set; }
		new uint BitsPerSample { set; }

	}
}
