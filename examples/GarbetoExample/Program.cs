/*
 * Exercises the garbeto wrapper on files in a temp folder. A generated sine tone is exported to a
 * WAVE file and its audio is extracted into a BWAVE file. The program then writes to the console
 * the file sizes, an info container's pretty print and what MediaToolWrapper reads from the sine
 * file.
 */
using System;
using System.IO;
using garbeto;
using garbeto.DotNetWrapper;

namespace GarbetoExample
{
    public static class Program
    {
        public static void Main()
        {
            string folder = Path.Combine(Path.GetTempPath(), "garbeto-example");
            // CreateDirectory does nothing when the folder exists, so reruns reuse it.
            Directory.CreateDirectory(folder);
            IMediaFile_Const sine = Factories.CreateMediaFile(WrapperFormat.WAVE, Path.Combine(folder, "sine.wav"));
            IMediaFile_Const extracted = Factories.CreateMediaFile(WrapperFormat.BWAVE, Path.Combine(folder, "extracted.wav"));
            Console.WriteLine("media files: {0} ({1}), {2} ({3})", sine.GetPath(), sine.GetWrapperFormat(), extracted.GetPath(), extracted.GetWrapperFormat());

            // A 440 Hz tone at half scale, one second long, generated at 44.1 kHz.
            TestScenarios.GenerateSineAndExportTo48kWaveFile(sine, 0.5, 440, 1.0, 44100);
            // Takes sine as its source, so it comes after the call that exports to it.
            TestScenarios.ExtractAudioTracksFromMediaTo48kWaveFile(sine, extracted);
            Console.WriteLine("{0}: {1} bytes", sine.GetPath(), new FileInfo(sine.GetPath()).Length);
            Console.WriteLine("{0}: {1} bytes", extracted.GetPath(), new FileInfo(extracted.GetPath()).Length);

            Console.WriteLine("info container:");
            Console.Write(Factories.CreatePCM48KSingleChannelInfoContainer(null).GetPrettyPrint(2));

            // Open is called before GetInfo and GetTcOut read from the tool, and the using block
            // disposes the tool afterwards.
            using (MediaToolWrapper tool = new MediaToolWrapper())
            {
                tool.Open(sine.GetPath());
                MediaInfo info = tool.GetInfo();
                Console.WriteLine("media tool: Tcin {0}, Tcduration {1}, FrameRate {2}, video {3}x{4}, {5} audio stream(s)",
                    info.Tcin, info.Tcduration, info.FrameRate, info.VideoWidth, info.VideoHeight, info.NbAudio);
                // NbAudio bounds the loop over AudioStreams, printing one line per stream.
                for (int i = 0; i < info.NbAudio; i++)
                    Console.WriteLine("  audio stream {0}: {1} Hz, {2} bits, {3} channel(s), {4} ({5})", i, info.AudioStreams[i].SampleRate,
                        info.AudioStreams[i].BitDepth, info.AudioStreams[i].NbChannels, info.AudioStreams[i].AudioCodec, info.AudioStreams[i].AudioCodecDll);
                uint tcOut;
                tool.GetTcOut(out tcOut);
                Console.WriteLine("  TC out: {0}", tcOut);
            }
            Console.WriteLine("associated files: " + string.Join(", ", MediaToolWrapper.GetAssociatedMediaFiles(sine.GetPath(), 0)));
        }
    }
}
