namespace garbeto
{
  #region enum AudioMuxing

  public enum AudioMuxing
  {
    /// <summary>
    /// 0 means undefined and is kept apart from none, which is 1.
    /// </summary>
    undefined = 0,   //!< see enum AudioMuxing
    none = 1,   //!< see enum AudioMuxing
    multi = 2,   //!< see enum AudioMuxing
    stereo = 3,   //!< see enum AudioMuxing
    aes3 = 4,   //!< see enum AudioMuxing
  }
  #endregion
}// enddef namespace garbeto
