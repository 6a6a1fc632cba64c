/*
 * Wraps a COM control from the VCProX library as a Windows Forms AxHost control, so managed code
 * can set its properties, call its methods and receive its events. Every property and method
 * checks that the COM interface field has been obtained, then forwards the call to it unchanged.
 * AxHost calls AttachInterfaces to fill that field and CreateSink to hook the COM event interface
 * to a multicaster object. The multicaster turns each COM callback into an args object and hands
 * it to the control, which invokes whatever managed handlers are subscribed. For the accept-client
 * callback, a handler's decision is copied back to the COM caller.
 */
namespace AxVCProX
{
    using System;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using System.Drawing.Design;
    using VCProX;


    /// <summary>
    /// The GUID in this attribute and the string passed to the base constructor name the same COM
    /// class and must stay identical; AxHost creates the underlying COM object from the
    /// constructor's string.
    /// </summary>
    [AxHost.ClsidAttribute("{b1185cf4-f470-49f6-b4b6-b6e55d2c960a}")]
    [DesignTimeVisible(true)]
    public class AxvcproMediaGateX : AxHost
    {
        /// <summary>
        /// Holds the COM interface obtained in AttachInterfaces. It is null until that succeeds,
        /// and stays null if the cast there fails. Every member below throws
        /// InvalidActiveXStateException while it is null, so no call reaches a missing object.
        /// </summary>
        private VCProX.IvcproMediaGateX ocx;


        /// <summary>
        /// Only hands the class id to AxHost; the COM object is not created here, so ocx is still
        /// null when the constructor returns.
        /// </summary>
        public AxvcproMediaGateX() : base("b1185cf4-f470-49f6-b4b6-b6e55d2c960a")
        {
        }


        /// <summary>
        /// DispId ties this property to dispatch member 201 of the COM interface. Hidden keeps the
        /// forms designer from writing the value into initialization code, which matters because
        /// the getter throws whenever the COM object is not yet attached.
        /// </summary>
        [DispId(201)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Active
        {
            // Reads straight through to the COM object each time; nothing is cached, so two reads
            // can differ if the control changes the value itself.
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Active", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Active;
            }
            // The value goes to the COM object unchecked; any range or validity rule is enforced
            // there, and any error it raises surfaces from this setter.
            set
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Active", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Active = value;
            }
        }


