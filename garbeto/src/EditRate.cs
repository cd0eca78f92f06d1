/*
 * Holds an edit rate as two unsigned 32-bit parts and copies it to and from CapiEditRate, the
 * interop struct that SetMemento and GetMemento exchange field by field.
 */
using System;

namespace garbeto
{
  #region class EditRate
 
  // shall be a structure with everything public
  public struct EditRate
  {
    internal void SetMemento( CapiEditRate memento )
    {
      _denominator = memento._denominator;
      _numerator = memento._numerator;
    }

    internal CapiEditRate GetMemento()
    {
      CapiEditRate memento;
      memento._numerator = _numerator;
      memento._denominator = _denominator;
      return memento;
    }

    public UInt32 _denominator;
    public UInt32 _numerator;
  } // endclass

  /// <summary>
  /// Sequential layout places the denominator ahead of the numerator in memory.
  /// </summary>
  [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
  internal struct CapiEditRate
  {
    public UInt32 _denominator;
    public UInt32 _numerator;
  }

  #endregion
 }// enddef namespace garbeto
