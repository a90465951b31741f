using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace PQA
{
    /// <summary>
    /// One .pqa file (little-endian). The file starts with an Int32 DATA_TYPE. The setup and
    /// limit kinds carry nothing more. Every other kind goes on with Int32 start time (seconds
    /// since 1970, no time-zone conversion), Float32 seconds between samples, Int32 channel count
    /// C, Int32 samples per channel N, C channel names of 16 ANSI bytes each (NUL-padded), then
    /// C x N Float32 values, channel after channel. MONITOR adds an Int32 flag, and when it is not
    /// 0 a Form_EN50160.PassValue as marshalled by its MarshalAs sizes.
    /// </summary>
    public class data_struct
    {
        public enum DATA_TYPE
        {
            DATA_TYPE_BASE,
            DATA_TYPE_MENU,
            DATA_TYPE_LIMIT_SETUP_MENU,
            DATA_TYPE_LIMIT_SETUP,
            DATA_TYPE_INRUSH_SETUP,
            DATA_TYPE_SETUP,
            DATA_TYPE_MONITOR_SETUP,
            DATA_TYPE_LIMIT_SELECT,
            DATA_TYPE_LIMIT_SAVE,
            DATA_TYPE_TRANS_SETUP,
            DATA_TYPE_SCOPE,
            DATA_TYPE_VIF,
            DATA_TYPE_POWER,
            DATA_TYPE_FLICKER,
            DATA_TYPE_TRANS,
            DATA_TYPE_DIPSWELL,
            DATA_TYPE_HARMONIC,
            DATA_TYPE_INRUSH,
            DATA_TYPE_UNBALANCE,
            DATA_TYPE_VECTOR,
            DATA_TYPE_MONITOR
        }

        public DATA_TYPE dataType;
        public DateTime startTime;
        public float interval;
        public string[] channelNames = new string[0];
        /// <summary>values[c][n] is sample n of channel c.</summary>
        public float[][] values = new float[0][];
        public bool bNewData;
        public Form_EN50160.PassValue passValue;

        /// <summary>
        /// Reads a whole .pqa file. A file that ends early or holds impossible counts throws
        /// InvalidDataException.
        /// </summary>
        public static data_struct Read(string path)
        {
            data_struct data = new data_struct();
            using (BinaryReader br = new BinaryReader(File.OpenRead(path)))
            {
                try
                {
                    data.dataType = (DATA_TYPE)br.ReadInt32();
                    if (data.dataType <= DATA_TYPE.DATA_TYPE_TRANS_SETUP)
                        return data;
                    data.startTime = new DateTime(1970, 1, 1).AddSeconds(br.ReadInt32());
                    data.interval = br.ReadSingle();
                    int channels = br.ReadInt32();
                    int samples = br.ReadInt32();
                    if (channels < 0 || samples < 0 || (long)channels * samples * 4 > br.BaseStream.Length)
                        throw new InvalidDataException("Bad channel or sample count: " + channels + " x " + samples);
                    data.channelNames = new string[channels];
                    for (int c = 0; c < channels; c++)
                        data.channelNames[c] = Encoding.Default.GetString(br.ReadBytes(16)).TrimEnd('\0');
                    data.values = new float[channels][];
                    for (int c = 0; c < channels; c++)
                    {
                        data.values[c] = new float[samples];
                        for (int n = 0; n < samples; n++)
                            data.values[c][n] = br.ReadSingle();
                    }
                    if (data.dataType == DATA_TYPE.DATA_TYPE_MONITOR)
                    {
                        data.bNewData = br.ReadInt32() != 0;
                        if (data.bNewData)
                            data.passValue = ReadPassValue(br);
                    }
                }
                catch (EndOfStreamException)
                {
                    throw new InvalidDataException("The file ends early: " + path);
                }
            }
            return data;
        }

        private static Form_EN50160.PassValue ReadPassValue(BinaryReader br)
        {
            int size = Marshal.SizeOf(typeof(Form_EN50160.PassValue));
            byte[] bytes = br.ReadBytes(size);
            if (bytes.Length < size)
                throw new EndOfStreamException();
            GCHandle handle = GCHandle.Alloc(bytes, GCHandleType.Pinned);
            try
            {
                return (Form_EN50160.PassValue)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(Form_EN50160.PassValue));
            }
            finally
            {
                handle.Free();
            }
        }
    }
}
