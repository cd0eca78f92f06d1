/*
 * Exercises MediaToolWrapper against real files in a fresh temporary folder: reading a one-second
 * stereo WAVE's info and timecodes, listing, moving and deleting a clip's files, and the text of
 * its errors. xUnit creates a new instance for each test and calls Dispose afterwards, so every
 * test gets its own folder, deleted recursively at the end.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using garbeto;
using garbeto.DotNetWrapper;
using Xunit;

namespace Tests
{
    /// <summary>MediaToolWrapper through the media tool's stand-in.</summary>
    public class MediaToolTests : IDisposable
    {
        readonly string folder = WaveFile.TempFolder();

        public void Dispose() => Directory.Delete(folder, true);

        string Path(string name) => System.IO.Path.Combine(folder, name);

        // A clip of a one-second stereo WAVE and a sidecar of the same name, beside another file.
        string Clip()
        {
            WaveFile.Write(Path("clip.wav"), 44100, 2, new short[2 * 44100]);
            File.WriteAllText(Path("clip.xml"), "<clip/>");
            // The unrelated other.wav shares the folder but not the base name, so the file tests
            // can show that only the clip's two files are touched.
            File.WriteAllText(Path("other.wav"), "");
            return Path("clip.wav");
        }

        [Fact]
        public void Info_ReportsTheWavesFormatAudioStreamAndTimecodes()
        {
            using (var tool = new MediaToolWrapper())
            {
                tool.Open(Clip());
                MediaInfo info = tool.GetInfo();
                // FileFormat is not public on MediaInfo, so it is read by reflection. If the field
                // were absent, GetField would return null and the GetValue call would throw.
                Assert.Equal(file_format.Wave, typeof(MediaInfo).GetField("FileFormat", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(info));
                // 44,100 stereo frames last one second, which at 25 frames per second gives a
                // duration of 25 frames starting at timecode 0.
                Assert.Equal((0u, 25u, 25.0, 1u), (info.Tcin, info.Tcduration, info.FrameRate, info.NbAudio));
                AudioStream audio = info.AudioStreams[0];
                Assert.Equal((44100u, 16u, 2u, audio_codec.pcm), (audio.SampleRate, audio.BitDepth, audio.NbChannels, audio.AudioCodec));
                Assert.False(string.IsNullOrEmpty(audio.AudioCodecDll));
                Assert.Equal(0u, info.VideoWidth);
                // Out equals in plus duration here: 0 + 25 = 25.
                tool.GetTcOut(out uint tcOut);
                Assert.Equal(25u, tcOut);
            }
        }

        [Fact]
        public void AssociatedFiles_AreTheClipsFiles_ItselfFirst()
        {
            // Only the clip's own files come back, the WAVE first and then its sidecar.
            Assert.Equal(new[] { Path("clip.wav"), Path("clip.xml") }, MediaToolWrapper.GetAssociatedMediaFiles(Clip(), 0));
        }

        [Fact]
        public void Move_TakesEveryFileOfTheClip_UnderTheTargetsName()
        {
            Directory.CreateDirectory(Path("moved"));
            MediaToolWrapper.MoveMediaFiles(Clip(), Path("moved/take2.wav"));
            Assert.Equal(new[] { "other.wav" }, Directory.GetFiles(folder).Select(System.IO.Path.GetFileName));
            // The moved files take the target's base name take2 and keep their extensions. OrderBy
            // is needed because Directory.GetFiles promises no order.
            Assert.Equal(new[] { "take2.wav", "take2.xml" }, Directory.GetFiles(Path("moved")).Select(System.IO.Path.GetFileName).OrderBy(name => name));
        }

        [Fact]
        public void Delete_RemovesEveryFileOfTheClip()
        {
            MediaToolWrapper.DeleteMediaFiles(Clip());
            Assert.Equal(new[] { "other.wav" }, Directory.GetFiles(folder).Select(System.IO.Path.GetFileName));
        }

        [Fact]
        public void Errors_ComeAsMediaToolExceptions_WithTheirText()
        {
            File.WriteAllText(Path("text.wav"), "not a wave");
            using (var tool = new MediaToolWrapper())
            {
                // Calling GetInfo before any Open fails with this message.
                Assert.Equal("No infos to return", Assert.Throws<MediaToolException>(() => tool.GetInfo()).Message);
                Assert.Equal("Failed to open file", Assert.Throws<MediaToolException>(() => tool.Open(Path("absent.wav"))).Message);
                // A file that exists but has no RIFF header is refused as the wrong format, unlike
                // a missing path, which fails to open.
                Assert.Equal("Not matching file format", Assert.Throws<MediaToolException>(() => tool.Open(Path("text.wav"))).Message);
            }
            Assert.Equal("Failed to open file", Assert.Throws<MediaToolException>(() => MediaToolWrapper.GetAssociatedMediaFiles(Path("absent.wav"), 0)).Message);
        }
    }
}
