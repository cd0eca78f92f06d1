/*
 * Exposes native test scenarios as static methods that generate, extract or demux audio between
 * media files. Every method follows one pattern. Each IMediaFile_Const argument becomes its
 * WrappedConstObject handle, or IntPtr.Zero when it is null. The matching entry point in
 * TestScenarios_Mutable_Pinvoke then runs and its garbetoResult is checked. A zero success field
 * turns msg into an ANSI string and throws System.Exception with it; otherwise the result is
 * released with Wrapper_Helpers.garbetoResult_Delete. No method returns data, so any output exists
 * only in what the native call writes.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace garbeto
{
  public class TestScenarios
  {
    /// <summary>
    /// gain, frequency, durationSeconds and samplingFrequency are passed on unchanged; this wrapper
    /// checks none of them.
    /// </summary>
    public static void GenerateSineAndExportTo48kWaveFile(IMediaFile_Const mediaFile, double gain, double frequency, double durationSeconds, uint samplingFrequency)
    {
      IntPtr cmediaFile = IntPtr.Zero;
      // A null wrapper is not rejected here; it reaches the native call as IntPtr.Zero.
      if (mediaFile != null)
        cmediaFile = mediaFile.WrappedConstObject;
      garbetoResult cresult = TestScenarios_Mutable_Pinvoke.garbetoUtils_TestScenarios_Mutable_GenerateSineAndExportTo48kWaveFile(cmediaFile, gain, frequency, durationSeconds, samplingFrequency);
      // A success value of zero means failure, and the native message becomes the text of the
      // thrown exception.
      if (cresult.success == 0)
      {
        string cexception = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(cresult.msg);
        throw new Exception(cexception);
      }
      // Frees the result through garbetoCore.dll once the call has succeeded.
      Wrapper_Helpers.garbetoResult_Delete(cresult);
    }

    /// <summary>
    /// The two handles are resolved independently, so either one may be null and arrive as
    /// IntPtr.Zero.
    /// </summary>
    public static void ExtractAudioTracksFromMediaTo48kWaveFile(IMediaFile_Const sourceMediaFile, IMediaFile_Const outputMediaFile)
    {
      IntPtr csourceMediaFile = IntPtr.Zero;
      if (sourceMediaFile != null)
        csourceMediaFile = sourceMediaFile.WrappedConstObject;
      IntPtr coutputMediaFile = IntPtr.Zero;
      if (outputMediaFile != null)
        coutputMediaFile = outputMediaFile.WrappedConstObject;
      garbetoResult cresult = TestScenarios_Mutable_Pinvoke.garbetoUtils_TestScenarios_Mutable_ExtractAudioTracksFromMediaTo48kWaveFile(csourceMediaFile, coutputMediaFile);
      if (cresult.success == 0)
      {
        string cexception = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(cresult.msg);
        throw new Exception(cexception);
      }
      Wrapper_Helpers.garbetoResult_Delete(cresult);
    }

    /// <summary>
    /// This follows the same flow as ExtractAudioTracksFromMediaTo48kWaveFile but calls the reverse
    /// entry point instead.
    /// </summary>
    public static void ExtractAudioTracksReverseFromMediaTo48kWaveFile(IMediaFile_Const sourceMediaFile, IMediaFile_Const outputMediaFile)
    {
      IntPtr csourceMediaFile = IntPtr.Zero;
      if (sourceMediaFile != null)
        csourceMediaFile = sourceMediaFile.WrappedConstObject;
      IntPtr coutputMediaFile = IntPtr.Zero;
      if (outputMediaFile != null)
        coutputMediaFile = outputMediaFile.WrappedConstObject;
      garbetoResult cresult = TestScenarios_Mutable_Pinvoke.garbetoUtils_TestScenarios_Mutable_ExtractAudioTracksReverseFromMediaTo48kWaveFile(csourceMediaFile, coutputMediaFile);
      if (cresult.success == 0)
      {
        string cexception = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(cresult.msg);
        throw new Exception(cexception);
      }
      Wrapper_Helpers.garbetoResult_Delete(cresult);
    }

    /// <summary>
    /// scenarioType crosses the boundary as its underlying int, so the native side receives the
    /// enum's number rather than its name.
    /// </summary>
    public static void RunScenarioTestOnMediaTo48kWaveFile(IMediaFile_Const sourceMediaFile, IMediaFile_Const outputMediaFile, ScenarioTestSource scenarioType)
    {
      IntPtr csourceMediaFile = IntPtr.Zero;
      if (sourceMediaFile != null)
        csourceMediaFile = sourceMediaFile.WrappedConstObject;
      IntPtr coutputMediaFile = IntPtr.Zero;
      if (outputMediaFile != null)
        coutputMediaFile = outputMediaFile.WrappedConstObject;
      garbetoResult cresult = TestScenarios_Mutable_Pinvoke.garbetoUtils_TestScenarios_Mutable_RunScenarioTestOnMediaTo48kWaveFile(csourceMediaFile, coutputMediaFile, (int)scenarioType);
      if (cresult.success == 0)
      {
        string cexception = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(cresult.msg);
        throw new Exception(cexception);
      }
      Wrapper_Helpers.garbetoResult_Delete(cresult);
    }

    /// <summary>
    /// Uses the same handle mapping and result check as the other scenarios that take two files.
    /// </summary>
    public static void RunDemuxAndWriteRawSamples(IMediaFile_Const sourceMediaFile, IMediaFile_Const outputMediaFile)
    {
      IntPtr csourceMediaFile = IntPtr.Zero;
      if (sourceMediaFile != null)
        csourceMediaFile = sourceMediaFile.WrappedConstObject;
      IntPtr coutputMediaFile = IntPtr.Zero;
      if (outputMediaFile != null)
        coutputMediaFile = outputMediaFile.WrappedConstObject;
      garbetoResult cresult = TestScenarios_Mutable_Pinvoke.garbetoUtils_TestScenarios_Mutable_RunDemuxAndWriteRawSamples(csourceMediaFile, coutputMediaFile);
      if (cresult.success == 0)
      {
        string cexception = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(cresult.msg);
        throw new Exception(cexception);
      }
      Wrapper_Helpers.garbetoResult_Delete(cresult);
    }

    /// <summary>
    /// Only the entry point differs from RunDemuxAndWriteRawSamples; the arguments and error
    /// handling are the same.
    /// </summary>
    public static void ExtractAllTracksFromDemuxerToFile(IMediaFile_Const sourceMediaFile, IMediaFile_Const outputMediaFile)
    {
      IntPtr csourceMediaFile = IntPtr.Zero;
      if (sourceMediaFile != null)
        csourceMediaFile = sourceMediaFile.WrappedConstObject;
      IntPtr coutputMediaFile = IntPtr.Zero;
      if (outputMediaFile != null)
        coutputMediaFile = outputMediaFile.WrappedConstObject;
      garbetoResult cresult = TestScenarios_Mutable_Pinvoke.garbetoUtils_TestScenarios_Mutable_ExtractAllTracksFromDemuxerToFile(csourceMediaFile, coutputMediaFile);
      if (cresult.success == 0)
      {
        string cexception = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(cresult.msg);
        throw new Exception(cexception);
      }
      Wrapper_Helpers.garbetoResult_Delete(cresult);
    }

    /// <summary>
    /// numChannels is forwarded as a uint without any check, so zero is passed through like any
    /// other value.
    /// </summary>
    public static void ExtractTracksFromMediaFileLegacyAndWriteRawSamples(IMediaFile_Const sourceMediaFile, IMediaFile_Const outputMediaFile, uint numChannels)
    {
      IntPtr csourceMediaFile = IntPtr.Zero;
      if (sourceMediaFile != null)
        csourceMediaFile = sourceMediaFile.WrappedConstObject;
      IntPtr coutputMediaFile = IntPtr.Zero;
      if (outputMediaFile != null)
        coutputMediaFile = outputMediaFile.WrappedConstObject;
      garbetoResult cresult = TestScenarios_Mutable_Pinvoke.garbetoUtils_TestScenarios_Mutable_ExtractTracksFromMediaFileLegacyAndWriteRawSamples(csourceMediaFile, coutputMediaFile, numChannels);
      if (cresult.success == 0)
      {
        string cexception = System.Runtime.InteropServices.Marshal.PtrToStringAnsi(cresult.msg);
        throw new Exception(cexception);
      }
      Wrapper_Helpers.garbetoResult_Delete(cresult);
    }
  };
}
