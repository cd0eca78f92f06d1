/*
 * Lists the DV codec kinds, with end_delimiter closing the range at 5.
 */
namespace garbeto
{
  #region enum dv_codec

  public enum DvCodec
  {
    undefined = 0,
    DV25 = 1,
    DVCPro25 = 2,
    DVCPro50 = 3,
    DVCProHD = 4,
    end_delimiter = 5,
  }
  #endregion
}// enddef namespace garbeto
