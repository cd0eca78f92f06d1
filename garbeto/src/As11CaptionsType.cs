namespace garbeto
{
  #region enum As11CaptionsType

  public enum As11CaptionsType
  {
    HardOfHearing = 0,   //!< As11 Captions type
    Translation = 1,   //!< As11 Captions type
  }
  #endregion
}// enddef namespace garbeto
