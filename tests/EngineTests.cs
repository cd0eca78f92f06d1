/*
 * Tests that build media file wrappers through Factories, run TestScenarios between small WAVE
 * files, and check the written samples or bytes. xUnit creates a new instance for each test, so
 * every test gets its own temporary folder, and Dispose deletes it recursively. Source writes a
 * three-channel file whose sample values can be predicted, so expected outputs can be written out
 * by hand. Raw and WaveFile.Read decode what a scenario wrote, for comparison.
 */
using System;
using System.IO;
using System.Linq;
using garbeto;
using Xunit;

namespace Tests
{
    /// <summary>Factories and TestScenarios through the native engine's stand-in, and MediaTime.</summary>
    public class EngineTests : IDisposable
    {
        readonly string folder = WaveFile.TempFolder();

        public void Dispose() => Directory.Delete(folder, true);

        /// <summary>
        /// Only builds a wrapper for a path inside the test folder; the file does not have to exist
        /// yet. The format defaults to WAVE.
        /// </summary>
        IMediaFile_Const Wave(string name, WrapperFormat format = WrapperFormat.WAVE) => Factories.CreateMediaFile(format, Path.Combine(folder, name));

        // Three channels at 24 kHz: channel c of frame f holds 1000 * c + 10 * f.
        IMediaFile_Const Source(int frames = 4)
        {
            // Samples are interleaved frame by frame. For example, i = 4 is channel 4 % 3 = 1 of
            // frame 4 / 3 = 1, which gives 1000 + 10 = 1010.
            short[] samples = Enumerable.Range(0, frames * 3).Select(i => (short)(1000 * (i % 3) + 10 * (i / 3))).ToArray();
            WaveFile.Write(Path.Combine(folder, "source.wav"), 24000, 3, samples);
            return Wave("source.wav");
        }

        /// <summary>
        /// Decodes a file's whole contents with WaveFile.Samples, for outputs written as raw
        /// samples rather than as a readable wave.
        /// </summary>
        short[] Raw(IMediaFile_Const file) => WaveFile.Samples(File.ReadAllBytes(file.GetPath()));

        [Fact]
        public void GenericParameters_AreLive_AsCopiesToo_AndDisposeReleasesOnce()
        {
            IGenericParameters parameters = Factories.CreateGenericParameters();
            Assert.NotEqual(IntPtr.Zero, parameters.WrappedObject);
            Assert.NotEqual(IntPtr.Zero, parameters.WrappedConstObject);
            // A copy of live parameters and a copy made from null must both hold their own
            // non-zero handles.
            foreach (IGenericParameters copy in new[] { Factories.CreateGenericParameters(parameters), Factories.CreateGenericParameters(null) })
            {
                Assert.NotEqual(IntPtr.Zero, copy.WrappedObject);
                Assert.NotEqual(IntPtr.Zero, copy.WrappedConstObject);
            }
            ((IDisposable)parameters).Dispose();
            // After Dispose both handles read zero, and the second Dispose after this must not
            // throw or release anything again.
            Assert.Equal(IntPtr.Zero, parameters.WrappedObject);
            Assert.Equal(IntPtr.Zero, parameters.WrappedConstObject);
            ((IDisposable)parameters).Dispose();
        }

        [Fact]
        public void InfoContainer_DescribesOnePcm48kMonoStream_PerSelectedAudioStream()
        {
            IInfoContainer_Const container = Factories.CreatePCM48KSingleChannelInfoContainer(null);
            // The trailing newline is trimmed so the split gives no empty last line, which would
            // fail the indentation check.
            string[] lines = container.GetPrettyPrint(4).TrimEnd('\n').Split('\n');
            Assert.All(lines, line => Assert.StartsWith("    ", line));
            Assert.Single(lines, line => line.Contains("PCM, 48000 Hz, 1 channel"));
            // A container made from another container must print the same as its source.
            Assert.Equal(container.GetPrettyPrint(0), Factories.CreatePCM48KSingleChannelInfoContainer(container).GetPrettyPrint(0));
        }

        [Fact]
        public void MediaFile_GivesBackItsUnicodePathAndFormat()
        {
            // Accented, CJK and surrogate-pair characters check that the path comes back
            // unchanged.
            string path = Path.Combine(folder, "clip é 日本 😀.mxf");
            IMediaFile_Const file = Factories.CreateMediaFile(WrapperFormat.MXFOP1a, path);
            Assert.Equal(path, file.GetPath());
            Assert.Equal(WrapperFormat.MXFOP1a, file.GetWrapperFormat());
        }

        [Fact]
        public void Sine_IsWrittenAsA48kMonoWave_OfTheAskedToneGainAndLength()
        {
            IMediaFile_Const output = Wave("sine.wav");
            TestScenarios.GenerateSineAndExportTo48kWaveFile(output, 0.5, 1000, 0.25, 16000);
            var wave = WaveFile.Read(output.GetPath());
            // A length of 0.25 s at 48000 Hz gives 12000 mono samples.
            Assert.Equal((48000, 1, 12000), (wave.Rate, wave.Channels, wave.Samples.Length));
            // A gain of 0.5 of full scale 32768 caps the peak at 16384.
            Assert.InRange(wave.Samples.Max(), 16000, 16384);
            // 12 samples of 48 kHz are a quarter period of 1 kHz: the first peak.
            Assert.Equal(0, wave.Samples[0]);
            Assert.InRange(wave.Samples[12], 16000, 16384);
        }

