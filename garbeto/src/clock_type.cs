namespace garbeto
{
  #region enum clock_type

  /// <summary>
  /// end_delimiter bounds the valid range and is not itself a clock.
  /// </summary>
  public enum ClockType
  {
    undefined = 0,   //!< see enum clock_type
    UnixEpoch = 1,   //!< see enum clock_type
    TimeCode = 2,   //!< see enum clock_type
    Relative = 3,   //!< see enum clock_type
    end_delimiter = 4,   //!< see enum clock_type
  }
  #endregion
}// enddef namespace garbeto
