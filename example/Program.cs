// Uses the controls as a program would, each attached to a stand-in component from stubs/, and
// subscribes to the events of a component through its _Event interface. No window is shown: Mono's
// AxHost can't make its handle.
using System;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using AxVCProX;
using VCProX;
using VCProX.Stubs;

static class Program
{
    static void Main()
    {
        // As a form's designer code would.
        AxvcproMediaGateX gate = new AxvcproMediaGateX();
        AxvcproIpClientX client = new AxvcproIpClientX();
        AxvcproWaveRiffX writer = new AxvcproWaveRiffX();
        AxvcproWaveRiffX reader = new AxvcproWaveRiffX();
        AxHost[] controls = { gate, client, writer, reader };
        foreach (AxHost control in controls)
        {
            ((ISupportInitialize)control).BeginInit();
            ((ISupportInitialize)control).EndInit();
        }
        ActiveXHost.Attach(gate, new MediaGate());
        ActiveXHost.Attach(client, new IpClient());
        ActiveXHost.Attach(writer, new WaveRiff());
        ActiveXHost.Attach(reader, new WaveRiff());

        // An IP client talking to a media gate.
        gate.OnAcceptClient += (s, e) => Console.WriteLine($"gate OnAcceptClient connId={e.connId} accept={e.accept}");
        gate.OnClientConnect += (s, e) => Console.WriteLine($"gate OnClientConnect connId={e.connId}");
        gate.OnReceiveText += (s, e) => Console.WriteLine($"gate OnReceiveText connId={e.connId} text={e.text}");
        gate.OnClientDisconnect += (s, e) => Console.WriteLine($"gate OnClientDisconnect connId={e.connId}");
        client.OnConnect += (s, e) => Console.WriteLine("client OnConnect");
        client.OnReceiveText += (s, e) => Console.WriteLine($"client OnReceiveText connId={e.connId} text={e.text}");
        client.OnDisconnect += (s, e) => Console.WriteLine("client OnDisconnect");
        gate.Port = "17860";
        gate.Active = true;
        client.Host = "localhost";
        client.Port = "17860";
        client.Active = true;
        client.SendText("hello, gate");
        gate.SendText(gate.GetClientConnId(0), "hello, client");
        client.Active = false;

        // A small wave file, written and then read.
        string path = Path.Combine(Path.GetTempPath(), "example.wav");
        File.Delete(path);
        writer.FileName = path;
        object samples = new byte[] { 0, 0, 0x10, 0x27, 0xF0, 0xD8, 0, 0 };
        writer.SetData(ref samples);
        reader.OnDataAvailable += (s, e) => Console.WriteLine($"reader OnDataAvailable bytes={((byte[])reader.GetData()).Length} volume={reader.GetVolume(0)}");
        reader.OnStreamIsDone += (s, e) => Console.WriteLine($"reader OnStreamIsDone fileSize={reader.FileSize}");
        reader.FileName = path;
        reader.IsInput = true;
        reader.Active = true;

        // The events of an IP server, through its _Event interface.
        IpServer server = new IpServer { Port = "17861", Active = true };
        IvcproIpServerEvents_Event events = ComEvents.Get<IvcproIpServerEvents_Event>(server);
        events.OnClientConnect += connId => Console.WriteLine($"server OnClientConnect connId={connId}");
        events.OnReceiveText += (connId, text) => Console.WriteLine($"server OnReceiveText connId={connId} text={text}");
        IpClient peer = new IpClient { Port = "17861", Active = true };
        peer.SendText("hello, server");
        ((IDisposable)events).Dispose();

        foreach (AxHost control in controls)
        {
            ActiveXHost.Release(control);
            control.Dispose();
        }
    }
}
