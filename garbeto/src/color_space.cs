namespace garbeto
{
  #region enum color_space

  /// <summary>
  /// The values are not contiguous, and undefined is 2, not 0.
  /// </summary>
  public enum ColorSpace
  {
    BT709 = 1,   //!< ITU-R Recommendation BT.709
    undefined = 2,
    BT601 = 5,   //!< As defined in Recommendations ITU-R BT.601.
    SMPTE_240M = 7,   //!< Used in SMPTE 240M.
    BT601_JPEG = 8,   //!< As used by the JPEG standard.
    SRGB = 9,   //!< Used in SRGB.
  }
  #endregion
}// enddef namespace garbeto
