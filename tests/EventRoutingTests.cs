using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using VCProX;
using VCProX.Stubs;
using Xunit;
using static Support;

/// <summary>
/// The _Event interfaces of stand-in components, got as the runtime gets them. Removing the very
/// last handler ends in Marshal.ReleaseComObject, which only a real COM object passes, so each
/// test keeps one handler to the end and then disposes the provider.
/// </summary>
public class EventRoutingTests
{
    [Fact]
    public void BaseEventsReachTheirHandlers()
    {
        WaveMixer mixer = new WaveMixer();
        IvcproBaseEvents_Event events = ComEvents.Get<IvcproBaseEvents_Event>(mixer);
        int first = 0, second = 0;
        // Held in a variable so that the very same delegate can be removed later; a new lambda
        // would not match.
        IvcproBaseEvents_OnDataAvailableEventHandler removed = () => first++;
        events.OnDataAvailable += removed;
        events.OnDataAvailable += () => second++;

        object data = Samples(1);
        // Each SetData raises OnDataAvailable once: both handlers run here, then only the second
        // after the removal, giving first 1 and second 2.
        mixer.SetData(ref data);
        events.OnDataAvailable -= removed;
        mixer.SetData(ref data);
        Assert.Equal(1, first);
        Assert.Equal(2, second);
        // Removing one of two handlers leaves one sink, so each added handler has a sink of its
        // own.
        Assert.Equal(1, mixer.SinkCount);
        ((IDisposable)events).Dispose();
        // Dispose drops the remaining sink without going through the removal of the last handler.
        Assert.Equal(0, mixer.SinkCount);
    }

    [Fact]
    public void IpClientEventsReachTheirHandlers()
    {
        IpServer server = new IpServer { Port = "17313", Active = true };
        IpClient client = new IpClient { Port = "17313" };
        IvcproIpClientEvents_Event events = ComEvents.Get<IvcproIpClientEvents_Event>(client);
        List<string> log = new List<string>();
        IvcproIpClientEvents_OnReceiveTextEventHandler removed = (connId, text) => log.Add($"text {connId} {text}");
        events.OnConnect += () => log.Add("connect");
        events.OnReceiveText += removed;
        events.OnDataAvailable += () => log.Add("data");
        events.OnDisconnect += () => log.Add("disconnect");

        // Activating the client connects it to the server and raises OnConnect.
        client.Active = true;
        int id = server.GetClientConnId(0);
        server.SendText(id, "first");
        // The later text "second" leaves no entry, because its only handler is gone.
        events.OnReceiveText -= removed;
        server.SendText(id, "second");
        object data = Samples(2);
        // Data the server sets reaches the connected client as OnDataAvailable, which has no
        // argument here.
        server.SetData(ref data);
        // Deactivating the client raises OnDisconnect, the last entry in the log.
        client.Active = false;
        Assert.Equal(new[] { "connect", $"text {id} first", "data", "disconnect" }, log);
        ((IDisposable)events).Dispose();
        Assert.Equal(0, client.SinkCount);
    }

    [Fact]
    public void IpServerEventsReachTheirHandlers()
    {
        IpServer server = new IpServer { Port = "17314", Active = true };
        IvcproIpServerEvents_Event events = ComEvents.Get<IvcproIpServerEvents_Event>(server);
        List<string> log = new List<string>();
        IvcproIpServerEvents_OnDataAvailableEventHandler removed = () => log.Add("data");
        // The logged True shows the component passes accept in as true before any handler changes
        // it.
        events.OnAcceptClient += (int connId, ref bool accept) => log.Add($"accept {connId} {accept}");
        events.OnClientConnect += connId => log.Add($"connect {connId}");
        events.OnReceiveText += (connId, text) => log.Add($"text {connId} {text}");
        events.OnDataAvailable += removed;
        events.OnClientDisconnect += connId => log.Add($"disconnect {connId}");

        // Making a new client active connects it at once, so the server raises OnAcceptClient and
        // then OnClientConnect.
        IpClient client = new IpClient { Port = "17314", Active = true };
        int id = server.GetClientConnId(0);
        client.SendText("hello");
        object data = Samples(3);
        client.SetData(ref data);
        events.OnDataAvailable -= removed;
        // Nothing is logged for this second SetData, so the expected log holds a single "data".
        client.SetData(ref data);
        // Dropping the client from the server's side raises OnClientDisconnect with the same id.
        server.DisconnectClient(id);
        Assert.Equal(new[] { $"accept {id} True", $"connect {id}", $"text {id} hello", "data", $"disconnect {id}" }, log);
        ((IDisposable)events).Dispose();
        Assert.Equal(0, server.SinkCount);
    }

