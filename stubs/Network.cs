// Stand-in for the component server's network components, which can't be had here: no socket is
// opened. Components meet in this process by Port: a client connects to the active server on its
// Port, and a broadcast reaches the active broadcast clients on the server's Port.
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace VCProX.Stubs
{
    public class IpBroadcastServer : StandIn, IvcproIpBroadcastServerX
    {
        public IpBroadcastServer() : base(typeof(IvcproBaseEvents)) { }

        public override void SetData(ref object value)
        {
            base.SetData(ref value);
            foreach (IpBroadcastClient client in IpBroadcastClient.Listening.Where(c => c.Port == Port).ToList())
                client.Receive((byte[])value);
        }
    }

    public class IpBroadcastClient : StandIn, IvcproIpBroadcastClientX
    {
        internal static readonly List<IpBroadcastClient> Listening = new List<IpBroadcastClient>();

        public IpBroadcastClient() : base(typeof(IvcproBaseEvents)) { }

        public override bool Active
        {
            get => base.Active;
            set
            {
                base.Active = value;
                Listening.Remove(this);
                if (value)
                    Listening.Add(this);
            }
        }

        internal void Receive(byte[] data)
        {
            TakeIn(data);
            Output(data);
        }
    }

    /// <summary>
    /// One connection between a client and a server, with the address and port the server sees.
    /// </summary>
    public sealed class Connection
    {
        static int lastId;
        static int lastPort = 49151;

        public readonly int ConnId = ++lastId;
        /// <summary>
        /// In this stub every connection reports the loopback address. A real network server
        /// reports the address of the remote client instead.
        /// </summary>
        public readonly string IpAddress = "127.0.0.1";
        /// <summary>
        /// The port comes from a counter that this stub shares across the process, rising by one
        /// for each connection ever made. It is not a port taken from a socket.
        /// </summary>
        public readonly int Port = ++lastPort;
        public Peer Server;
        public Peer Client;
    }

    /// <summary>What a server and a client have in common: connections, text and data.</summary>
    public abstract class Peer : StandIn
    {
        static readonly Dictionary<string, Peer> servers = new Dictionary<string, Peer>();

        protected readonly List<Connection> Clients = new List<Connection>();
        protected Connection Uplink;

        protected Peer(params System.Type[] sources) : base(sources) { }

        public int BytesSent { get; private set; }
        public int BytesReceived { get; private set; }
        public int ClientCount => Clients.Count;
        public unaProtoType Proto { get; set; }

        protected bool IsServing => Port != null && servers.TryGetValue(Port, out Peer server) && server == this;

        /// <summary>Serves on Port while on; going off drops every client.</summary>
        protected void Serve(bool on)
        {
            if (on && Port != null)
                servers[Port] = this;
            else if (IsServing)
            {
                servers.Remove(Port);
                foreach (Connection connection in Clients.ToList())
                    Drop(connection);
            }
        }

        /// <summary>Connects to the active server on Port, if it accepts.</summary>
        protected void Connect()
        {
            if (Port == null || !servers.TryGetValue(Port, out Peer server))
                return;
            Connection connection = new Connection { Server = server, Client = this };
            if (!server.RaiseAcceptClient(connection.ConnId))
                return;
            server.Clients.Add(connection);
            Uplink = connection;
            server.RaiseClientConnect(connection.ConnId);
            RaiseConnect();
        }

        protected void Drop(Connection connection)
        {
            if (connection == null || !connection.Server.Clients.Remove(connection))
                return;
            connection.Client.Uplink = null;
            connection.Server.RaiseClientDisconnect(connection.ConnId);
            connection.Client.RaiseDisconnect();
        }

        public void DisconnectClient(int ConnId) => Drop(Find(ConnId));

        public int GetClientConnId(int ClientIndex) => ClientIndex < Clients.Count ? Clients[ClientIndex].ConnId : -1;

        public string GetClientParam(int ConnId, vcClientParam ParamType)
        {
            Connection connection = Find(ConnId);
            if (connection == null || ParamType == vcClientParam.cpNone)
                return "";
            return ParamType == vcClientParam.cpIpAddress ? connection.IpAddress : connection.Port.ToString();
        }

        protected Connection Find(int connId) => Clients.FirstOrDefault(c => c.ConnId == connId);

        /// <summary>Text from a server to one client, or from a client to its server.</summary>
        protected void Send(Connection connection, string text, bool toClient)
        {
            if (connection == null)
                return;
            Peer receiver = toClient ? connection.Client : connection.Server;
            Count(receiver, Encoding.UTF8.GetByteCount(text));
            receiver.RaiseReceiveText(connection.ConnId, text);
        }

        /// <summary>Data from a server to its clients, or from a client to its server.</summary>
        public override void SetData(ref object value)
        {
            byte[] data = (byte[])value;
            TakeIn(data);
            IEnumerable<Peer> receivers = Uplink != null ? new[] { Uplink.Server } : Clients.Select(c => c.Client);
            foreach (Peer receiver in receivers.ToList())
            {
                Count(receiver, data.Length);
                receiver.Output(data);
            }
        }

        void Count(Peer receiver, int bytes)
        {
            BytesSent += bytes;
            receiver.BytesReceived += bytes;
        }

        protected internal virtual bool RaiseAcceptClient(int connId) => true;
        protected internal virtual void RaiseClientConnect(int connId) { }
        protected internal virtual void RaiseClientDisconnect(int connId) { }
        protected internal virtual void RaiseConnect() { }
        protected internal virtual void RaiseDisconnect() { }
        protected internal abstract void RaiseReceiveText(int connId, string text);
    }

    /// <summary>A peer that serves on Port while Active.</summary>
    public abstract class Server : Peer
    {
        protected Server(System.Type source) : base(source) { }

        public override bool Active
        {
            get => base.Active;
            set { base.Active = value; Serve(value); }
        }

        public virtual void SendText(int ConnId, string Text) => Send(Find(ConnId), Text, true);
    }

    public class IpServer : Server, IvcproIpServerX
    {
        public IpServer() : base(typeof(IvcproIpServerEvents)) { }

        protected override void RaiseDataAvailable() => Raise<IvcproIpServerEvents>(s => s.OnDataAvailable());

        protected internal override bool RaiseAcceptClient(int connId)
        {
            bool accept = true;
            Raise<IvcproIpServerEvents>(s => s.OnAcceptClient(connId, ref accept));
            return accept;
        }

        protected internal override void RaiseClientConnect(int connId) => Raise<IvcproIpServerEvents>(s => s.OnClientConnect(connId));
        protected internal override void RaiseClientDisconnect(int connId) => Raise<IvcproIpServerEvents>(s => s.OnClientDisconnect(connId));
        protected internal override void RaiseReceiveText(int connId, string text) => Raise<IvcproIpServerEvents>(s => s.OnReceiveText(connId, text));
    }

    public class ConferenceServer : Server, IvcproConferenceServerX
    {
        public ConferenceServer() : base(typeof(IvcproConferenceServerEvents)) { }

        protected override void RaiseDataAvailable() { }

        protected internal override bool RaiseAcceptClient(int connId)
        {
            bool accept = true;
            Raise<IvcproConferenceServerEvents>(s => s.OnAcceptClient(connId, ref accept));
            return accept;
        }

        protected internal override void RaiseClientConnect(int connId) => Raise<IvcproConferenceServerEvents>(s => s.OnClientConnect(connId));
        protected internal override void RaiseClientDisconnect(int connId) => Raise<IvcproConferenceServerEvents>(s => s.OnClientDisconnect(connId));
        protected internal override void RaiseReceiveText(int connId, string text) => Raise<IvcproConferenceServerEvents>(s => s.OnReceiveText(connId, text));
    }

    public class IpClient : Peer, IvcproIpClientX
    {
        public IpClient() : base(typeof(IvcproIpClientEvents)) { }

        public string Host { get; set; }
        public unaStreamingMode StreamingMode { get; set; }
        public unaStreamByteOrder StreamByteOrderInput { get; set; }
        public unaStreamByteOrder StreamByteOrderOutput { get; set; }

        /// <summary>Connects to the server on Port when set, and disconnects when cleared.</summary>
        public override bool Active
        {
            get => base.Active;
            set
            {
                base.Active = value;
                if (value && Uplink == null)
                    Connect();
                else if (!value)
                    Drop(Uplink);
            }
        }

        public void SendText(string Text) => Send(Uplink, Text, false);

        protected override void RaiseDataAvailable() => Raise<IvcproIpClientEvents>(s => s.OnDataAvailable());
        protected internal override void RaiseConnect() => Raise<IvcproIpClientEvents>(s => s.OnConnect());
        protected internal override void RaiseDisconnect() => Raise<IvcproIpClientEvents>(s => s.OnDisconnect());
        protected internal override void RaiseReceiveText(int connId, string text) => Raise<IvcproIpClientEvents>(s => s.OnReceiveText(connId, text));
    }

    /// <summary>Serves while Active, and connects to another server with Connect.</summary>
    public class MediaGate : Server, IvcproMediaGateX
    {
        readonly Dictionary<vcMediaGateInternal, bool> internals = new Dictionary<vcMediaGateInternal, bool>();
        string format;

        public MediaGate() : base(typeof(IvcproMediaGateEvents)) { }

        public string Host { get; private set; }
        public bool IsServerActive => IsServing;
        public bool IsClientActive => Uplink != null;
        public int MaxClients { get; set; }
        public bool EnableRecording { get; set; }
        public bool EnablePlayback { get; set; }
        public int MinActiveTime { get; set; }
        public int MinVolumeLevel { get; set; }
        public bool ConversationSaveToFile { get; set; }
        public string ConversationFileName { get; set; }

        public void Connect(string Host)
        {
            this.Host = Host;
            Connect();
        }

        public void Disconnect() => Drop(Uplink);

        /// <summary>To one of its clients, or else to the server it is connected to.</summary>
        public override void SendText(int ConnId, string Text)
        {
            Connection client = Find(ConnId);
            Send(client ?? Uplink, Text, client != null);
        }

        public int GetVolume(bool VolumeIn, int Channel) => VolumeIn ? GetVolume(Channel) : 0;

        public bool GetInternalActive(vcMediaGateInternal Internal) => internals.TryGetValue(Internal, out bool active) && active;

        public void SetInternalActive(vcMediaGateInternal Internal, bool Active) => internals[Internal] = Active;

        public string FormatChooseStr(string Title, int Handle) => format;

        public bool FormatSetStr(string Format)
        {
            format = Format;
            return true;
        }

        protected override void RaiseDataAvailable() { }

        protected internal override bool RaiseAcceptClient(int connId)
        {
            bool accept = true;
            Raise<IvcproMediaGateEvents>(s => s.OnAcceptClient(connId, ref accept));
            return accept;
        }

        protected internal override void RaiseClientConnect(int connId) => Raise<IvcproMediaGateEvents>(s => s.OnClientConnect(connId));
        protected internal override void RaiseClientDisconnect(int connId) => Raise<IvcproMediaGateEvents>(s => s.OnClientDisconnect(connId));
        protected internal override void RaiseReceiveText(int connId, string text) => Raise<IvcproMediaGateEvents>(s => s.OnReceiveText(connId, text));
    }
}
