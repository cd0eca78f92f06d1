namespace garbeto
{
  #region enum AudioPCMType

  public enum AudioPCMType
  {
    undefined = 0,  //!< see enum AudioPCMType
    Integer = 1,  //!< see enum AudioPCMType
    Float = 2,  //!< see enum AudioPCMType
  }
  #endregion
}// enddef namespace garbeto
