namespace garbeto
{
  #region enum codec_variant

  /// <summary>
  /// 0 means undefined, kept apart from both real variants.
  /// </summary>
  public enum CodecVariant
  {
    undefined = 0,  //!< see enum codec_variant
    torbetor_xt = 1,  //!< see enum codec_variant
    standard = 2,  //!< see enum codec_variant
  }
  #endregion
}// enddef namespace garbeto
