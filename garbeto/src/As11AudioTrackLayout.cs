namespace garbeto
{
  #region enum As11AudioTrackLayout

  /// <summary>
  /// The values are sparse and mirror native codes, so they are not ordinal indexes.
  /// </summary>
  public enum As11AudioTrackLayout
  {
    EBU_R48_2a = 3,   //!< As11 track layout type
    EBU_R123_4b = 28,   //!< As11 track layout type
    EBU_R123_4c = 29,   //!< As11 track layout type
    EBU_R123_16c = 49,   //!< As11 track layout type
    EBU_R123_16d = 50,   //!< As11 track layout type
    EBU_R123_16f = 52,   //!< As11 track layout type
  }
  #endregion
}// enddef namespace garbeto
