/*
 * Declares the base video parameter pair and one pair per codec. The base read-only view reports
 * codec family, variant, chroma and stored size, and its mutable view adds CopyFrom. DV, H264,
 * MJPEG and Mpeg2 add fields, each exposed through a GetX method and a read-only property on the
 * _Const view, and through SetX and a set-only property on the mutable view. Mpeg1, Mpeg4_Visual
 * and VC1 declare no members and differ only by type.
 */
using System;

namespace garbeto
{
	// VideoParameters
	public interface IVideoParameters_Const
	{
		nint WrappedConstObject { get; }
		VCodecFamily GetVideoCodecFamily();
		CodecVariant GetCodecVariant();
		VideoChroma GetVideoChroma();
		/// <summary>
		/// Width and height are unsigned, so neither can be negative.
		/// </summary>
		uint GetVideoStoredWidth();
		uint GetVideoStoredHeight();
		string GetPrettyPrint(UInt32 numberOfSpaces);
	}

	public interface IVideoParameters : IVideoParameters_Const
	{
		nint WrappedObject { get; }
		/// <summary>
		/// CopyFrom takes the read-only view, so either view of another parameters object can be
		/// passed.
		/// </summary>
		void CopyFrom(IVideoParameters_Const frame);
	}

	public interface IVideoParameters_DV_Const : IVideoParameters_Const
	{
		DvCodec GetDvCodec();

		DvCodec DvCodec { get; }

	}

	public interface IVideoParameters_DV : IVideoParameters_DV_Const, IVideoParameters
	{
		void SetDvCodec(DvCodec value);

		/// <summary>
		/// This set-only property hides the inherited getter, so reading DvCodec through an
		/// IVideoParameters_DV variable needs GetDvCodec() or the _Const view.
		/// </summary>
		new DvCodec DvCodec { set; }

	}

	public interface IVideoParameters_H264_Const : IVideoParameters_Const
	{
		/// <summary>
		/// BitsDepth is a byte here, as in the PCM audio parameters, and holds 0 to 255.
		/// </summary>
		byte GetBitsDepth();
		VideoFrameType GetVideoFrameType();
		H264Codec GetH264Codec();
		/// <summary>
		/// TemporalOffset is a signed 32-bit value, so it can be negative.
		/// </summary>
		Int32 GetTemporalOffset();

		byte BitsDepth { get; }
		VideoFrameType VideoFrameType { get; }
		H264Codec H264Codec { get; }
		Int32 TemporalOffset { get; }

	}

	public interface IVideoParameters_H264 : IVideoParameters_H264_Const, IVideoParameters
	{
		void SetBitsDepth(byte value);
		void SetVideoFrameType(VideoFrameType value);
		void SetH264Codec(H264Codec value);
		void SetTemporalOffset(Int32 value);

		/// <summary>
		/// These setters hide the inherited getters; read through the _Const view or the GetX
		/// methods.
		/// </summary>
		new byte BitsDepth { set; }
		new VideoFrameType VideoFrameType { set; }
		new H264Codec H264Codec { set; }
		new Int32 TemporalOffset { set; }

	}

	public interface IVideoParameters_MJPEG_Const : IVideoParameters_Const
	{
		MJPEGCodecVariant GetMjpegCodec();
		/// <summary>
		/// DecimationFactor is a byte, so it holds 0 to 255.
		/// </summary>
		byte GetDecimationFactor();
		FourCC GetSourceFourCC();

		MJPEGCodecVariant MjpegCodec { get; }
		byte DecimationFactor { get; }
		FourCC SourceFourCC { get; }

	}

	public interface IVideoParameters_MJPEG : IVideoParameters_MJPEG_Const, IVideoParameters
	{
		void SetMjpegCodec(MJPEGCodecVariant value);
		void SetDecimationFactor(byte value);
		void SetSourceFourCC(FourCC value);

		/// <summary>
		/// These setters hide the inherited getters; read through the _Const view or the GetX
		/// methods.
		/// </summary>
		new MJPEGCodecVariant MjpegCodec { set; }
		new byte DecimationFactor { set; }
		new FourCC SourceFourCC { set; }

	}

	public interface IVideoParameters_Mpeg2_Const : IVideoParameters_Const
	{
		VideoFrameType GetVideoFrameType();
		Mpeg2Codec GetMpeg2Codec();
		/// <summary>
		/// Returns a GopType, whose value 0 is undefined and whose value 3 is invalid.
		/// </summary>
		GopType GetGopType();
		/// <summary>
		/// TemporalReference is a signed 16-bit value (-32768 to 32767), unlike the Int32
		/// TemporalOffset used by H264.
		/// </summary>
		Int16 GetTemporalReference();

		VideoFrameType VideoFrameType { get; }
		Mpeg2Codec Mpeg2Codec { get; }
		GopType GopType { get; }
		Int16 TemporalReference { get; }

	}

	public interface IVideoParameters_Mpeg2 : IVideoParameters_Mpeg2_Const, IVideoParameters
	{
		void SetVideoFrameType(VideoFrameType value);
		void SetMpeg2Codec(Mpeg2Codec value);
		void SetGopType(GopType value);
		void SetTemporalReference(Int16 value);

		/// <summary>
		/// These setters hide the inherited getters; read through the _Const view or the GetX
		/// methods.
		/// </summary>
		new VideoFrameType VideoFrameType { set; }
		new Mpeg2Codec Mpeg2Codec { set; }
		new GopType GopType { set; }
		new Int16 TemporalReference { set; }

	}

	/// <summary>
	/// These three pairs add no members, so a codec is told apart from the base only by a type
	/// check on the interface.
	/// </summary>
	public interface IVideoParameters_Mpeg1_Const : IVideoParameters_Const
	{
	}

	public interface IVideoParameters_Mpeg1 : IVideoParameters_Mpeg1_Const, IVideoParameters
	{
	}

	public interface IVideoParameters_Mpeg4_Visual_Const : IVideoParameters_Const
	{
	}

	public interface IVideoParameters_Mpeg4_Visual : IVideoParameters_Mpeg4_Visual_Const, IVideoParameters
	{
	}

	public interface IVideoParameters_VC1_Const : IVideoParameters_Const
	{
	}

	public interface IVideoParameters_VC1 : IVideoParameters_VC1_Const, IVideoParameters
	{
	}
}
