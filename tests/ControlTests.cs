/*
 * Exercises each ActiveX wrapper control in AxVCProX against a stub component from VCProX.Stubs.
 * Most tests pair a fresh control with a fresh stub, drive the control, check the events it raises
 * and the values it reads back, and release the controls at the end. The network tests connect
 * stub servers and clients over localhost ports and expect every event to have fired by the time
 * each call returns, so assertions follow the calls directly. The last test creates each wrapper
 * type without any component and expects every declared member to fail.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using AxVCProX;
using VCProX;
using VCProX.Stubs;
using Xunit;
using static Support;

public class ControlTests
{
    [Fact]
    public void WaveOutDevicePlaysAndAnswersDeviceQueries()
    {
        WaveOutDevice device = new WaveOutDevice();
        // Senders are recorded so the test can check that the event carries the wrapper control as
        // sender, not the stub.
        AxvcproWaveOutDeviceX control = Attach(new AxvcproWaveOutDeviceX(), device);
        List<object> senders = new List<object>();
        control.OnDataAvailable += (sender, e) => senders.Add(sender);

        object data = Samples(1000, -2000);
        control.SetData(ref data);
        // One SetData must raise OnDataAvailable exactly once.
        Assert.Equal(new object[] { control }, senders);
        // The expected 2000 is the larger magnitude of the two samples 1000 and -2000, taken as a
        // peak over the single default channel.
        Assert.Equal(2000, control.GetVolume(0));
        control.Flush();
        // Flush through the control empties the stub's pending output, so GetData on the stub
        // itself returns null.
        Assert.Null(device.GetData());
        // The device queries are answered by the stub, so the expected count and name are those of
        // WaveOutDevice.Devices.
        Assert.Equal(2, control.GetDeviceCount());
        Assert.Equal(WaveOutDevice.Devices[1], control.GetDeviceName(1));
        Assert.Equal(1, control.GetMixerId(1, false));
        Assert.False(control.FormatChoose("Format", 0));
        AssertPropertiesComeFromComponent(control, device);
        Release(control);
    }

    [Fact]
    public void VolumeControlKeepsRecordingAndPlaybackVolumes()
    {
        VolumeControl volume = new VolumeControl();
        AxvcproVolumeControlX control = Attach(new AxvcproVolumeControlX(), volume);

        control.SetRecVolume(30);
        control.SetPlayVolume(vcPlayDest.pdWave, 40);
        control.SetPlayVolume(vcPlayDest.pdCDAudio, 50);
        // The recording volume set through the control is read both from the stub and back through
        // the control, so the value must pass both ways.
        Assert.Equal(30, volume.GetRecVolume());
        Assert.Equal(30, control.GetRecVolume());
        Assert.Equal(40, control.GetPlayVolume(vcPlayDest.pdWave));
        // Each playback destination keeps its own entry in the stub's PlayVolumes, so setting
        // pdCDAudio leaves pdWave at 40.
        Assert.Equal(50, volume.PlayVolumes[vcPlayDest.pdCDAudio]);
        AssertPropertiesComeFromComponent(control, volume);
        Release(control);
    }

    [Fact]
    public void WaveRiffWritesAndReadsAWaveFile()
    {
        string path = Path.Combine(Path.GetTempPath(), "riff-test.wav");
        // Deleting first keeps a leftover file from changing FileSize.
        File.Delete(path);
        WaveRiff writer = new WaveRiff();
        AxvcproWaveRiffX output = Attach(new AxvcproWaveRiffX(), writer);
        // Two channels are set before any data arrives, so the written file is stereo and the
        // reader later takes that channel count from it.
        output.PcmNumChannels = 2;
        output.FileName = path;
        object data = Samples(100, -200, 300, -400);
        output.SetData(ref data);
        // The expected size is the 44-byte canonical RIFF/WAVE header plus four 16-bit samples, 4
        // × 2 = 8 bytes.
        Assert.Equal(44 + 8, output.FileSize);

        WaveRiff reader = new WaveRiff();
        AxvcproWaveRiffX input = Attach(new AxvcproWaveRiffX(), reader);
        List<string> log = new List<string>();
        // The handler fetches the block while the event runs, so the log records each block's size
        // as it is offered.
        input.OnDataAvailable += (sender, e) => log.Add("data " + ((byte[])input.GetData()).Length);
        input.OnStreamIsDone += (sender, e) => log.Add("done");
        input.FileName = path;
        input.IsInput = true;
        // Activating the reader plays the whole file before the setter returns: by then the log
        // holds one 8-byte block followed by the end of the stream.
        input.Active = true;
        Assert.Equal(new[] { "data 8", "done" }, log);
        Assert.Equal(2, input.PcmNumChannels);
        // With two interleaved channels, channel 0 takes samples 100 and 300, peak 300; channel 1
        // takes -200 and -400, peak 400.
        Assert.Equal(300, input.GetVolume(0));
        Assert.Equal(400, input.GetVolume(1));
        // Flushing the writer discards its pending copy of the written block.
        output.Flush();
        Assert.Null(output.GetData());
        Assert.False(input.FormatChoose("Format", 0));
        AssertPropertiesComeFromComponent(input, reader);
        Release(output, input);
    }

    [Fact]
    public void MultiBandSplitterKeepsFrequenciesAndPassThroughPerBand()
    {
        WaveMultiBandSplitter splitter = new WaveMultiBandSplitter();
        AxvcproWaveMultiBandSplitterX control = Attach(new AxvcproWaveMultiBandSplitterX(), splitter);
        int raised = 0;
        control.OnDataAvailable += (sender, e) => raised++;

        // Bands are addressed by number; each keeps its own frequency and pass-through flag, and
        // band 1 keeps false because it was never set.
        control.SetFrequency(1, 500f);
        control.SetFrequency(2, 2000f);
        control.SetPassThrough(2, true);
        Assert.Equal(500f, control.GetFrequency(1));
        Assert.Equal(2000f, splitter.GetFrequency(2));
        Assert.True(control.GetPassThrough(2));
        Assert.False(control.GetPassThrough(1));
        object data = Samples(5);
        control.SetData(ref data);
        Assert.Equal(1, raised);
        // The splitter hands the input block on unchanged.
        Assert.Equal(data, control.GetData());
        // A second block is left unfetched so that Flush has something to discard.
        control.SetData(ref data);
        control.Flush();
        Assert.Null(control.GetData());
        AssertPropertiesComeFromComponent(control, splitter);
        Release(control);
    }

    [Fact]
    public void IpBroadcastClientReceivesABroadcast()
    {
        IpBroadcastClient listener = new IpBroadcastClient();
        AxvcproIpBroadcastClientX control = Attach(new AxvcproIpBroadcastClientX(), listener);
        int raised = 0;
        control.OnDataAvailable += (sender, e) => raised++;
        // The listener is made active before anything is sent, because the broadcast must be
        // delivered and OnDataAvailable raised before SetData on the sender returns.
        control.Port = "17205";
        control.Active = true;

        object data = Samples(6, 7);
        new IpBroadcastServer { Port = "17205" }.SetData(ref data);
        Assert.Equal(1, raised);
        Assert.Equal(data, control.GetData());
        AssertPropertiesComeFromComponent(control, listener);
        Release(control);
    }

    [Fact]
    public void IpBroadcastServerSendsABroadcast()
    {
        IpBroadcastServer server = new IpBroadcastServer();
        AxvcproIpBroadcastServerX control = Attach(new AxvcproIpBroadcastServerX(), server);
        // Here the roles swap: the control sends, and a plain stub listener receives, checked
        // through the stub's own GetData.
        IpBroadcastClient listener = new IpBroadcastClient { Port = "17206", Active = true };
        int raised = 0;
        control.OnDataAvailable += (sender, e) => raised++;
        control.Port = "17206";

        object data = Samples(8);
        control.SetData(ref data);
        // The sending control also raises OnDataAvailable once for the block it sends.
        Assert.Equal(1, raised);
        Assert.Equal(data, listener.GetData());
        AssertPropertiesComeFromComponent(control, server);
        Release(control);
    }

    [Fact]
    public void MediaGateServesConnectsAndSendsText()
    {
        MediaGate server = new MediaGate();
        AxvcproMediaGateX gate = Attach(new AxvcproMediaGateX(), server);
        AxvcproMediaGateX other = Attach(new AxvcproMediaGateX(), new MediaGate());
        AxvcproIpClientX client = Attach(new AxvcproIpClientX(), new IpClient());
        List<string> log = new List<string>();
        gate.OnAcceptClient += (sender, e) => log.Add($"accept {e.connId} {e.accept}");
        gate.OnClientConnect += (sender, e) => log.Add($"connect {e.connId}");
        gate.OnReceiveText += (sender, e) => log.Add($"text {e.connId} {e.text}");
        gate.OnClientDisconnect += (sender, e) => log.Add($"disconnect {e.connId}");
        client.OnReceiveText += (sender, e) => log.Add($"client text {e.connId} {e.text}");

        // All three share one port. The gate listens first, then the IpClient and the second gate
        // connect in that order, which fixes which connection id is first and which is second.
        gate.Port = client.Port = other.Port = "17207";
        gate.Active = true;
        client.Active = true;
        other.Connect("localhost");
        // Connection ids are looked up by index in connection order, so index 0 is the IpClient.
        int first = gate.GetClientConnId(0), second = gate.GetClientConnId(1);
        Assert.True(gate.IsServerActive);
        Assert.True(other.IsClientActive);
        Assert.Equal(2, gate.ClientCount);
        Assert.Equal("127.0.0.1", gate.GetClientParam(first, vcClientParam.cpIpAddress));
        Assert.NotEqual(gate.GetClientParam(first, vcClientParam.cpPort), gate.GetClientParam(second, vcClientParam.cpPort));
        client.SendText("hello, gate");
        gate.SendText(first, "hello, client");
        // The gate that connected as a client sends with connection id 0, and the server sees the
        // text under the second id.
        other.SendText(0, "from the other gate");
        object data = Samples(1234);
        client.SetData(ref data);
        // Data sent by the client reaches the gate, whose peak for channel 0 is the single sample
        // 1234.
        Assert.Equal(1234, gate.GetVolume(true, 0));
        // Disconnecting from either end raises OnClientDisconnect on the server gate in the order
        // of the calls; the client gate becomes inactive.
        other.Disconnect();
        gate.DisconnectClient(first);
        // The order shows each OnAcceptClient comes before its OnClientConnect, and each text
        // arrives before the next send is made.
        Assert.Equal(new[] {
            $"accept {first} True", $"connect {first}", $"accept {second} True", $"connect {second}",
            $"text {first} hello, gate", $"client text {first} hello, client", $"text {second} from the other gate",
            $"disconnect {second}", $"disconnect {first}" }, log);
        Assert.False(other.IsClientActive);

        // Internal devices keep separate flags, so turning on wave output leaves wave input off.
        gate.SetInternalActive(vcMediaGateInternal.mgiWaveOut, true);
        Assert.True(gate.GetInternalActive(vcMediaGateInternal.mgiWaveOut));
        Assert.False(gate.GetInternalActive(vcMediaGateInternal.mgiWaveIn));
        // A format string set through FormatSetStr is what FormatChooseStr returns, while
        // FormatChoose still returns false.
        Assert.True(gate.FormatSetStr("PCM 8000 Hz"));
        Assert.Equal("PCM 8000 Hz", gate.FormatChooseStr("Format", 0));
        Assert.False(gate.FormatChoose("Format", 0));
        AssertPropertiesComeFromComponent(gate, server);
        Release(gate, other, client);
    }

    [Fact]
    public void IpClientConnectsAndExchangesTextAndData()
    {
        // The server is a plain stub driven directly; only the client goes through a control.
        IpServer server = new IpServer { Port = "17208", Active = true };
        IpClient component = new IpClient();
        AxvcproIpClientX client = Attach(new AxvcproIpClientX(), component);
        List<string> log = new List<string>();
        client.OnConnect += (sender, e) => log.Add("connect");
        client.OnReceiveText += (sender, e) => log.Add($"text {e.connId} {e.text}");
        client.OnDataAvailable += (sender, e) => log.Add("data");
        client.OnDisconnect += (sender, e) => log.Add("disconnect");

        client.Host = "localhost";
        client.Port = "17208";
        client.Active = true;
        // Activation connects at once, so the server already lists the client at index 0.
        int id = server.GetClientConnId(0);
        server.SendText(id, "hello, client");
        object down = Samples(7);
        server.SetData(ref down);
        // A block the server sends comes out of the client's GetData unchanged, after
        // OnDataAvailable is logged.
        Assert.Equal(down, client.GetData());
        object up = Samples(9);
        client.SetData(ref up);
        client.SendText("hi");
        Assert.Equal(up, server.GetData());
        Assert.Equal(4, server.BytesReceived);
        // Deactivating the client closes the connection, raising OnDisconnect and leaving the
        // server with no clients.
        client.Active = false;
        Assert.Equal(new[] { "connect", $"text {id} hello, client", "data", "disconnect" }, log);
        Assert.Equal(0, server.ClientCount);
        AssertPropertiesComeFromComponent(client, component);
        Release(client);
    }

    [Fact]
    public void DisplayBandsKeepsItsSettings()
    {
        DisplayBands bands = new DisplayBands();
        AxvcproDisplayBandsX control = Attach(new AxvcproDisplayBandsX(), bands);

        AssertPropertiesComeFromComponent(control, bands);
        Release(control);
    }

    [Fact]
    public void WaveMixerPassesDataOn()
    {
        WaveMixer mixer = new WaveMixer();
        AxvcproWaveMixerX control = Attach(new AxvcproWaveMixerX(), mixer);
        int raised = 0;
        control.OnDataAvailable += (sender, e) => raised++;

        object data = Samples(-3000, 10);
        control.SetData(ref data);
        Assert.Equal(1, raised);
        // With one channel the peak is the larger magnitude of -3000 and 10, which is 3000.
        Assert.Equal(3000, control.GetVolume(0));
        Assert.Equal(data, control.GetData());
        control.SetData(ref data);
        control.Flush();
        Assert.Null(control.GetData());
        Assert.False(control.FormatChoose("Format", 0));
        AssertPropertiesComeFromComponent(control, mixer);
        Release(control);
    }

    [Fact]
    public void WaveResamplerPassesDataOnAndKeepsChannelVolumes()
    {
        WaveResampler resampler = new WaveResampler();
        AxvcproWaveResamplerX control = Attach(new AxvcproWaveResamplerX(), resampler);
        int raised = 0;
        control.OnDataAvailable += (sender, e) => raised++;

        // Channel volumes are kept per channel index in the stub's ChannelVolumes.
        control.SetVolume(1, 70);
        Assert.Equal(70, resampler.ChannelVolumes[1]);
        object data = Samples(11, 22);
        control.SetData(ref data);
        Assert.Equal(1, raised);
        // The expected 22 is the peak of 11 and 22 over the single default channel.
        Assert.Equal(22, control.GetVolume(0));
        Assert.Equal(data, control.GetData());
        control.SetData(ref data);
        control.Flush();
        Assert.Null(control.GetData());
        Assert.False(control.FormatChoose("Format", 0));
        AssertPropertiesComeFromComponent(control, resampler);
        Release(control);
    }

    [Fact]
    public void MediaGateRefusesAClientWhenTheAcceptHandlerSaysSo()
    {
        AxvcproMediaGateX gate = Attach(new AxvcproMediaGateX(), new MediaGate());
        AxvcproIpClientX client = Attach(new AxvcproIpClientX(), new IpClient());
        bool connected = false;
        // The handler writes false into the event's accept field, and the gate must then refuse
        // the connection.
        gate.OnAcceptClient += (sender, e) => e.accept = false;
        gate.OnClientConnect += (sender, e) => connected = true;
        client.OnConnect += (sender, e) => connected = true;

        gate.Port = client.Port = "17212";
        gate.Active = true;
        client.Active = true;
        // Neither the gate nor the client sees a connect, and no client is counted.
        Assert.False(connected);
        Assert.Equal(0, gate.ClientCount);
        Release(gate, client);
    }

    [Fact]
    public void ControlRaisesNothingForAnEventWithoutHandler()
    {
        AxvcproWaveMixerX control = Attach(new AxvcproWaveMixerX(), new WaveMixer());
        int raised = 0;
        EventHandler handler = (sender, e) => raised++;
        object data = Samples(1);

        // The first SetData runs with no handler at all. The handler is then added and removed
        // again, so the second SetData must find none either, and the count stays zero.
        control.SetData(ref data);
        control.OnDataAvailable += handler;
        control.OnDataAvailable -= handler;
        control.SetData(ref data);
        Assert.Equal(0, raised);
        Release(control);
    }

    [Fact]
    public void MembersThrowWhileNoComponentIsAttached()
    {
        Type[] types = { typeof(AxvcproWaveOutDeviceX), typeof(AxvcproVolumeControlX), typeof(AxvcproWaveRiffX),
            typeof(AxvcproWaveMultiBandSplitterX), typeof(AxvcproIpBroadcastClientX), typeof(AxvcproIpBroadcastServerX),
            typeof(AxvcproMediaGateX), typeof(AxvcproIpClientX), typeof(AxvcproDisplayBandsX), typeof(AxvcproWaveMixerX),
            typeof(AxvcproWaveResamplerX) };
        foreach (Type type in types)
        {
            // Each control is created without a component, so every member should fail with
            // InvalidActiveXStateException.
            AxHost control = (AxHost)Activator.CreateInstance(type);
            // DeclaredOnly limits the loop to members the wrapper itself declares and skips those
            // inherited from AxHost.
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                Assert.Equal("PropertyGet:" + property.Name, Thrown(() => property.GetValue(control)));
                // Only writable properties are set, each with its type's default value.
                if (property.CanWrite)
                    Assert.Equal("PropertySet:" + property.Name, Thrown(() => property.SetValue(control, Default(property.PropertyType))));
            }
            // IsSpecialName drops property accessors and event add and remove methods; properties
            // are already covered by the loop above, and events are not called.
            foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Where(m => !m.IsSpecialName))
                Assert.Equal("Invoke:" + method.Name, Thrown(() => method.Invoke(control, method.GetParameters().Select(p => Default(p.ParameterType)).ToArray())));
            control.Dispose();
        }
    }

    /// <summary>
    /// Reflection wraps whatever the member throws in TargetInvocationException. The inner
    /// exception must be exactly AxHost.InvalidActiveXStateException, and its text, which callers
    /// expect as kind and member name joined by a colon, is returned for comparison.
    /// </summary>
    static string Thrown(Action action)
    {
        TargetInvocationException thrown = Assert.Throws<TargetInvocationException>(action);
        return Assert.IsType<AxHost.InvalidActiveXStateException>(thrown.InnerException).ToString();
    }

    /// <summary>
    /// Gives zero or false for value types, enums included, and null for reference types, so every
    /// parameter gets an argument that Invoke accepts.
    /// </summary>
    static object Default(Type type) => type.IsValueType ? Activator.CreateInstance(type) : null;
}
