/*
 * Defines plain enums for value kinds, element roles, file types, field order, byte order, GOP
 * kind and H.264 codec variants. In every enum only the first member has an explicit value, so
 * each later member's value is its position counted from 0. Inserting or reordering a member
 * renumbers everything after it, which changes the meaning of any stored or exchanged number.
 */
namespace garbeto
{
	/// <summary>
	/// Tags the kind of a value. A field left at its default reads as undefined (0), and the real
	/// kinds run from garbeto_Bool (1) to garbeto_MediaSourceDirection (40).
	/// </summary>
	public enum GarbetoType
	{
		undefined = 0,
		garbeto_Bool,
		garbeto_Int8,
		garbeto_Uint8,
		garbeto_Int16,
		garbeto_Uint16,
		garbeto_Int32,
		garbeto_Uint32,
		garbeto_Int64,
		garbeto_Uint64,
		garbeto_Float,
		garbeto_Double,
		garbeto_String,
		garbeto_EditRate,
		garbeto_MediaTime,
		garbeto_TimeLimits,
		garbeto_MediaTimeCode,
		garbeto_GenericParameters,
		garbeto_UTF8String,
		garbeto_UTF16String,
		garbeto_ColorSpace,
		garbeto_FourCC,
		garbeto_VideoChroma,
		garbeto_VCodecFamily,
		garbeto_ACodecFamily,
		garbeto_AncillaryFamily,
		garbeto_MetadataFamily,
		garbeto_WrapperFormat,
		garbeto_ContentType,
		garbeto_ProResCodecVariant,
		garbeto_EndiannessType,
		garbeto_TrackLayout,
		garbeto_QtFileLayout,
		garbeto_ParametersCollectionPrototype,
		garbeto_ParametersCollectionInstance,
		garbeto_VideoAspectRatio,
		garbeto_ElementFactoryType,
		garbeto_StepClass,
		garbeto_ScanMode,
		garbeto_Rational,
		garbeto_MediaSourceDirection,
		/// <summary>
		/// Comes after the last real kind and has value 41, one more than
		/// garbeto_MediaSourceDirection.
		/// </summary>
		end_delimiter,
	}

	/// <summary>
	/// Starts at VideoInput = 0, so a field that is never assigned reads as VideoInput rather than
	/// Invalid, which is the last member at 47.
	/// </summary>
	public enum ElementFactoryType
	{
		VideoInput = 0,
		VideoOutput,
		AudioInput,
		AudioOutput,
		Demuxer,
		DemuxerAndAudioDecoder,
		DemuxerAndVideoDecoder,
		Muxer,
		AudioDecoder,
		VideoDecoder,
		AudioEncoder,
		VideoEncoder,
		AudioEffect,
		VideoEffect,
		AudioGenerator,
		VideoGenerator,
		AudioDisplay,
		VideoDisplay,
		AudioCapture,
		VideoCapture,
		Source,
		Sink,
		Filter,
		Allocator,
		AudioAnalyser,
		VideoAnalyser,
		InputConnector,
		OutputConnector,
		InputDevice,
		OutputDevice,
		Engine,
		Logger,
		AudioConverter,
		VideoConverter,
		Clock,
		InputEndpoint,
		OutputEndpoint,
		Benchmarker,
		Monitor,
		ControlDevice,
		Preload,
		SourceWrapper,
		FilterWrapper,
		SinkWrapper,
		SourceFilterWrapper,
		SinkFilterWrapper,
		SpeedGear,
		Invalid,
	}

	/// <summary>
	/// Unknown_File is 0 and is therefore the default; the named types run from 1 (WAVE_File) to 80
	/// (MPEG_DASH_File).
	/// </summary>
	public enum FileType
	{
		Unknown_File = 0,
		WAVE_File,
		TS_File,
		TS204_File,
		PSMPEG1_File,
		PSMPEG2_File,
		ESVideo_File,
		ESAudio_File,
		ESAC3_File,
		PESVideo_File,
		PESAudio_File,
		MJPEG_File,
		IMX_File,
		P2_File,
		P2Video_File,
		P2Audio_File,
		RawDV_File,
		SDI_File,
		IMXProxy_File,
		P2Proxy_File,
		SonyDV_File,
		MXFDVFrame_File,
		AVIUnknown_File,
		AVIDV_File,
		QTUnknown_File,
		QTDV_File,
		QTJPG_File,
		MXFMPEGES_File,
		MXFMPEGAudioES_File,
		HDXDCAM_File,
		QTIMX_File,
		EVSIMX_File,
		AVIIMX_File,
		QTDVHD_File,
		DNxHDVideo_File,
		EVSDNxHD_File,
		QTDNxHD_File,
		XT_Link,
		XT_XmlLink,
		EVSMPEGfield_File,
		AVIMatroxHD_File,
		XT_Ftp,
		QTProRes_File,
		TORBETORProRes_File,
		XT_FtpLink,
		OPAtom_File,
		OPAtomAudio_File,
		OP1ADVCPHD_File,
		AAF_File,
		TORBETOR_MultiStream,
		EVSMPEGHD_File,
		EVSDVCPro_File,
		QTREFDV_File,
		QTREFIMX_File,
		QTREFDVHD_File,
		QTREFDNxHD_File,
		QTREFProRes_File,
		HDXDCAMEX_File,
		RawIMX_File,
		QTGraph_File,
		OP1ADVCP_File,
		OP1ADNxHD_File,
		QTH264_File,
		EVSAVCIntra_File,
		QTAVCIntra_File,
		OP1AAVCI_File,
		QTREFAVCI_File,
		Op1aMPEG4_File,
		OP1AIMX_File,
		HDXDCAMSxS_File,
		OmneonLowLatency_File,
		Picture_File,
		KM_File,
		CG_File,
		QTHDV_File,
		OP1AXAVCI_File,
		MP4_File,
		MXFOP1A_File,
		MXFOP1B_File,
		EVSXAVCIntra_File,
		MPEG_DASH_File,
		/// <summary>
		/// Has value 81, one more than the last file type above it.
		/// </summary>
		FileTypeTerminator,
	}

	/// <summary>
	/// straight is 0 and is what an unassigned field holds.
	/// </summary>
	public enum FieldsOrdering
	{
		straight = 0,
		torbetorSlsmXtFieldOrdering,
	}

	/// <summary>
	/// Used by IAudioParameters_PCM_Const.GetEndianness; 0 means undefined, so only 1 and 2 name an
	/// actual byte order.
	/// </summary>
	public enum EndiannessType
	{
		undefined = 0,
		little_endian,
		big_endian,
	}

	/// <summary>
	/// undefined (0) and invalid (3) are separate values, so a field left at its default is not the
	/// same as one explicitly marked invalid.
	/// </summary>
	public enum GopType
	{
		undefined = 0,
		closed,
		opened,
		invalid,
	}

	/// <summary>
	/// generic (1) is separate from the six named variants, which take values 2 to 7; end_delimiter
	/// is 8.
	/// </summary>
	public enum H264Codec
	{
		undefined = 0,
		generic,
		AVCI_100,
		AVCI_50,
		XAVCI_100,
		XAVCI_50,
		XAVCI_4K_300,
		XAVCI_4K_480,
		end_delimiter,
	}
}
