namespace garbeto
{
	public enum VCodecFamily
	{
		undefined = 0,
		RAW,
		ProRes,
		DV,
		VC1,
		VC3,
		MJPEG,
		Mpeg1,
		Mpeg2,
		Mpeg4_Visual,
		H264
	}

	public enum VideoResolution
	{
		undefined = 0,
		SD525,
		SD625,
		HD720,
		HD1080,
		UHD4K,
		/// <summary>
		/// QCIF values are fixed at 17 and 18, which puts end_delimiter at 19 and leaves 6 to 16
		/// unnamed.
		/// </summary>
		QCIF240 = 17,
		QCIF288 = 18,
		end_delimiter
	}

	public enum VideoAfd
	{
		undefined = 0,
		/// <summary>
		/// Only the listed AFD codes exist. Values such as 1, 5 to 7 and 12 have no name.
		/// </summary>
		_2 = 2,
		_3 = 3,
		_4 = 4,
		fullframe_8 = 8,
		pillarbox_9 = 9,          // 4:3 coded frame with image in 16:9 full frame
		letterbox_10 = 10,        // 16:9 coded frame with image in horizontal bars
		_11 = 11,
		_13 = 13,
		_14 = 14,
		_15 = 15
	}

	public enum VideoAspectRatio
	{
		undefined = 0,
		square_pixel = 1,
		/// <summary>
		/// Counting from square_pixel = 1, _4_3 is 2, _16_9 is 3, _221_1 is 4 and end_delimiter is
		/// 5.
		/// </summary>
		_4_3,
		_16_9,
		_221_1,
		end_delimiter
	}


	public enum VideoChroma
	{
		undefined = 0,
		_420 = 1,
		_422,
		_444
	}
	public enum VideoFrameType
	{
		undefined = 0,
		I = 1,
		P,
		B,
		D
	}

	public enum PictureStructure
	{
		undefined = 0,
		top = 1,
		bottom,
		frame
	}

	public enum ScanMode
	{
		unknown = 0,
		interlace = 1,
		progressive
	}	

	public enum ProResCodecVariant
	{
		undefined = 0, 
		Proxy, 
		_422_Lt,
		_422,
		_422_HQ,
		end_delimiter
	}

	public enum InputErrorType
	{
		NoError = 0,
		TrackGroupError = 1,     
		TrackError = 2,
		TrackLayoutError = 3,
		ChannelsError = 4,
		EncodingError = 5,
		PackagingError = 6,
		/// <summary>
		/// end_delimiter equals the count of the values above it, 0 to 6.
		/// </summary>
		end_delimiter = 7
	};

	public enum TrackLayout
	{
		undefined = 0,
		VideoTrack = 1,
		VideoTrackInterlace = 2,
		VideoTrack4K4Quadrants = 3,
		VideoTrack3D = 4,
		VideoTrack3DInterlace = 5,
		VideoTrack3D4K4Quadrants = 6,
		AudioTrackMono = 7,
		AudioTrackStereo = 8,
		AudioTrack5_1 = 9
	};

	public enum MetadataFamily
	{	
		// valeurs des enregistrements du XML
		undefined = 0,
		Torbetor = 1,
		As11Core = 2,
		As11UkDpp = 3,
		SonyNonRealTimeMetaData = 4,
	}

	public enum SharedObjectType
	{
		Logger = 0,
		Clock,
		InputEndpoint,
		OutputEndpoint,
		Allocator,
		Benchmarker,
		/// <summary>
		/// Pinned to 6, one past Benchmarker, which is 5. Adding a member before it requires moving
		/// this value.
		/// </summary>
		end_delimiter = 6
	};

	public enum SplitMode
	{
		no_split = 0,     // 1 sample (file is source unique)
		quadrants = 1     // 4 samples quadrant to get 1k77 full frame
	};

	public enum SourceSeekPrecision
	{
		exact = 0,   // à la frame ou filet de sécu
		fast = 1     // nb samples arrondi au 1M2 le + proche
	};

	public enum Mpeg2Codec
	{
		undefined = 0,
		generic,
		XDCamHD,
		IMX30,
		IMX40,
		IMX50,
		end_delimiter
	}

	public enum LogLevel
	{
		/// <summary>
		/// Declaration order is not severity order: DEBUG (3) and TRACE (4) come after ERROR (2).
		/// </summary>
		GARBETO_INFO,
		GARBETO_WARNING,
		GARBETO_ERROR,
		GARBETO_DEBUG,
		GARBETO_TRACE
	}

