namespace garbeto
{
  #region enum dnx_compression_id_t

  /// <summary>
  /// Members are the numeric compression IDs themselves, with end_delimiter as the upper bound.
  /// </summary>
  public enum DNxCompressionId
  {
    undefined = 0,   //!< Undefined compression ID.
    _1235 = 1235,
    _1237 = 1237,
    _1238 = 1238,
    _1241 = 1241,
    _1242 = 1242,
    _1243 = 1243,
    _1250 = 1250,
    _1251 = 1251,
    _1252 = 1252,
    _1271 = 1271,
    _1272 = 1272,
    _1273 = 1273,
    end_delimiter = 1275,   //!< Last valid value in this enum class.
  }
  #endregion
}// enddef namespace garbeto