        [Fact]
        public void AudioTracks_AreResampledTo48k()
        {
            IMediaFile_Const output = Wave("out.wav");
            // Four frames at 24 kHz become eight frames at 48 kHz, which is 24 samples over three
            // channels.
            TestScenarios.ExtractAudioTracksFromMediaTo48kWaveFile(Source(), output);
            var wave = WaveFile.Read(output.GetPath());
            Assert.Equal((48000, 3), (wave.Rate, wave.Channels));
            // Every second frame is a source frame, the ones between are interpolated.
            Assert.Equal(new short[] { 0, 1000, 2000, 5, 1005, 2005, 10, 1010, 2010 }, wave.Samples.Take(9));
            Assert.Equal(8 * 3, wave.Samples.Length);
        }

        [Fact]
        public void AudioTracks_ReadBackwards_AreTheForwardFramesReversed()
        {
            IMediaFile_Const forward = Wave("forward.wav"), backward = Wave("backward.wav");
            TestScenarios.ExtractAudioTracksFromMediaTo48kWaveFile(Source(), forward);
            TestScenarios.ExtractAudioTracksReverseFromMediaTo48kWaveFile(Source(), backward);
            var reversed = WaveFile.Read(backward.GetPath());
            Assert.Equal((48000, 3), (reversed.Rate, reversed.Channels));
            // Chunk(3) groups the interleaved samples into frames, so whole frames are reversed
            // while the channel order inside each frame is kept.
            Assert.Equal(WaveFile.Read(forward.GetPath()).Samples.Chunk(3).Reverse().SelectMany(frame => frame), reversed.Samples);
        }

        [Fact]
        public void ScenarioTests_WriteThe48kWave_AndAnUnknownScenarioFails()
        {
            IMediaFile_Const forward = Wave("forward.wav");
            TestScenarios.ExtractAudioTracksFromMediaTo48kWaveFile(Source(), forward);
            foreach (ScenarioTestSource scenario in new[] { ScenarioTestSource.Scenario1, ScenarioTestSource.Scenario2 })
            {
                IMediaFile_Const output = Wave(scenario + ".wav");
                TestScenarios.RunScenarioTestOnMediaTo48kWaveFile(Source(), output, scenario);
                // Both known scenarios must produce a file byte-identical to the plain forward
                // extraction.
                Assert.Equal(File.ReadAllBytes(forward.GetPath()), File.ReadAllBytes(output.GetPath()));
            }
            // Seven is not a named scenario value, so the call must fail with a message that
            // mentions the scenario.
            var error = Assert.Throws<Exception>(() => TestScenarios.RunScenarioTestOnMediaTo48kWaveFile(Source(), Wave("x.wav"), (ScenarioTestSource)7));
            Assert.Contains("scenario", error.Message);
        }

        [Fact]
        public void Demux_WritesTheSourceSampleBytesUnchanged()
        {
            IMediaFile_Const source = Source(), output = Wave("raw.pcm");
            TestScenarios.RunDemuxAndWriteRawSamples(source, output);
            // Skips a 44-byte header so that only the sample data is compared with the raw output.
            Assert.Equal(File.ReadAllBytes(source.GetPath()).Skip(44), File.ReadAllBytes(output.GetPath()));
        }

        [Fact]
        public void AllTracks_AreWrittenOneChannelAfterAnother()
        {
            IMediaFile_Const output = Wave("tracks.pcm");
            TestScenarios.ExtractAllTracksFromDemuxerToFile(Source(2), output);
            // Output is channel by channel: channel 0 of frames 0 and 1 (0, 10), then channel 1
            // (1000, 1010), then channel 2.
            Assert.Equal(new short[] { 0, 10, 1000, 1010, 2000, 2010 }, Raw(output));
        }

        [Fact]
        public void LegacySource_WritesTheFirstChannelsInterleaved_AndRejectsNoneOrTooMany()
        {
            IMediaFile_Const output = Wave("legacy.pcm");
            TestScenarios.ExtractTracksFromMediaFileLegacyAndWriteRawSamples(Source(2), output, 2);
            // Only channels 0 and 1 are kept, still interleaved per frame: frame 0 gives 0, 1000
            // and frame 1 gives 10, 1010.
            Assert.Equal(new short[] { 0, 1000, 10, 1010 }, Raw(output));
            // The source has three channels, so asking for zero or for four tracks must throw.
            Assert.Throws<Exception>(() => TestScenarios.ExtractTracksFromMediaFileLegacyAndWriteRawSamples(Source(), output, 0));
            Assert.Throws<Exception>(() => TestScenarios.ExtractTracksFromMediaFileLegacyAndWriteRawSamples(Source(), output, 4));
        }

        [Fact]
        public void Scenarios_FailWithAMessage_OnAMissingMediaFile_OrAnotherFormat()
        {
            Assert.Contains("missing", Assert.Throws<Exception>(() => TestScenarios.GenerateSineAndExportTo48kWaveFile(null, 1, 440, 1, 48000)).Message);
            // A non-WAVE output format is rejected, with a message naming WAVE.
            Assert.Contains("WAVE", Assert.Throws<Exception>(() => TestScenarios.RunDemuxAndWriteRawSamples(Source(), Wave("out.mxf", WrapperFormat.MXFOP1a))).Message);
        }

        [Fact]
        public void MediaTime_KeepsTheEditRateNumeratorOverDenominator()
        {
            MediaTime time = new MediaTime(25, 1, 100);
            // Only the edit-rate fields are checked here; the third constructor argument is not
            // inspected.
            Assert.Equal((25u, 1u), (time._editRate_factorNumerator, time._editRate_factorDenominator));
        }
    }
}
