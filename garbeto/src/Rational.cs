/*
 * Holds a fraction as two unsigned 64-bit parts and copies it to and from CapiRational through
 * SetMemento and GetMemento, field by field.
 */
using System;

namespace garbeto
{
  #region class Rational

  // shall be a structure with everything public
  public struct Rational
  {

    internal void SetMemento( CapiRational memento )
    {
      _denominator = memento._denominator;
      _numerator = memento._numerator;
    }

    internal CapiRational GetMemento()
    {
      CapiRational memento;
      memento._numerator = _numerator;
      memento._denominator = _denominator;
      return memento;
    }

    public UInt64 _denominator;
    public UInt64 _numerator;
  } // endclass

  /// <summary>
  /// Sequential layout places the 64-bit denominator before the numerator in memory.
  /// </summary>
  [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
  internal struct CapiRational
  {
    public UInt64 _denominator;
    public UInt64 _numerator;
  }

  #endregion
  }// enddef namespace garbeto