    [Fact]
    public void MediaGateEventsReachTheirHandlers()
    {
        MediaGate gate = new MediaGate { Port = "17315", Active = true };
        IvcproMediaGateEvents_Event events = ComEvents.Get<IvcproMediaGateEvents_Event>(gate);
        List<string> log = new List<string>();
        IvcproMediaGateEvents_OnAcceptClientEventHandler removed = (int connId, ref bool accept) => log.Add($"accept {connId} {accept}");
        events.OnAcceptClient += removed;
        events.OnClientConnect += connId => log.Add($"connect {connId}");
        events.OnReceiveText += (connId, text) => log.Add($"text {connId} {text}");
        events.OnClientDisconnect += connId => log.Add($"disconnect {connId}");

        MediaGate other = new MediaGate { Port = "17315" };
        // The second gate, not active itself, connects to the active gate's port as a client.
        other.Connect("localhost");
        int id = gate.GetClientConnId(0);
        other.SendText(0, "hello");
        events.OnAcceptClient -= removed;
        other.Disconnect();
        // On this reconnection only "connect" is logged under the new id, because the accept
        // handler was removed.
        other.Connect("localhost");
        int again = gate.GetClientConnId(0);
        Assert.Equal(new[] { $"accept {id} True", $"connect {id}", $"text {id} hello", $"disconnect {id}", $"connect {again}" }, log);
        ((IDisposable)events).Dispose();
        Assert.Equal(0, gate.SinkCount);
    }

    [Fact]
    public void ConferenceServerEventsReachTheirHandlers()
    {
        ConferenceServer server = new ConferenceServer { Port = "17316", Active = true };
        IvcproConferenceServerEvents_Event events = ComEvents.Get<IvcproConferenceServerEvents_Event>(server);
        List<string> log = new List<string>();
        IvcproConferenceServerEvents_OnClientConnectEventHandler removed = connId => log.Add($"connect {connId}");
        events.OnAcceptClient += (int connId, ref bool accept) => log.Add($"accept {connId} {accept}");
        events.OnClientConnect += removed;
        events.OnReceiveText += (connId, text) => log.Add($"text {connId} {text}");
        events.OnClientDisconnect += connId => log.Add($"disconnect {connId}");

        IpClient client = new IpClient { Port = "17316", Active = true };
        int id = server.GetClientConnId(0);
        client.SendText("hello");
        client.Active = false;
        // Only the connect handler is removed, so the reconnection below logs an accept entry and
        // no connect entry.
        events.OnClientConnect -= removed;
        client.Active = true;
        int again = server.GetClientConnId(0);
        Assert.Equal(new[] { $"accept {id} True", $"connect {id}", $"text {id} hello", $"disconnect {id}", $"accept {again} True" }, log);
        ((IDisposable)events).Dispose();
        Assert.Equal(0, server.SinkCount);
    }

    [Fact]
    public void WaveRiffEventsReachTheirHandlers()
    {
        // A fixed name in the temp folder, deleted first so that each run writes a fresh file;
        // File.Delete does not throw when the file is absent.
        string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "riff-events.wav");
        System.IO.File.Delete(path);
        object data = Samples(4, 5);
        // A WaveRiff that is not an input writes the two samples to the file.
        new WaveRiff { FileName = path }.SetData(ref data);
        WaveRiff reader = new WaveRiff { FileName = path, IsInput = true };
        IvcproWaveRiffEvents_Event events = ComEvents.Get<IvcproWaveRiffEvents_Event>(reader);
        List<string> log = new List<string>();
        IvcproWaveRiffEvents_OnDataAvailableEventHandler removed = () => log.Add("data");
        events.OnDataAvailable += removed;
        events.OnStreamIsDone += () => log.Add("done");

