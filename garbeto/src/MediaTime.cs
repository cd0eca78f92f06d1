/*
 * Holds a time position as an edit-rate fraction plus a signed 64-bit count, and copies it to and
 * from CapiMediaTime through SetMemento and GetMemento.
 */
using System;

namespace garbeto
{
  #region class MediaTime

  // shall be a structure with everything public
  public struct MediaTime
  {
    /// <summary>
    /// Takes the numerator before the denominator, although both structs store the denominator
    /// first.
    /// </summary>
    public MediaTime(uint numerator, uint denominator, long timeNumber)
    {
      _editRate_factorDenominator = denominator;
      _editRate_factorNumerator = numerator;
      _timeNumber = timeNumber;
    }

    internal void SetMemento(CapiMediaTime memento)
    {
      _editRate_factorDenominator = memento._editRate_factorDenominator;
      _editRate_factorNumerator = memento._editRate_factorNumerator;
      _timeNumber = memento._timeNumber;
    }

    internal CapiMediaTime GetMemento()
    {
      CapiMediaTime memento;
      memento._editRate_factorDenominator = _editRate_factorDenominator;
      memento._editRate_factorNumerator = _editRate_factorNumerator;
      memento._timeNumber = _timeNumber;
      return memento;
    }
    public UInt32 _editRate_factorDenominator;
    public UInt32 _editRate_factorNumerator;
    public Int64 _timeNumber;
  }// endclass

  /// <summary>
  /// Field order and sizes fix the memory layout: two 32-bit values followed by a 64-bit count.
  /// </summary>
  [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
  internal struct CapiMediaTime
  {
    public UInt32 _editRate_factorDenominator;
    public UInt32 _editRate_factorNumerator;
    public Int64 _timeNumber;
  }

  #endregion

}// enddef namespace garbeto
