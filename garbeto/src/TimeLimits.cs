/*
 * Holds a time range as an edit-rate fraction, a signed start count and a signed duration count.
 * SetMemento and GetMemento copy it to and from CapiTimeLimits.
 */
using System;

namespace garbeto
{
  #region class TimeLimits

  // shall be a structure with everything public
  public struct TimeLimits
  {
    internal void SetMemento(CapiTimeLimits memento)
    {
      _editRate_factorDenominator = memento._editRate_factorDenominator;
      _editRate_factorNumerator   = memento._editRate_factorNumerator;
      // The start count is called _MediaTime_timeNumber on the interop side and _timeNumber here;
      // both directions map one to the other.
      _timeNumber                 = memento._MediaTime_timeNumber;
      _durationNumber             = memento._durationNumber;
    }

    internal CapiTimeLimits GetMemento()
    {
      CapiTimeLimits memento;
      memento._editRate_factorDenominator = _editRate_factorDenominator;
      memento._editRate_factorNumerator   = _editRate_factorNumerator;
      memento._MediaTime_timeNumber       = _timeNumber;
      memento._durationNumber             = _durationNumber;
      return memento;
    }

    public UInt32 _editRate_factorDenominator;
    public UInt32 _editRate_factorNumerator;
    public Int64 _timeNumber;
    public Int64 _durationNumber;
  }// endclass

  /// <summary>
  /// Sequential layout gives two 32-bit rate fields, then the start count, then the duration count.
  /// </summary>
  [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
  internal struct CapiTimeLimits
  {
    public UInt32 _editRate_factorDenominator;
    public UInt32 _editRate_factorNumerator;
    public Int64 _MediaTime_timeNumber;
    public Int64 _durationNumber;
  }

  #endregion
}// enddef namespace garbeto
