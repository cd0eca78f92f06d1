/*
 * Lists the DNx quality levels, with end_delimiter closing the range at 4.
 */
namespace garbeto
{
  #region enum dnx_quality_t

  public enum DNxQuality
  {
    undefined = 0,
    _8bitsLow = 1,
    _8bitsHigh = 2,
    _10bits = 3,
    end_delimiter = 4,
  }
  #endregion
}// enddef namespace garbeto
