namespace garbeto
{
  #region enum aes3_payload_type

  /// <summary>
  /// The values must match native codes, with 0 meaning undefined.
  /// </summary>
  public enum ACodecFamily
  {
    undefined = 0,  //!< see enum aes3_payload_type
    XT = 1,  //!< see enum aes3_payload_type
    PCM = 2,  //!< see enum aes3_payload_type
    Dolby_E = 3,  //!< see enum aes3_payload_type
    Mpeg = 4,  //!< see enum aes3_payload_type
    MP3 = 5,  //!< see enum aes3_payload_type
    AAC = 6,  //!< see enum aes3_payload_type
    A_LAW = 7,  //!< see enum aes3_payload_type
  }
  #endregion
}// enddef namespace garbeto
