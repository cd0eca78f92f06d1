namespace garbeto
{
  #region enum audio_oscillator_type

  /// <summary>
  /// Integer values are passed straight through to native code.
  /// </summary>
  public enum AudioOscillatorType
  {
    sine = 0,  //!< see enum audio_oscillator_type
    square = 1,  //!< see enum audio_oscillator_type
    sawtooth = 2,  //!< see enum audio_oscillator_type
    triangle = 3,  //!< see enum audio_oscillator_type
  }
  #endregion
}// enddef namespace garbeto
