namespace AxVCProX
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using VCProX;
    
    
    /// <summary>
    /// Hosts the contained ActiveX control, adapts its interfaces to .NET
    /// types and publishes them as properties of this class.
    /// </summary>
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{c684787e-ef9c-461c-b77f-81ee6d52e318}")]
    public class AxvcproIpClientX : AxHost
    {
        // Underlying ActiveX control.
        private IvcproIpClientX ocx;
        
        // Event multicaster.
        private AxvcproIpClientXEventMulticaster eventMulticaster;
        
        // Connection point cookie used to register the event multicaster.
        private AxHost.ConnectionPointCookie cookie;
        
        /// <summary>
        /// Constructs a new instance of the <see cref="AxvcproIpClientX()"/>
        /// class, wrapping the ActiveX control identified by  it
        /// CLSID, "{c684787e-ef9c-461c-b77f-81ee6d52e318}".
        /// </summary>
        public AxvcproIpClientX() : 
                base("c684787e-ef9c-461c-b77f-81ee6d52e318")
        {
        }
        
        /// <summary>
        /// Gets or sets the system Component to remote
        /// location (port)
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(202)]
        public virtual string Port
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Port", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Port;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Port", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Port = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the protocol to use [tcp|udp]
        /// </summary>
        [DispId(203)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual VCProX.unaProtoType Proto
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Proto", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Proto;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Proto", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Proto = value;
            }
        }
        
        /// <summary>
        /// Gets or sets if the component is active
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(204)]
        public virtual bool Active
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Active;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Active = value;
            }
        }
        
        /// <summary>
        /// True if autoactivate on startup
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(205)]
        public virtual bool AutoActivate
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoActivate", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoActivate;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("AutoActivate", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoActivate = value;
            }
        }
        
        /// <summary>
        /// File name to dump Inc to
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(206)]
        public virtual string DumpInput
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DumpInput", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DumpInput;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DumpInput", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DumpInput = value;
            }
        }
        
        /// <summary>
        /// File name to dump Out
        /// </summary>
        [DispId(207)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string DumpOutput
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DumpOutput", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DumpOutput;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DumpOutput", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DumpOutput = value;
            }
        }
        
        /// <summary>
        /// True if component provides format (metadata)
        /// </summary>
        [DispId(208)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsFormatProvider
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IsFormatProvider", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsFormatProvider;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IsFormatProvider", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.IsFormatProvider = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the name of the system Component
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(201)]
        public virtual string Host
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Host", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Host;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Host", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Host = value;
            }
        }
        
        /// <summary>
        /// Gets inc data size in bytes
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(211)]
        public virtual int DataSizeIn
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DataSizeIn", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataSizeIn;
            }
        }
        
        /// <summary>
        /// Gets out data size in bytes
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(212)]
        public virtual int DataSizeOut
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DataSizeOut", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataSizeOut;
            }
        }
        
        /// <summary>
        /// True if sync events queue
        /// </summary>
        [DispId(213)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool SyncEvents
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SyncEvents", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SyncEvents;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("SyncEvents", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SyncEvents = value;
            }
        }
        
        /// <summary>
        /// Gets number of bytes received
        /// </summary>
        [DispId(215)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int BytesReceived
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BytesReceived", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BytesReceived;
            }
        }
        
        /// <summary>
        /// Gets number of bytes sent
        /// </summary>
        [DispId(216)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int BytesSent
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BytesSent", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BytesSent;
            }
        }
        
        /// <summary>
        /// Gets or sets the local address to bind to (IPAddress:port).
        /// </summary>
        [DispId(217)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string BindTo
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BindTo", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BindTo;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BindTo", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BindTo = value;
            }
        }
        
        /// <summary>
        /// Gets or sets streaming mode for container
        /// </summary>
        [DispId(218)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual VCProX.unaStreamingMode StreamingMode
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("StreamingMode", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.StreamingMode;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("StreamingMode", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.StreamingMode = value;
            }
        }
        
        /// <summary>
        /// Gets or sets streaming mode Input byte order 
        /// </summary>
        [DispId(219)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual VCProX.unaStreamByteOrder StreamByteOrderInput
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("StreamByteOrderInput", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.StreamByteOrderInput;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("StreamByteOrderInput", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.StreamByteOrderInput = value;
            }
        }
        
        /// <summary>
        /// Gets or sets streaming mode Output byte order
        /// </summary>
        [DispId(220)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual VCProX.unaStreamByteOrder StreamByteOrderOutput
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("StreamByteOrderOutput", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.StreamByteOrderOutput;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("StreamByteOrderOutput", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.StreamByteOrderOutput = value;
            }
        }
        
        /// <summary>
        /// Called when data is available on input interface
        /// </summary>
        public event System.EventHandler OnDataAvailable;
        
        /// <summary>
        /// Called when text is received
        /// </summary>
        public event IvcproIpClientEvents_OnReceiveTextEventHandler OnReceiveText;

        /// <summary>
        /// Called when peer connects
        /// </summary>
        public event System.EventHandler OnConnect;
        
        /// <summary>
        /// Called when peer disconnects
        /// </summary>
        public event System.EventHandler OnDisconnect;
        
        /// <summary>
        /// Gets data from the control
        /// </summary>
        public virtual object GetData()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetData();
        }
        
        /// <summary>
        /// Passes data to the control
        /// </summary>
        public virtual void SetData(ref object value)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SetData", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetData(ref value);
        }
        
        /// <summary>
        /// Sends one text string
        /// </summary>
        public virtual void SendText(string text)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SendText", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SendText(text);
        }
        
        /// <summary>
        /// Creates the sink connection between the event multicaster
        /// and the source of its events.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // Create a new instance of our event multicaster.
                this.eventMulticaster = new AxvcproIpClientXEventMulticaster(this);
                // Connect our multicaster to the connection point for 
                // IvcproIpClientEvents events.
                // 
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(VCProX.IvcproIpClientEvents));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Disconnects the sink connection between the event multicaster
        /// and the source of its events.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                // Detach the event sync.
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Called by our base class when it's time for us to attach to
        /// an underlying ActiveX control. We override this so that we
        /// can expose all the methods and properties of our underlying ActiveX
        /// control.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // Acquire an interface to the underlying ActiveX control.
                this.ocx = ((VCProX.IvcproIpClientX)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
        
        /// <summary>
        /// Called when raising the OnDataAvailable event for
        /// the client.
        /// </summary>
        internal void RaiseOnOnDataAvailable(object sender, System.EventArgs e)
        {
            if ((this.OnDataAvailable != null))
            {
                this.OnDataAvailable(sender, e);
            }
        }
        
        /// <summary>
        /// Called when raising the OnReceiveText event for
        /// the client.
        /// </summary>
        internal void RaiseOnOnReceiveText(object sender, IvcproIpClientEvents_OnReceiveTextEvent e)
        {
            if ((this.OnReceiveText != null))
            {
                this.OnReceiveText(sender, e);
            }
        }
        
        /// <summary>
        /// Called when raising the OnConnect event for
        /// the client.
        /// </summary>
        internal void RaiseOnOnConnect(object sender, System.EventArgs e)
        {
            if ((this.OnConnect != null))
            {
                this.OnConnect(sender, e);
            }
        }
        
        /// <summary>
        /// Called when raising the OnDisconnect event for
        /// the client.
        /// </summary>
        internal void RaiseOnOnDisconnect(object sender, System.EventArgs e)
        {
            if ((this.OnDisconnect != null))
            {
                this.OnDisconnect(sender, e);
            }
        }
    }
    
    /// <summary>
    /// Delegate type used by the control to report the IvcproIpClientEvents_OnReceiveText event.
    /// </summary>
    public delegate void IvcproIpClientEvents_OnReceiveTextEventHandler(object sender, IvcproIpClientEvents_OnReceiveTextEvent e);
    
    /// <summary>
    /// Simple container the IvcproIpClientEvents_OnReceiveTextEvent parameters.
    /// </summary>
    public class IvcproIpClientEvents_OnReceiveTextEvent
    {
        
        /// <summary>
        /// Storage for Int32 id.
        /// </summary>
        public int connId;
        
        /// <summary>
        /// Storage for System.String text.
        /// </summary>
        public string text;
        
        /// <summary>
        /// Initialize a new instance of the IvcproIpClientEvents_OnReceiveTextEvent
        /// class.
        /// </summary>
        public IvcproIpClientEvents_OnReceiveTextEvent(int connId, string text)
        {
            this.connId = connId;
            this.text = text;
        }
    }
    
    /// <summary>
    /// Handles events generated by the control and re-raises them as .NET events
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxvcproIpClientXEventMulticaster : VCProX.IvcproIpClientEvents
    {
        
        // Reference to the control object so the event multicaster can
        // raise events back to the container.
        private AxvcproIpClientX parent;
        
        /// <summary>
        /// Initializes a new instance of the AxvcproIpClientXEventMulticaster class.
        /// </summary>
        public AxvcproIpClientXEventMulticaster(AxvcproIpClientX parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// Called when raising the OnDataAvailable event for
        /// the client.
        /// </summary>
        public virtual void OnDataAvailable()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnDataAvailable(this.parent, e);
        }
        
        /// <summary>
        /// Called when raising the OnReceiveText event for
        /// the client.
        /// </summary>
        public virtual void OnReceiveText(int connId, string text)
        {
            IvcproIpClientEvents_OnReceiveTextEvent e = new IvcproIpClientEvents_OnReceiveTextEvent(connId, text);
            this.parent.RaiseOnOnReceiveText(this.parent, e);
        }
        
        /// <summary>
        /// Called when raising the OnConnect event for
        /// the client.
        /// </summary>
        public virtual void OnConnect()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnConnect(this.parent, e);
        }
        
        /// <summary>
        /// Called when raising the OnDisconnect event for
        /// the client.
        /// </summary>
        public virtual void OnDisconnect()
        {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnOnDisconnect(this.parent, e);
        }
    }
    
    /// <summary>
    /// Hosts the contained ActiveX control, adapts its interfaces to .NET
    /// types and publishes them as properties of this class.
    /// </summary>
    [AxHost.ClsidAttribute("{06da0807-31ac-4fd9-bb01-a6e6f765e70b}")]
    [DesignTimeVisible(true)]
    public class AxvcproDisplayBandsX : AxHost
    {
        
        // Underlying ActiveX control.
        private IvcproDisplayBandsX ocx;
        
        /// <summary>
        /// Constructs a new instance of the <see cref="AxvcproDisplayBandsX()"/>
        /// class, wrapping the ActiveX control identified by  it
        /// CLSID, "{06da0807-31ac-4fd9-bb01-a6e6f765e70b}".
        /// </summary>
        public AxvcproDisplayBandsX() : 
                base("06da0807-31ac-4fd9-bb01-a6e6f765e70b")
        {
        }
        
        /// <summary>
        /// Gets or sets if the display is active
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(201)]
        public virtual bool Active
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Active;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Active = value;
            }
        }
        
        /// <summary>
        /// Gets or sets refresh interval, in milliseconds
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(202)]
        public virtual int Interval
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Interval", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Interval;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Interval", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Interval = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the channel number to display
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(203)]
        public virtual int Channel
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Channel", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Channel;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Channel", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Channel = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the Gap in pixels, between bands
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(204)]
        public virtual int BandGap
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BandGap", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BandGap;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BandGap", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BandGap = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the width in pixels of each band
        /// </summary>
        [DispId(205)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int BandWidth
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BandWidth", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BandWidth;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BandWidth", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BandWidth = value;
            }
        }
        
        /// <summary>
        /// Gets or sets number of steps to display in each band
        /// </summary>
        [DispId(206)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int Steps
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Steps", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Steps;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Steps", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Steps = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the color of the low band
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispId(207)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color BandColorLow
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BandColorLow", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ((System.Drawing.Color)(GetColorFromOleColor(this.ocx.BandColorLow)));
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BandColorLow", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BandColorLow = ((uint)(GetOleColorFromColor(value)));
            }
        }
        
        /// <summary>
        /// Gets or sets the color of the medium band
        /// </summary>
        [DispId(208)]
        [ComAliasName("System.UInt32")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Color BandColorMed
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BandColorMed", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ((System.Drawing.Color)(GetColorFromOleColor(this.ocx.BandColorMed)));
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BandColorMed", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BandColorMed = ((uint)(GetOleColorFromColor(value)));
            }
        }
        
        /// <summary>
        /// Gets or sets the color of the top band
        /// </summary>
        [DispId(209)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color BandColorTop
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BandColorTop", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ((System.Drawing.Color)(GetColorFromOleColor(this.ocx.BandColorTop)));
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("BandColorTop", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BandColorTop = ((uint)(GetOleColorFromColor(value)));
            }
        }
        
        /// <summary>
        /// Gets or sets background color for the component
        /// </summary>
        [DispId(210)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual System.Drawing.Color Color
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ((System.Drawing.Color)(GetColorFromOleColor(this.ocx.Color)));
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Color", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Color = ((uint)(GetOleColorFromColor(value)));
            }
        }
        
        /// <summary>
        /// Called by our base class when it's time for us to attach to
        /// an underlying ActiveX control. We override this so that we
        /// can expose all the methods and properties of our underlying ActiveX
        /// control.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // Acquire an interface to the underlying ActiveX control.
                this.ocx = ((VCProX.IvcproDisplayBandsX)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
    }
}
