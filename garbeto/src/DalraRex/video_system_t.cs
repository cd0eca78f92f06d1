/*
 * Lists the video system codes from sysundefined at 0 through sys60 at 8.
 */
namespace DalraRex
{
  #region enum video_system_t

  public enum VideoSystem
  {
    sysundefined = 0,
    sys23976 = 1,
    sys24 = 2,
    sys25 = 3,
    sys2997 = 4,
    sys30 = 5,
    sys50 = 6,
    sys5994 = 7,
    sys60 = 8,
  }
  #endregion
}// enddef namespace DalraRex
