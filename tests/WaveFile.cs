/*
 * Writes and reads canonical 16-bit PCM WAVE files with a 44-byte header, and makes a uniquely
 * named temporary folder for them. Write lays out the RIFF header, the fmt chunk and the data
 * chunk in fixed order with little-endian integers. Read takes its fields from the matching fixed
 * offsets, so both methods depend on that layout.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>Canonical 16-bit PCM WAVE files for the tests, and a temporary folder for them.</summary>
    static class WaveFile
    {
        public static string TempFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "garbeto-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static byte[] Bytes(short[] samples) => samples.SelectMany(BitConverter.GetBytes).ToArray();

        public static short[] Samples(byte[] bytes) => Enumerable.Range(0, bytes.Length / 2).Select(i => BitConverter.ToInt16(bytes, 2 * i)).ToArray();

        public static void Write(string path, int rate, int channels, short[] interleaved)
        {
            using (var writer = new BinaryWriter(File.Create(path)))
            {
                writer.Write("RIFF".ToCharArray());
                // The RIFF size counts everything after this field: 36 header bytes plus 2 per
                // sample. For example, 88,200 samples give 176,436.
                writer.Write(36 + 2 * interleaved.Length);
                writer.Write("WAVEfmt ".ToCharArray());
                writer.Write(16);
                writer.Write((short)1);
                writer.Write((short)channels);
                writer.Write(rate);
                // Byte rate and block align assume 2 bytes per sample, so 44,100 Hz stereo gives
                // 176,400 bytes per second and 4-byte blocks.
                writer.Write(rate * 2 * channels);
                writer.Write((short)(2 * channels));
                writer.Write((short)16);
                writer.Write("data".ToCharArray());
                writer.Write(2 * interleaved.Length);
                writer.Write(Bytes(interleaved));
            }
        }

        /// <summary>Reads a file of the canonical layout that the engine writes.</summary>
        public static (int Rate, int Channels, short[] Samples) Read(string path)
        {
            byte[] file = File.ReadAllBytes(path);
            Assert.Equal("RIFF", System.Text.Encoding.ASCII.GetString(file, 0, 4));
            Assert.Equal(16, BitConverter.ToInt16(file, 34));
            // Offsets 24, 22 and 40 hold the sample rate, the channel count and the data size, and
            // the samples start right after the 44-byte header.
            return (BitConverter.ToInt32(file, 24), BitConverter.ToInt16(file, 22), Samples(file.Skip(44).Take(BitConverter.ToInt32(file, 40)).ToArray()));
        }
    }
}
