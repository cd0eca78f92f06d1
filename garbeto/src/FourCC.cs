/*
 * Packs four characters into one little-endian int and wraps such codes in a class that converts
 * to and from int. MakeFourCC.GetValue computes each code. FourCC stores one code in _value and
 * exposes a set of named codes as readonly instance fields, so every FourCC object computes and
 * carries its own copy of that table.
 */
using System;

namespace garbeto
{
  #region class MakeFourCC
  class MakeFourCC
  {
    /// <summary>
    /// Places ch0 in the lowest byte and ch3 in the highest: characters with codes 1, 2, 3 and 4
    /// give 0x04030201.
    /// </summary>
    static public int GetValue( char ch0, char ch1, char ch2, char ch3)
    {
      // Convert.ToByte throws OverflowException for any character whose code is above 255.
      byte b0 = System.Convert.ToByte(ch0);
      byte b1 = System.Convert.ToByte(ch1);
      byte b2 = System.Convert.ToByte(ch2);
      byte b3 = System.Convert.ToByte(ch3);
      int value = 0;
      value += b0;
      value += b1 << 8;
      value += b2 << 16;
      // A ch3 code of 128 or more sets the sign bit, so the returned value is negative.
      value += b3 << 24;
      return value;
    }
  };
  #endregion

  #region class FourCC

  public class FourCC
  {
    public FourCC()
    {
      _value = 0;
    }

    public FourCC(int value)
    {
      _value = value;
    }

    /// <summary>
    /// Conversion from int must be written as a cast, while conversion back to int happens
    /// silently.
    /// </summary>
    public static explicit operator FourCC(int b)
    {
        FourCC res = new FourCC(b);
        return res;
    }

    /// <summary>
    /// Converting a null FourCC this way throws NullReferenceException.
    /// </summary>
    public static implicit operator int(FourCC d)
    {
        return d._value;
    }

    readonly public int undefined = 0;
    
    // Global constants types
    readonly public int UYVY = MakeFourCC.GetValue('U', 'Y', 'V', 'Y');
    readonly public int UYNY = MakeFourCC.GetValue('U', 'Y', 'N', 'Y');
    readonly public int UY16 = MakeFourCC.GetValue('U', 'Y', '1', '6');
    readonly public int YUY2 = MakeFourCC.GetValue('Y', 'U', 'Y', '2');
    readonly public int YUNV = MakeFourCC.GetValue('Y', 'U', 'N', 'V');
    readonly public int YVYU = MakeFourCC.GetValue('Y', 'V', 'Y', 'U');
    readonly public int YUYV = MakeFourCC.GetValue('Y', 'U', 'Y', 'V');
    readonly public int YU2F = MakeFourCC.GetValue('Y', 'U', '2', 'F');
    readonly public int YV12 = MakeFourCC.GetValue('Y', 'V', '1', '2');
    readonly public int YV16 = MakeFourCC.GetValue('Y', 'V', '1', '6');
    readonly public int YYUV = MakeFourCC.GetValue('Y', 'Y', 'U', 'V');
    readonly public int YY2F = MakeFourCC.GetValue('Y', 'Y', '2', 'F');
    readonly public int V420 = MakeFourCC.GetValue('V', '4', '2', '0');
    readonly public int V422 = MakeFourCC.GetValue('V', '4', '2', '2');
    readonly public int BGRA = MakeFourCC.GetValue('B', 'G', 'R', 'A');
    readonly public int BGR3 = MakeFourCC.GetValue('B', 'G', 'R', '3');
    readonly public int I420 = MakeFourCC.GetValue('I', '4', '2', '0');
    readonly public int I422 = MakeFourCC.GetValue('I', '4', '2', '2');

    int _value;
  };
  #endregion
}// enddef namespace garbeto
