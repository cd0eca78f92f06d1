/*
 * Numbers the three ancillary 12M-2 payload types from zero through two.
 */
namespace garbeto
{
  #region enum ancillary_12m2_payload_type

  public enum Ancillary12m2PayloadType
  {
    ATC_LTC = 0,
    ATC_VITC_1 = 1,
    ATC_VITC_2 = 2,
  }
  #endregion
}// enddef namespace garbeto