	public enum WrapperFormat
	{
	Unknown ,
	AIFF ,
	ASF ,
	AVI ,
	BDAVMPEGTS ,
	BWAVE ,
	DCP ,
	EVSMPEGMultistream ,
	EVSMXF ,
	EVSXT ,
	HLS ,
	ISO_BMFF ,
	MP4 ,
	MPEGDASH ,
	MPEGPS ,
	MPEGTS ,
	MXFOP1a ,
	MXFOP1a_AFN100 ,
	MXFOP1a_ARDZDFHDF ,
	MXFOP1a_AS11UKDPP ,
	MXFOP1a_SonyXAVC ,
	MXFOP1a_SonyXDCAMSxS ,
	MXFOP1a_SonyXDCAM ,
	MXFOP1b ,
	MXFOPAtom_Avid ,
	MXFOPAtom_P2 ,
	QuickTime ,
	QuickTimeRef ,
	RAW ,
	R3D , 
	SmoothStreaming ,
	VOB ,
	WAVE ,
	WebM 
	};
	public enum file_format {
		undefined,
		TORBETOR_Mxf,			// Accès on pourrait faire sans donnée nécessitant du package verif ou du parallélisme avec systeme de fichier lent.
		Mxf_OP1a_XDCAM,				
		Quicktime,						
		Quicktime_ref,						// 4
		TORBETOR_Mxf_LSM_8_4_compatible,	
		Clean_edit_ref,						// 6  
		TORBETOR_Mxf_8M_Bavd,
		TORBETOR_Mxf_2M_Bavd,
		AVID_Mxf_Opatom,
		Avi,								// 10					
		Mxf_OP1a_SMPTE,		
		DV_Raw,				
		DV_Dif,						// 13				
		Mxf_P2,				
		MPEG_PS,						
		MPEG_TS,
		MPEG_ES,
		MP4,						// 18					
		/// <summary>
		/// Audio formats start at 50, so Raw_PCM is 51, MP3 52 and AAC 53.
		/// </summary>
		Wave = 50,
		Raw_PCM,					// wav brut sans entête (Mode PCM designé)
		MP3,
		AAC,						
		Unknow = 99,	// fichier étranger
		XT_Ftp = 100,
		/// <summary>
		/// A second block starts at 1000. Picture_Media is 1001 and so on, up to MPEG_DASH at 1010.
		/// </summary>
		WindowsMedia = 1000,
		Picture_Media,				
		CG_template,				
		KM,		
		Mxf_OP1a_AS11_Ukdpp,
		Mxf_OP1a_XAVC,
		Mxf_OP1a_ARD_ZDF_HDF,
		Mxf_OP1b,
		Mxf_Opatom_CCTV,
		MPEG_DASH  ,	
		/// <summary>
		/// Set far above every other block so that it never collides with them.
		/// </summary>
		GARBETO_RAW = 999999			// Indique un fichier dont le type n'est pas encore connu par MediaTool
	}
	public enum video_codec {
		undefined = 0,				// pas encore défini
		SD_MJpeg,
		IMX_30,
		IMX_40,
		IMX_50,						// lié au dernier profil du MJpeg
		HD_MJpeg_TORBETOR,
		HD_MJpeg_Standard,
		SD_MJpeg_LowRes,		// Taille du bitmap + grande que taille codée
		Avid_DNxHD_8b_Low,	// DNxCompress 
		Avid_DNxHD_8b_High ,	// DNxCompress
		Avid_DNxHD_10b_High ,	// DNxCompress
		SD_MPEG2_Intra,
		HD_MPEG2_Intra,
		HD_MJpeg_4_bands,
		Apple_ProRes_422,
		Apple_ProRes_422_HQ,
		HD_MPEG2_Intra_,			// 16		// correspond au ISO du D-fi mais aussi a l'intra du XDCAM 25 Mb/s
		Apple_ProRes_422_Lt,
		/// <summary>
		/// Jumps to 20, leaving 18 and 19 unused after Apple_ProRes_422_Lt, which is 17.
		/// </summary>
		DV = 20,
		DVCPro,						// 21
		DVCPro_50,					// 22
		DVCPro_100_HD,				// 23				// cf. spec DVC-PRO100  : c'est l'avid DNxHD 120
		/// <summary>
		/// Jumps to 29, leaving 24 to 28 unused after DVCPro_100_HD, which is 23.
		/// </summary>
		AVC_Intra_50 = 29,
		AVC_Intra_100,				// 30
		XDCam_HD,					// 31
		XDCam_EX,					// 32
		XAVC_Intra_50,				// 33
		XAVC_Intra_100,				// 34
		MPEG1 = 50,					// 50
		SD_MPEG2_Long_GOP,		// 51 GOP de 12 images
		HD_MPEG2_Long_GOP,		// 52 GOP de 15 images
		XAVC_INTRA_4K_300_PROGRESSIVE = 70,
		XAVC_INTRA_4K_480_PROGRESSIVE = 71,
		Windows_Media = 100,	// 100
		XDCam_Proxy,
		P2_Proxy,
		H264_AVC,					// AVC/H264
		MPEG4,
		Bitmap_picture,			// 105
		Jpeg_picture,
		TGA_picture,
		TGA_Alpha_picture,
		TIFF_picture,
		TIFF_Alpha_picture,			
		PNG_picture ,
		PNG_Alpha_picture, 
		KM,							// 113
		/// <summary>
		/// Fixed at 115, which leaves 114 unused after KM at 113.
		/// </summary>
		Apple_ProRes_422_proxy = 115,
		AVC_LongGop_6 = 116,		// 116 GOP de 6 images
		AVC_LongGop_12,				// 117 GOP de 12 images
		AVC_LongGop_25,				// 118
		AVC_LongGop_50,				// 119
		unknow = 200			// Indique un fichier dont le type n'est pas encore connu par MediaTool
	}
	public enum audio_codec {
		/// <summary>
		/// pcm is 0, so default(audio_codec) is pcm, not unknown.
		/// </summary>
		pcm,
		dolby_e,
		mpeg,
		aac,
		mp3,
		wma,
		a_law,
		unknown = 1000
	}

