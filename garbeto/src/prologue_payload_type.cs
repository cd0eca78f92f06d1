namespace garbeto
{
  #region enum prologue_payload_type

  public enum AudioMode
  {
    /// <summary>
    /// -1 lies outside the native range of 0 to 3 and marks the case with no such encapsulation.
    /// </summary>
    undefined = -1, //!< undefined is a value add to handle the non v4b0 encapsulation case
    MULTITRACK = 0,  //!< prologue compliant type
    _1STSTREAM = 1,  //!< prologue compliant type
    MUTE = 2,  //!< prologue compliant type
    SELECTION = 3,  //!< prologue compliant type
  }
  #endregion
}// enddef namespace garbeto