        // Activating the reader plays the file through, raising OnDataAvailable and then
        // OnStreamIsDone.
        reader.Active = true;
        events.OnDataAvailable -= removed;
        // A second play gives only "done", because the data handler was removed.
        reader.Active = true;
        Assert.Equal(new[] { "data", "done", "done" }, log);
        ((IDisposable)events).Dispose();
        Assert.Equal(0, reader.SinkCount);
    }

    [Fact]
    public void FirstAddLooksUpTheConnectionPoint()
    {
        // A WaveMixer is asked for the IpClient events. Get does not fail, because the connection
        // point is looked up only when the first handler is added.
        IvcproIpClientEvents_Event events = ComEvents.Get<IvcproIpClientEvents_Event>(new WaveMixer());

        Assert.Throws<COMException>(() => events.OnConnect += () => { });
    }

    [Fact]
    public void EachAddAdvisesItsOwnSink()
    {
        WaveMixer mixer = new WaveMixer();
        IvcproBaseEvents_Event events = ComEvents.Get<IvcproBaseEvents_Event>(mixer);
        int twice = 0, kept = 0;
        IvcproBaseEvents_OnDataAvailableEventHandler handler = () => twice++;
        events.OnDataAvailable += () => kept++;
        events.OnDataAvailable += handler;
        // The same delegate is added twice, and each add gets its own sink, so one SetData calls
        // it twice.
        events.OnDataAvailable += handler;
        object data = Samples(1);

        mixer.SetData(ref data);
        Assert.Equal(2, twice);
        // Removing the delegate once detaches just one of its two sinks: the next SetData raises
        // twice to 3.
        events.OnDataAvailable -= handler;
        mixer.SetData(ref data);
        Assert.Equal(3, twice);
        events.OnDataAvailable -= handler;
        mixer.SetData(ref data);
        // After the second removal it stays at 3, while the kept handler has run on all three
        // SetData calls.
        Assert.Equal(3, twice);
        Assert.Equal(3, kept);
        // Only the kept handler's sink is left.
        Assert.Equal(1, mixer.SinkCount);
    }

    [Fact]
    public void RemoveMatchesOnlyItsOwnEventAndIgnoresUnknownHandlers()
    {
        IpServer server = new IpServer { Port = "17319", Active = true };
        IpClient client = new IpClient { Port = "17319" };
        IvcproIpClientEvents_Event events = ComEvents.Get<IvcproIpClientEvents_Event>(client);
        List<string> log = new List<string>();
        // One Action is wrapped in several delegate types, so removal has to tell apart which
        // event a handler was added to.
        Action both = () => log.Add("called");

        // Removing a handler that was never added, before any add, is ignored without error.
        events.OnDisconnect -= () => { };
        events.OnConnect += new IvcproIpClientEvents_OnConnectEventHandler(both);
        events.OnDisconnect += new IvcproIpClientEvents_OnDisconnectEventHandler(both);
        // This removes only the OnDisconnect wrapper; the OnConnect wrapper of the same Action
        // stays attached.
        events.OnDisconnect -= new IvcproIpClientEvents_OnDisconnectEventHandler(both);
        events.OnDisconnect -= () => { };
        // A wrapper on an event that never had it does not take away the OnConnect sink.
        events.OnDataAvailable -= new IvcproIpClientEvents_OnDataAvailableEventHandler(both);
        client.Active = true;
        client.Active = false;
        // Connecting calls the handler once; disconnecting calls nothing.
        Assert.Equal(new[] { "called" }, log);
        Assert.Equal(1, client.SinkCount);
    }

    [Fact]
    public void AcceptFlagSetByAHandlerFlowsBackToTheComponent()
    {
        IpServer server = new IpServer { Port = "17320", Active = true };
        IvcproIpServerEvents_Event events = ComEvents.Get<IvcproIpServerEvents_Event>(server);
        bool connected = false;
        // The handler clears accept through the ref parameter, and the server sees the new value.
        events.OnAcceptClient += (int connId, ref bool accept) => accept = false;
        events.OnClientConnect += connId => connected = true;

        // The client is refused, so OnClientConnect never runs and the server keeps no client.
        new IpClient { Port = "17320", Active = true };
        Assert.False(connected);
        Assert.Equal(0, server.ClientCount);
    }
}
