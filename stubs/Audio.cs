// Stand-in for the component server's audio components, which can't be had here: no sound device
// is opened and no signal is processed. Data passes through, settings are kept, and files are read
// and written as RIFF wave files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace VCProX.Stubs
{
    public class WaveOutDevice : StandIn, IvcproWaveOutDeviceX
    {
        /// <summary>The stand-in's own short list of devices.</summary>
        public static readonly string[] Devices = { "Stand-in speakers", "Stand-in headphones" };

        public WaveOutDevice() : base(typeof(IvcproBaseEvents)) { }

        public bool DeviceDirect { get; set; }
        public bool DeviceMapped { get; set; }

        public int GetDeviceCount() => Devices.Length;

        public string GetDeviceName(int DeviceId) => Devices[DeviceId];

        /// <summary>Each device has a mixer of its own, with the device's index.</summary>
        public int GetMixerId(int DeviceId, bool IsInput) => DeviceId < Devices.Length ? DeviceId : -1;
    }

    public class VolumeControl : StandIn, IvcproVolumeControlX
    {
        public readonly Dictionary<vcPlayDest, int> PlayVolumes = new Dictionary<vcPlayDest, int>();
        int recVolume;

        public vcRecSource RecSource { get; set; }

        public int GetRecVolume() => recVolume;

        public void SetRecVolume(int Value) => recVolume = Value;

        public int GetPlayVolume(vcPlayDest PlayDest) => PlayVolumes.TryGetValue(PlayDest, out int value) ? value : 0;

        public void SetPlayVolume(vcPlayDest PlayDest, int Value) => PlayVolumes[PlayDest] = Value;
    }

    public class WaveRiff : StandIn, IvcproWaveRiffX
    {
        public WaveRiff() : base(typeof(IvcproWaveRiffEvents)) { }

        public string FileName { get; set; }
        public bool IsInput { get; set; }
        public bool Loop { get; set; }
        public int FileSize => FileName != null && File.Exists(FileName) ? (int)new FileInfo(FileName).Length : 0;

        /// <summary>Reading: activating a reader streams the file's data, then tells that the stream is done.</summary>
        public override bool Active
        {
            get => base.Active;
            set
            {
                base.Active = value;
                if (!value || !IsInput)
                    return;
                byte[] data = Read();
                TakeIn(data);
                Output(data);
                Raise<IvcproWaveRiffEvents>(s => s.OnStreamIsDone());
            }
        }

        protected override void RaiseDataAvailable() => Raise<IvcproWaveRiffEvents>(s => s.OnDataAvailable());

        /// <summary>Writing: the data is added to the file's data chunk.</summary>
        public override void SetData(ref object value)
        {
            if (!IsInput)
            {
                byte[] old = File.Exists(FileName) ? Read() : new byte[0];
                byte[] data = (byte[])value;
                Write(old, data);
            }
            base.SetData(ref value);
        }

        byte[] Read()
        {
            using (BinaryReader reader = new BinaryReader(File.OpenRead(FileName)))
            {
                if (Encoding.ASCII.GetString(reader.ReadBytes(4)) != "RIFF")
                    throw new InvalidDataException(FileName + " is no RIFF file");
                reader.ReadInt32();
                if (Encoding.ASCII.GetString(reader.ReadBytes(4)) != "WAVE")
                    throw new InvalidDataException(FileName + " is no wave file");
                while (true)
                {
                    string id = Encoding.ASCII.GetString(reader.ReadBytes(4));
                    int size = reader.ReadInt32();
                    if (id == "data")
                        return reader.ReadBytes(size);
                    byte[] chunk = reader.ReadBytes(size + (size & 1));
                    if (id == "fmt ")
                    {
                        FormatTag = BitConverter.ToInt16(chunk, 0);
                        PcmNumChannels = BitConverter.ToInt16(chunk, 2);
                        PcmSamplesPerSec = BitConverter.ToInt32(chunk, 4);
                        PcmBitsPerSample = BitConverter.ToInt16(chunk, 14);
                    }
                }
            }
        }

        void Write(byte[] old, byte[] data)
        {
            int blockAlign = PcmNumChannels * PcmBitsPerSample / 8;
            using (BinaryWriter writer = new BinaryWriter(File.Create(FileName)))
            {
                writer.Write(Encoding.ASCII.GetBytes("RIFF"));
                writer.Write(36 + old.Length + data.Length);
                writer.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                writer.Write(16);
                writer.Write((short)FormatTag);
                writer.Write((short)PcmNumChannels);
                writer.Write(PcmSamplesPerSec);
                writer.Write(PcmSamplesPerSec * blockAlign);
                writer.Write((short)blockAlign);
                writer.Write((short)PcmBitsPerSample);
                writer.Write(Encoding.ASCII.GetBytes("data"));
                writer.Write(old.Length + data.Length);
                writer.Write(old);
                writer.Write(data);
            }
        }
    }

    public class WaveMultiBandSplitter : StandIn, IvcproWaveMultiBandSplitterX
    {
        readonly Dictionary<int, float> frequencies = new Dictionary<int, float>();
        readonly Dictionary<int, bool> passThrough = new Dictionary<int, bool>();

        public WaveMultiBandSplitter() : base(typeof(IvcproBaseEvents)) { }

        public int NumBands { get; set; }
        public unaFreqAssignMode FreqAssignMode { get; set; }

        public float GetFrequency(int Index) => frequencies.TryGetValue(Index, out float value) ? value : 0;

        public void SetFrequency(int Index, float Value) => frequencies[Index] = Value;

        public bool GetPassThrough(int Index) => passThrough.TryGetValue(Index, out bool value) && value;

        public void SetPassThrough(int Index, bool Value) => passThrough[Index] = Value;
    }

    public class WaveMixer : StandIn, IvcproWaveMixerX
    {
        public WaveMixer() : base(typeof(IvcproBaseEvents)) { }
    }

    public class WaveResampler : StandIn, IvcproWaveResamplerX
    {
        public readonly Dictionary<int, int> ChannelVolumes = new Dictionary<int, int>();

        public WaveResampler() : base(typeof(IvcproBaseEvents)) { }

        public int DstBitsPerSample { get; set; }
        public int DstNumChannels { get; set; }
        public int DstSamplesPerSec { get; set; }

        public void SetVolume(int Channel, int Volume) => ChannelVolumes[Channel] = Volume;
    }

    public class DisplayBands : StandIn, IvcproDisplayBandsX
    {
        public int Interval { get; set; }
        public int Channel { get; set; }
        public int BandGap { get; set; }
        public int BandWidth { get; set; }
        public int Steps { get; set; }
        public uint BandColorLow { get; set; }
        public uint BandColorMed { get; set; }
        public uint BandColorTop { get; set; }
        public uint Color { get; set; }
    }
}