        /// <summary>
        /// Same forward-or-throw pattern as Active; the integer is passed to the COM object as
        /// given, with no range check in this wrapper.
        /// </summary>
        [DispId(202)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int DeviceId
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DeviceId", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DeviceId;
            }
            set
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DeviceId", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DeviceId = value;
            }
        }


        /// <summary>
        /// Forwarded unchanged. The format can also be changed through FormatChoose and
        /// FormatSetStr below, and this wrapper does not keep those paths in step.
        /// </summary>
        [DispId(203)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int FormatTag
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FormatTag", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FormatTag;
            }
            set
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FormatTag", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FormatTag = value;
            }
        }


        /// <summary>
        /// A string property forwarded as is; a null or empty string is handed to the COM object
        /// without any check here.
        /// </summary>
        [DispId(204)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Port
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Port", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Port;
            }
            set
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Port", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Port = value;
            }
        }


        /// <summary>
        /// Uses the unaProtoType enumeration from the VCProX library, so only values of that type
        /// can be assigned from managed code, though an out-of-range enum value cast from an int
        /// still compiles and is forwarded.
        /// </summary>
        [DispId(205)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual VCProX.unaProtoType Proto
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Proto", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Proto;
            }
            set
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Proto", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Proto = value;
            }
        }


        /// <summary>
        /// The three Pcm properties are separate forwards; setting one does not touch the others,
        /// and the wrapper does not check whether the combination is accepted.
        /// </summary>
        [DispId(206)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PcmBitsPerSample
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PcmBitsPerSample", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PcmBitsPerSample;
            }
            set
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PcmBitsPerSample", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PcmBitsPerSample = value;
            }
        }


        [DispId(207)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PcmNumChannels
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PcmNumChannels", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PcmNumChannels;
            }
            set
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PcmNumChannels", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PcmNumChannels = value;
            }
        }


        [DispId(208)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PcmSamplesPerSec
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PcmSamplesPerSec", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PcmSamplesPerSec;
            }
            set
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PcmSamplesPerSec", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PcmSamplesPerSec = value;
            }
        }


        /// <summary>
        /// Read-only: no setter is declared, so any assignment fails at compile time. The state is
        /// owned entirely by the COM object.
        /// </summary>
        [DispId(212)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsServerActive
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsServerActive", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsServerActive;
            }
        }


        [DispId(213)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsClientActive
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("IsClientActive", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsClientActive;
            }
        }


        /// <summary>
        /// Read-only count from the COM object. GetClientConnId takes a client index; the wrapper
        /// does not compare that index against this count.
        /// </summary>
        [DispId(214)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int ClientCount
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ClientCount", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ClientCount;
            }
        }


        /// <summary>
        /// Read and written through the COM object; lowering it is only a stored value here, with
        /// no effect in the wrapper on clients already connected.
        /// </summary>
        [DispId(215)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MaxClients
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MaxClients", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MaxClients;
            }
            set
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MaxClients", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MaxClients = value;
            }
        }


        /// <summary>
        /// EnableRecording and EnablePlayback are independent flags, each forwarded on its own.
        /// </summary>
        [DispId(216)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnableRecording
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableRecording", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnableRecording;
            }
            set
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnableRecording", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnableRecording = value;
            }
        }


        [DispId(217)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool EnablePlayback
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnablePlayback", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.EnablePlayback;
            }
            set
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("EnablePlayback", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.EnablePlayback = value;
            }
        }


        /// <summary>
        /// DataSizeIn and DataSizeOut are read-only, and each read asks the COM object again.
        /// </summary>
        [DispId(218)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int DataSizeIn
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DataSizeIn", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataSizeIn;
            }
        }


        [DispId(219)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int DataSizeOut
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("DataSizeOut", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DataSizeOut;
            }
        }


        /// <summary>
        /// Forwarded unchanged. How events are delivered is decided by the COM object; the
        /// multicaster below simply runs handlers on whatever thread the callback arrives on.
        /// </summary>
        [DispId(221)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool SyncEvents
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SyncEvents", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SyncEvents;
            }
            set
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SyncEvents", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SyncEvents = value;
            }
        }


        [DispId(222)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MinActiveTime
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MinActiveTime", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MinActiveTime;
            }
            set
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MinActiveTime", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MinActiveTime = value;
            }
        }


        [DispId(223)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int MinVolumeLevel
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MinVolumeLevel", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MinVolumeLevel;
            }
            set
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MinVolumeLevel", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MinVolumeLevel = value;
            }
        }


        /// <summary>
        /// BytesReceived and BytesSent are read-only int values read fresh from the COM object on
        /// each access.
        /// </summary>
        [DispId(226)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int BytesReceived
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BytesReceived", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BytesReceived;
            }
        }


        [DispId(227)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int BytesSent
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BytesSent", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BytesSent;
            }
        }


        /// <summary>
        /// A string forwarded without validation, like Port.
        /// </summary>
        [DispId(232)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string BindTo
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BindTo", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BindTo;
            }
            set
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BindTo", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BindTo = value;
            }
        }


        /// <summary>
        /// ConversationSaveToFile and ConversationFileName are set separately; the wrapper does not
        /// check that a file name is present when saving is turned on.
        /// </summary>
        [DispId(233)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ConversationSaveToFile
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ConversationSaveToFile", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ConversationSaveToFile;
            }
            set
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ConversationSaveToFile", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ConversationSaveToFile = value;
            }
        }


        [DispId(234)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string ConversationFileName
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ConversationFileName", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.ConversationFileName;
            }
            set
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("ConversationFileName", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ConversationFileName = value;
            }
        }


        [DispId(235)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int OverNum
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OverNum", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OverNum;
            }
            set
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("OverNum", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OverNum = value;
            }
        }


        /// <summary>
        /// Typed with the VCProX enumeration and forwarded in both directions like Proto.
        /// </summary>
        [DispId(238)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual VCProX.unaSilenceDetectionMode SilenceDetectionMode
        {
            get
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SilenceDetectionMode", ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SilenceDetectionMode;
            }
            set
            {
                if(ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SilenceDetectionMode", ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SilenceDetectionMode = value;
            }
        }


        /// <summary>
        /// Private backing delegates for the four public events. Each is null while it has no
        /// subscribers, and the RaiseOn methods test for that before invoking.
        /// </summary>
        IvcproMediaGateEvents_OnReceiveTextEventHandler IvcproMediaGateEvents_Event_OnReceiveText;
        IvcproMediaGateEvents_OnClientConnectEventHandler IvcproMediaGateEvents_Event_OnClientConnect;
        IvcproMediaGateEvents_OnClientDisconnectEventHandler IvcproMediaGateEvents_Event_OnClientDisconnect;
        IvcproMediaGateEvents_OnAcceptClientEventHandler IvcproMediaGateEvents_Event_OnAcceptClient;
        /// <summary>
        /// Custom accessors are declared so that subscribing and unsubscribing go through the
        /// backing delegate fields, which the internal RaiseOn methods read.
        /// </summary>
        public event IvcproMediaGateEvents_OnReceiveTextEventHandler OnReceiveText
        {
            // Synchronized makes the runtime lock on this instance while the accessor runs, so
            // concurrent adds and removes cannot lose a subscriber from the combined delegate.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                IvcproMediaGateEvents_Event_OnReceiveText += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                IvcproMediaGateEvents_Event_OnReceiveText -= value;
            }
        }


        public event IvcproMediaGateEvents_OnClientConnectEventHandler OnClientConnect
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                IvcproMediaGateEvents_Event_OnClientConnect += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                IvcproMediaGateEvents_Event_OnClientConnect -= value;
            }
        }


        public event IvcproMediaGateEvents_OnClientDisconnectEventHandler OnClientDisconnect
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                IvcproMediaGateEvents_Event_OnClientDisconnect += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                IvcproMediaGateEvents_Event_OnClientDisconnect -= value;
            }
        }


        public event IvcproMediaGateEvents_OnAcceptClientEventHandler OnAcceptClient
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                IvcproMediaGateEvents_Event_OnAcceptClient += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                IvcproMediaGateEvents_Event_OnAcceptClient -= value;
            }
        }

        /// <summary>
        /// The host string is forwarded unchanged; any failure to connect is reported by the COM
        /// object, either as an exception from this call or in its own way.
        /// </summary>
        public virtual void Connect(string host)
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Connect", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Connect( host);
        }


        /// <summary>
        /// Forwards with no arguments; it throws InvalidActiveXStateException before reaching the
        /// COM object if ocx was never set.
        /// </summary>
        public virtual void Disconnect()
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Disconnect", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Disconnect();
        }


        /// <summary>
        /// connId identifies the target connection; the same kind of id arrives in every event args
        /// class below and is returned by GetClientConnId.
        /// </summary>
        public virtual void SendText(int connId, string text)
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SendText", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SendText( connId,  text);
        }


        /// <summary>
        /// Both arguments are forwarded as given; the returned int comes straight from the COM
        /// object.
        /// </summary>
        public virtual int GetVolume(bool volumeIn, int channel)
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetVolume", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVolume( volumeIn,  channel);
        }


        /// <summary>
        /// The @ prefix is needed because internal is a C# keyword; it lets the parameter keep that
        /// name.
        /// </summary>
        public virtual bool GetInternalActive(VCProX.vcMediaGateInternal @internal)
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetInternalActive", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetInternalActive( @internal);
        }


        /// <summary>
        /// Pairs with GetInternalActive; both take the same vcMediaGateInternal value from the
        /// VCProX library.
        /// </summary>
        public virtual void SetInternalActive(VCProX.vcMediaGateInternal @internal, bool active)
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetInternalActive", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetInternalActive( @internal,  active);
        }


        /// <summary>
        /// Forwards the connection id; an id that matches no client is handled, or rejected, by the
        /// COM object.
        /// </summary>
        public virtual void DisconnectClient(int connId)
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("DisconnectClient", ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DisconnectClient( connId);
        }


        /// <summary>
        /// The handle is an int passed through unchanged, and the bool result is returned to the
        /// caller as is. FormatChooseStr below takes the same arguments but returns a string.
        /// </summary>
        public virtual bool FormatChoose(string title, int handle)
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FormatChoose", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FormatChoose( title,  handle);
        }


        /// <summary>
        /// The index goes to the COM object without a range check here; what an index outside the
        /// current client list yields is decided there.
        /// </summary>
        public virtual int GetClientConnId(int clientIndex)
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetClientConnId", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetClientConnId( clientIndex);
        }


        /// <summary>
        /// Returns whatever string the COM object gives for the connection id and vcClientParam
        /// value; this wrapper performs no conversion.
        /// </summary>
        public virtual string GetClientParam(int connId, VCProX.vcClientParam paramType)
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetClientParam", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetClientParam( connId,  paramType);
        }


        public virtual string FormatChooseStr(string title, int handle)
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FormatChooseStr", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FormatChooseStr( title,  handle);
        }


        /// <summary>
        /// Forwards a format string and returns the COM object's bool result; the string is not
        /// parsed or checked here.
        /// </summary>
        public virtual bool FormatSetStr(string format)
        {
            if(ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("FormatSetStr", ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FormatSetStr( format);
        }

        /// <summary>
        /// The sink object handed to the COM connection point; keeping it in a field holds a
        /// managed reference to it for as long as the control exists.
        /// </summary>
        private AxvcproMediaGateXEventMulticaster eventMulticaster;
        /// <summary>
        /// Returned when the sink is advised, and used in DetachSink to disconnect it. It stays
        /// null if CreateSink failed.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// Relies on ocx already being set by AttachInterfaces, because the cookie is built against
        /// it. Any exception here is discarded, so the control still works, but no events reach the
        /// managed handlers.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxvcproMediaGateXEventMulticaster(this);
                // ConnectionPointCookie finds the source's connection point for
                // IvcproMediaGateEvents and advises the multicaster on it; from then on each COM
                // event calls a multicaster method.
                cookie = new AxHost.ConnectionPointCookie(this.ocx, eventMulticaster, typeof(VCProX.IvcproMediaGateEvents));
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Undoes CreateSink. If CreateSink never set cookie, the call below fails and the
        /// exception is discarded, so detaching never throws.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the COM object exists. Every public member depends on the field
        /// it sets.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // The cast throws if the object does not implement IvcproMediaGateX; that
                // exception is discarded and ocx stays null, so each later member throws
                // InvalidActiveXStateException.
                this.ocx = (VCProX.IvcproMediaGateX)this.GetOcx();
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Called only by the multicaster. The sender it passes is this AxHost control, not the raw
        /// COM object, so handlers can cast sender back to AxvcproMediaGateX.
        /// </summary>
        internal void RaiseOnOnReceiveText(object sender, IvcproMediaGateEvents_OnReceiveTextEvent e)
        {
            if (IvcproMediaGateEvents_Event_OnReceiveText != null) IvcproMediaGateEvents_Event_OnReceiveText(sender, e);
        }

        internal void RaiseOnOnClientConnect(object sender, IvcproMediaGateEvents_OnClientConnectEvent e)
        {
            if (IvcproMediaGateEvents_Event_OnClientConnect != null) IvcproMediaGateEvents_Event_OnClientConnect(sender, e);
        }

        internal void RaiseOnOnClientDisconnect(object sender, IvcproMediaGateEvents_OnClientDisconnectEvent e)
        {
            if (IvcproMediaGateEvents_Event_OnClientDisconnect != null) IvcproMediaGateEvents_Event_OnClientDisconnect(sender, e);
        }

        /// <summary>
        /// Handlers receive the same args object in turn, so when several are subscribed the last
        /// one to write e.accept decides the result the multicaster copies back.
        /// </summary>
        internal void RaiseOnOnAcceptClient(object sender, IvcproMediaGateEvents_OnAcceptClientEvent e)
        {
            if (IvcproMediaGateEvents_Event_OnAcceptClient != null) IvcproMediaGateEvents_Event_OnAcceptClient(sender, e);
        }

    }
    /// <summary>
    /// Every handler gets a sender plus a typed args object rather than the COM callback's raw
    /// parameters.
    /// </summary>
    public delegate void IvcproMediaGateEvents_OnReceiveTextEventHandler(object sender, IvcproMediaGateEvents_OnReceiveTextEvent e);
    public delegate void IvcproMediaGateEvents_OnClientConnectEventHandler(object sender, IvcproMediaGateEvents_OnClientConnectEvent e);
    public delegate void IvcproMediaGateEvents_OnClientDisconnectEventHandler(object sender, IvcproMediaGateEvents_OnClientDisconnectEvent e);
    public delegate void IvcproMediaGateEvents_OnAcceptClientEventHandler(object sender, IvcproMediaGateEvents_OnAcceptClientEvent e);
    /// <summary>
    /// A plain class with public fields, not an EventArgs subclass, filled once from the COM
    /// callback's connId and text arguments.
    /// </summary>
    public class IvcproMediaGateEvents_OnReceiveTextEvent
    {
        public int connId;

        public string text;

        public IvcproMediaGateEvents_OnReceiveTextEvent(int connId, string text)
        {
            this.connId = connId;
            this.text = text;
        }

    }
    /// <summary>
    /// Carries only the connection id of the client that connected.
    /// </summary>
    public class IvcproMediaGateEvents_OnClientConnectEvent
    {
        public int connId;

        public IvcproMediaGateEvents_OnClientConnectEvent(int connId)
        {
            this.connId = connId;
        }

    }
    /// <summary>
    /// Carries only the connection id of the client that disconnected, which may no longer match
    /// any index in GetClientConnId.
    /// </summary>
    public class IvcproMediaGateEvents_OnClientDisconnectEvent
    {
        public int connId;

        public IvcproMediaGateEvents_OnClientDisconnectEvent(int connId)
        {
            this.connId = connId;
        }

    }
    /// <summary>
    /// Unlike the other args classes, one field here is meant to be written by handlers: accept is
    /// read back after they run.
    /// </summary>
    public class IvcproMediaGateEvents_OnAcceptClientEvent
    {
        public int connId;

        /// <summary>
        /// Starts as the value the COM object passed in; a handler that leaves it alone keeps that
        /// decision.
        /// </summary>
        public bool accept;

        public IvcproMediaGateEvents_OnAcceptClientEvent(int connId, bool accept)
        {
            this.connId = connId;
            this.accept = accept;
        }

    }

    /// <summary>
    ///Handles the Ivcpro COM object's events and raises the corresponding AxHost events
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxvcproMediaGateXEventMulticaster : VCProX.IvcproMediaGateEvents
    {
        /// <summary>
        /// The control whose RaiseOn methods receive every event; set once in the constructor and
        /// never changed.
        /// </summary>
        private AxvcproMediaGateX parent;

        public AxvcproMediaGateXEventMulticaster(AxvcproMediaGateX parent) {
            this.parent = parent;
        }

        /// <summary>
        /// Wraps the two COM arguments in a new args object for each callback, so handlers never
        /// share args between events.
        /// </summary>
        public virtual void OnReceiveText(int connId, string text) {
            IvcproMediaGateEvents_OnReceiveTextEvent e = new IvcproMediaGateEvents_OnReceiveTextEvent(connId, text);
            parent.RaiseOnOnReceiveText(parent, e);
        }

        /// <summary>
        /// Same pattern as OnReceiveText, carrying only the connection id.
        /// </summary>
        public virtual void OnClientConnect(int connId) {
            IvcproMediaGateEvents_OnClientConnectEvent e = new IvcproMediaGateEvents_OnClientConnectEvent(connId);
            parent.RaiseOnOnClientConnect(parent, e);
        }

        public virtual void OnClientDisconnect(int connId) {
            IvcproMediaGateEvents_OnClientDisconnectEvent e = new IvcproMediaGateEvents_OnClientDisconnectEvent(connId);
            parent.RaiseOnOnClientDisconnect(parent, e);
        }

        /// <summary>
        /// accept is a ref parameter, so the COM caller sees whatever value is in it when this
        /// method returns. For example, the COM object passes true, a handler sets e.accept to
        /// false, and false is written back and returned to the caller.
        /// </summary>
        public virtual void OnAcceptClient(int connId, ref bool accept) {
            IvcproMediaGateEvents_OnAcceptClientEvent e = new IvcproMediaGateEvents_OnAcceptClientEvent(connId, accept);
            parent.RaiseOnOnAcceptClient(parent, e);
            // Without this copy a handler's change to e.accept would be lost; with no handlers
            // subscribed, the original value is written back unchanged.
            accept = e.accept;
        }

    }
}
