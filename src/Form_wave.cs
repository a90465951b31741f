/*
 * Reads a 16-bit PCM wave file in place of a .pqa record and passes it to the base viewer's chart.
 * LoadData wraps the read so that the progress dialog reaches 100 even when reading throws, and
 * the base Load then shows the error. ReadWave walks the RIFF chunks, takes the format from the
 * fmt chunk, skips any other chunk and returns as soon as the data chunk is read.
 */
using System;
using System.IO;

namespace PQA
{
    /// <summary>
    /// A .wav file (16-bit PCM) as one curve per channel on a time axis that starts at 0.
    /// Closes the progress dialog Form_main shows while the file is read.
    /// </summary>
    public class Form_wave : Form_viewer
    {
        protected override data_struct LoadData()
        {
            try
            {
                return ReadWave(Form_main.OpenFileName);
            }
            finally
            {
                Form_main.progressForm.SetProgressValue(100);
            }
        }

        private static data_struct ReadWave(string path)
        {
            using (BinaryReader br = new BinaryReader(File.OpenRead(path)))
            {
                try
                {
                    if (new string(br.ReadChars(4)) != "RIFF")
                        throw new InvalidDataException("Not a RIFF file.");
                    // The RIFF size is skipped; chunks are then read until the data chunk is found
                    // or the stream ends.
                    br.ReadInt32();
                    if (new string(br.ReadChars(4)) != "WAVE")
                        throw new InvalidDataException("Not a WAVE file.");
                    int channels = 0, sampleRate = 0, bits = 0;
                    while (true)
                    {
                        string chunk = new string(br.ReadChars(4));
                        int size = br.ReadInt32();
                        if (chunk == "fmt ")
                        {
                            short format = br.ReadInt16();
                            channels = br.ReadInt16();
                            sampleRate = br.ReadInt32();
                            br.ReadInt32();
                            br.ReadInt16();
                            bits = br.ReadInt16();
                            // Skips any format bytes beyond the 16 already read, such as an
                            // extension block.
                            br.ReadBytes(size - 16);
                            if (format != 1 || bits != 16 || channels < 1 || sampleRate < 1)
                                throw new InvalidDataException("Only 16-bit PCM is shown.");
                        }
                        else if (chunk == "data")
                        {
                            if (channels == 0)
                                throw new InvalidDataException("The data chunk comes before the format chunk.");
                            // Each frame holds one 2-byte sample per channel, so 8000 bytes of
                            // stereo give 2000 frames. A partial frame at the end is dropped.
                            int frames = size / (2 * channels);
                            data_struct data = new data_struct();
                            // Starting at the epoch with an interval of 1/sampleRate makes the
                            // axis count time from zero.
                            data.startTime = new DateTime(1970, 1, 1);
                            data.interval = 1f / sampleRate;
                            data.channelNames = new string[channels];
                            data.values = new float[channels][];
                            for (int c = 0; c < channels; c++)
                            {
                                data.channelNames[c] = "CH" + (c + 1);
                                data.values[c] = new float[frames];
                            }
                            // Samples are interleaved frame by frame, so each frame fills index n
                            // of every channel. Values stay raw integers from -32768 to 32767.
                            for (int n = 0; n < frames; n++)
                                for (int c = 0; c < channels; c++)
                                    data.values[c][n] = br.ReadInt16();
                            return data;
                        }
                        else
                        {
                            // Chunks are padded to an even length, so an odd size skips one extra
                            // byte: size 7 skips 8.
                            br.ReadBytes(size + (size & 1));
                        }
                    }
                }
                catch (EndOfStreamException)
                {
                    // Any short read becomes an InvalidDataException that names the file.
                    throw new InvalidDataException("The file ends early: " + path);
                }
            }
        }
    }
}
