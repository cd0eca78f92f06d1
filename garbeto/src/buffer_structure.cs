namespace garbeto
{
  #region enum buffer_structure

  /// <summary>
  /// 0 means undefined; the other two values choose between a single channel and merged channels.
  /// </summary>
  public enum BufferStructure
  {
    undefined = 0,  //!< see enum buffer_structure
    one_channel = 1,  //!< see enum buffer_structure
    merged_channels = 2,  //!< see enum buffer_structure
  }
  #endregion
}// enddef namespace garbeto
