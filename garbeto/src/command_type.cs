namespace garbeto
{
  #region enum command_type

  /// <summary>
  /// end_delimiter marks the end of the range, not a real command.
  /// </summary>
  public enum CommandType
  {
    Invalid = 0,   //!< see enum command_type
    end_delimiter = 1,   //!< see enum command_type
  }
  #endregion
}// enddef namespace garbeto
