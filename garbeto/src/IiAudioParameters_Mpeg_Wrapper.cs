/*
 * Adds five unsigned MPEG audio fields, each reachable through a GetX method and a read-only
 * property on the _Const view, and through SetX and a set-only property on the mutable view.
 */
namespace garbeto
{
	public interface IAudioParameters_Mpeg_Const : IAudioParameters_Const
	{
		uint GetNumberOfChannelsPerPacket();
		uint GetNumberOfSamplesPerPacket();
		uint GetNumberOfBytesPerPacket();
		uint GetBitRate();
		/// <summary>
		/// BitRate and BitRatePerChannel are separate fields, each with its own getter and setter.
		/// </summary>
		uint GetBitRatePerChannel();

		uint NumberOfChannelsPerPacket { get; }
		uint NumberOfSamplesPerPacket { get; }
		uint NumberOfBytesPerPacket { get; }
		uint BitRate { get; }
		uint BitRatePerChannel { get; }

	}

	public interface IAudioParameters_Mpeg : IAudioParameters_Mpeg_Const, IAudioParameters
	{
		void SetNumberOfChannelsPerPacket(uint value);
		void SetNumberOfSamplesPerPacket(uint value);
		void SetNumberOfBytesPerPacket(uint value);
		void SetBitRate(uint value);
		void SetBitRatePerChannel(uint value);

		/// <summary>
		/// These set-only properties hide the inherited getters, so reads through an
		/// IAudioParameters_Mpeg variable must use the GetX methods or the _Const view.
		/// </summary>
		new uint NumberOfChannelsPerPacket { set; }
		new uint NumberOfSamplesPerPacket { set; }
		new uint NumberOfBytesPerPacket { set; }
		new uint BitRate { set; }
		new uint BitRatePerChannel { set; }

	}
}
