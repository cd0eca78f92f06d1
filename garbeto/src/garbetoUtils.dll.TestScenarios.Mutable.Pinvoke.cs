/*
 * Declares native entry points exported by garbetoUtils.dll, whose names describe test scenarios:
 * generating a sine tone, extracting audio tracks forward or reversed, running a numbered
 * scenario, and demuxing tracks to files. Each is a static extern bound by its exact name with the
 * Cdecl convention, takes media handles as IntPtr and returns a garbetoResult status. The class
 * holds no state and imposes no call order among these functions.
 */
namespace garbeto
{
    using System;
    using System.Runtime.InteropServices;


    // This class contains all PINvoke declarations.
    // No natural language methods or instance methods are in this class.
    internal class TestScenarios_Mutable_Pinvoke
    {
        /// <summary>
        /// The entry point is looked up by the method's own name, so renaming the C# method makes
        /// the first call throw EntryPointNotFoundException. Cdecl must match the native export, or
        /// the stack is left unbalanced.
        /// </summary>
        [DllImport("garbetoUtils.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoUtils_TestScenarios_Mutable_GenerateSineAndExportTo48kWaveFile(
            IntPtr mediaFile,
            double gain,
            double frequency,
            double durationSeconds,
            uint samplingFrequency);

        [DllImport("garbetoUtils.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoUtils_TestScenarios_Mutable_ExtractAudioTracksFromMediaTo48kWaveFile(
            IntPtr sourceMediaFile,
            IntPtr outputMediaFile);

        [DllImport("garbetoUtils.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoUtils_TestScenarios_Mutable_ExtractAudioTracksReverseFromMediaTo48kWaveFile(
            IntPtr sourceMediaFile,
            IntPtr outputMediaFile);

        /// <summary>
        /// scenarioType crosses as a plain 32-bit int, so any value the caller chooses reaches the
        /// native code with no managed-side check.
        /// </summary>
        [DllImport("garbetoUtils.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoUtils_TestScenarios_Mutable_RunScenarioTestOnMediaTo48kWaveFile(
            IntPtr sourceMediaFile,
            IntPtr outputMediaFile,
            int scenarioType);

        [DllImport("garbetoUtils.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoUtils_TestScenarios_Mutable_RunDemuxAndWriteRawSamples(
            IntPtr sourceMediaFile,
            IntPtr outputMediaFile);

        [DllImport("garbetoUtils.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoUtils_TestScenarios_Mutable_ExtractAllTracksFromDemuxerToFile(
            IntPtr sourceMediaFile,
            IntPtr outputMediaFile);

        /// <summary>
        /// numChannels is a uint, so a negative count cannot be expressed, but zero is not rejected
        /// before the call.
        /// </summary>
        [DllImport("garbetoUtils.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern garbetoResult garbetoUtils_TestScenarios_Mutable_ExtractTracksFromMediaFileLegacyAndWriteRawSamples(
            IntPtr sourceMediaFile,
            IntPtr outputMediaFile,
            uint numChannels);
    }  // TestScenarios_Mutable_Pinvoke
}  // namespace garbeto