	public enum QtFileLayout
	{
		regular_single_file,
		ref_essence_files,
		ref_track_files
	}

	public enum MJPEGCodecVariant
	{
		undefined = 0,
		standard,
		torbetor_4bands,
		end_delimiter
	}

	public enum MediaTimecodeDropType
	{	
		/// <summary>
		/// No member is 0, so default(MediaTimecodeDropType) matches no named value.
		/// </summary>
		DROP=1,
		NO_DROP
	}

	public enum MediaTimecodeSourceType 
	{
		// Don't change values!
		undefined = 0,
		ANLG_LTC,		// Tc genere par generateur externe
		HANC_LTC,		// Tc traite et code dans un fichier en sortie 
		HANC_VITC,
	}

	public enum PackagingType
	{	
		Undefined = 0,
		EditUnit =1,
		end_delimiter = 2
	}

	public enum Ukdpp3DType
	{	
		SideBySide = 0,
		Dual = 1,
		LeftEyeOnly = 2,
		RightEyeOnly = 3
	}

	public enum UkdppSignLanguage
	{
		BritishSignLanguage = 0,
		Makaton = 1
	}
	public enum UkdppSigningPresent
	{
		/// <summary>
		/// Yes is 0 here and in UkdppPsePass, so an unset field reads as Yes.
		/// </summary>
		Yes = 0,
		No = 1,
		SignerOnly = 2
	}

	public enum UkdppAudioDescriptionType
	{
		ControlDataNarration = 0,
		AdMix = 1
	}

	public enum UkdppCompliantAudioStandard
	{
		None = 0,
		EBU_R128 = 1
	}

	public enum UkdppPsePass
	{
		Yes = 0,
		No = 1,
		NotTested = 2
	}

	public enum StepClass
	{
		undefined = 0,	
		VideoInput,		// 1 : step for SOURCE STEP
		AudioInput, 
		AudioCapture, 
		VideoCapture,
		AudioGenerator,
		VideoGenerator,	// 6
		Demuxer,
		AudioDecoder,
		VideoDecoder,
		AudioEffect,		// 10
		VideoEffect, 
		AudioEncoder, 
		VideoEncoder, 
		Muxer,
		AudioDisplay,	// 15
		VideoDisplay, 
		VideoOutput, 
		AudioOutput, 
		InputConnector,
		OutputConnector,	// 20
		InputDevice, 
		OutputDevice, 
		AudioAnalyser, 
		VideoAnalyser, 
		Source,				// 25  
		Sink,				// exit from CONNECTION 
		Filter,             // 27
		AudioConverter,     // 28
		VideoConverter,     // 29
        Monitor,            // 30
        Preload,            // 31
		SpeedGear,			// 32
		/// <summary>
		/// end_delimiter is 33, one past SpeedGear.
		/// </summary>
		end_delimiter
	}

	public enum StepConfigType 
	{	
		undefined = 0,
		Specific,		// 1 : déclenchera call sur méthode Specific_Config de la Step
		Buffering,       // 2. 
		TimeLimits,     // 3:
		TrackActivation,// 4
		Parallelization,// 5
		EditUnit,		 // 6
		/// <summary>
		/// end_delimiter is 7, one past EditUnit.
		/// </summary>
		end_delimiter
	};
}

namespace garbeto.DotNetWrapper
{
	public enum MediaToolError
	{
		/// <summary>
		/// Zero means success, so any non-zero value signals a failure.
		/// </summary>
		error_no = 0,  // Doit valoir 0 en absence d'erreur!
		error_invalid_instance = 1,
		error_not_matching_file_format = 2,
		error_unable_to_use_file_reader = 3,
		error_unable_to_use_data_reader = 4,
		error_no_infos_to_return = 5,
		error_failed_to_extract_info = 6,
		error_failed_to_build_extractor = 7,
		error_failed_to_use_dll = 8,
		error_failed_to_open_file = 9, 
		error_failed_to_read_file = 10, 
		error_getTC_not_implemented = 11,
		error_failed_to_get_tc = 12,
		error_unable_to_open_xt_link_data_reader = 13,
		error_invalid_argument = 14,
		error_timeOut = 15,
		error_failed_to_delete_file = 16,
		error_failed_to_move_file = 17,
		/// <summary>
		/// Sits well apart from the numbered codes, so new codes can be added below it without
		/// clashing.
		/// </summary>
		error_unknown = 1000 // Usefull enumeration value for inerface
	}
}

namespace garbeto
{
	public enum TestEnumeration
	{
		FIRST_NAME
	}

	public enum TestEnum_ReadersEx
	{
		FirstValue,
		SecondValue
	}

	public enum ScenarioTestSource
	{
		Scenario1,
		Scenario2
	}
}
