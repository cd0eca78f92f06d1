namespace garbeto
{
  #region enum content_type

  /// <summary>
  /// 0 means undefined; the real kinds start at 1.
  /// </summary>
  public enum ContentType
  {
    undefined = 0,   //!< see enum content_type
    audio = 1,   //!< see enum content_type
    video = 2,   //!< see enum content_type
    ancillary = 3,   //!< see enum content_type
    metadata = 4,   //!< see enum content_type
  }

  /// <summary>
  /// VANC wrappings use 1 to 4 and HANC wrappings use 17 to 20, so the two groups differ by 16 at
  /// the same position.
  /// </summary>
  public enum AncillaryWrapping
  {
    undefined = 0,   //!< see enum content_type
    vanc_frame = 1,   //!< see enum content_type
    vanc_field1 = 2,   //!< see enum content_type
    vanc_field2 = 3,   //!< see enum content_type

    vanc_progressive_frame = 4,   //!< see enum content_type

    hanc_frame = 17,   //!< see enum content_type
    hanc_field1 = 18,   //!< see enum content_type
    hanc_field2 = 19,   //!< see enum content_type
    hanc_progressive_frame = 20,   //!< see enum content_type
  }


  public enum AncillaryFamily
  {
    undefined = 0,   //!< see enum content_type
    smpte_436m = 1,  //!< see enum content_type
  }

  /// <summary>
  /// Codes 1 to 9 name ancillary payload families; 0 means unrecognised.
  /// </summary>
  public enum AncillaryFamily334m
  {
    undefined = 0,   //!< Ancillary data undefined
    closed_caption_cea608 = 1,   //!< Ancillary data family is closed_caption_cea608
    closed_caption_cea708 = 2,   //!< Ancillary data family is closed_caption_cea708
    World_System_Teletex = 3,   //!< Ancillary data family is World_System_Teletex
    MultiPacket = 4,   //!< Ancillary data family is MultiPacket
    Wide_Screen_Signaling = 5,   //!< Ancillary data family is Wide_Screen_Signaling
    video_payload_identification_smpte_352m = 6,   //!< Ancillary data family is video_payload_identification_smpte_352m
    AFD_SMPTE_2016 = 7,   //!< Ancillary data family is AFD_SMPTE_2016
    audio_metadata_smpte_2020 = 8,   //!< Ancillary data family is audio_metadata_smpte_2020
    ancillary_time_code_smpte_12m2 = 9,   //!< Ancillary data family is ancillary_time_code_smpte_12m2
  }
  #endregion
}// enddef namespace garbeto
