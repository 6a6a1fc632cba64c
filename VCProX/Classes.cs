/*
 * Declares the COM interop types for six controls. Each control gets an interface carrying
 * CoClassAttribute, so that new on the interface creates the matching class, and a ComImport class
 * whose extern members the runtime forwards to the COM object. Media values cross as VARIANTs
 * (MarshalAs Struct) and text as BSTRs. Classes that move media implement IvcproProvider,
 * IvcproConsumer or both: Read and AddConsumer take an IvcproConsumer, and Write and AddProvider
 * take an IvcproProvider, so one object's provider side can be handed to another's consumer side.
 * Events are extern and come from the source interfaces named in ComSourceInterfacesAttribute.
 */
namespace VCProX {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// CoClassAttribute lets C# code write new vcproIpBroadcastServerX() and get a
    /// vcproIpBroadcastServerXClass. The interface adds no members of its own; it only combines the
    /// dispatch interface and the event interface.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("5197CF1C-D09D-42E6-9CF7-582A05ED9F65")]
    [CoClassAttribute(typeof(vcproIpBroadcastServerXClass))]
    public interface vcproIpBroadcastServerX : IvcproIpBroadcastServerX, IvcproBaseEvents_Event {
    }
    
    /// <summary>
    /// ComSourceInterfacesAttribute takes a null-separated list that ends in a double null, and
    /// here it names a single source interface. The TypeLibTypeFlags mark the class creatable,
    /// licensed and a control. No GetData or Read is declared, so data enters this class only
    /// through SetData or through Write from a provider.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("A46A6925-C693-47E0-BA6C-1FDDB4AC8656")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [ComSourceInterfacesAttribute("VCProX.IvcproBaseEvents\0\0")]
    public class vcproIpBroadcastServerXClass : IvcproIpBroadcastServerX, vcproIpBroadcastServerX, IvcproBaseEvents_Event, IvcproConsumer {
        
        /// <summary>
        /// Marked In only, so although Value is passed by reference, the marshaler copies the
        /// VARIANT to the object and not back to the caller.
        /// </summary>
        [DispIdAttribute(206)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetData([In(), MarshalAs(UnmanagedType.Struct)]ref object Value);
        
        /// <summary>
        /// The members from here through RemoveProvider have no DispIdAttribute on the class. This
        /// class implements only IvcproConsumer of the two data interfaces, so this public
        /// GetInstanceId serves that interface.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetInstanceId();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetInternalObject();
        
        /// <summary>
        /// Provider tells the consumer who is sending. Data is In only, so the consumer gets a copy
        /// and cannot return a changed value through it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Write([In(), MarshalAs(UnmanagedType.Interface)]IvcproProvider Provider, [In(), MarshalAs(UnmanagedType.Struct)]ref object Data);
        
        /// <summary>
        /// AddProvider and RemoveProvider each take the provider as a COM interface pointer, so the
        /// object passed must implement IvcproProvider.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AddProvider([In(), MarshalAs(UnmanagedType.Interface)]IvcproProvider Provider);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveProvider([In(), MarshalAs(UnmanagedType.Interface)]IvcproProvider Provider);
        
        /// <summary>
        /// Each accessor carries its own InternalCall, so a read and a write are separate calls
        /// into the COM object.
        /// </summary>
        [DispIdAttribute(201)]
        public virtual extern bool Active { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        [DispIdAttribute(202)]
        public virtual extern bool AutoActivate { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// DumpInput and DumpOutput are strings, marshaled as BSTRs by default in COM interop.
        /// </summary>
        [DispIdAttribute(203)]
        public virtual extern string DumpInput { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        [DispIdAttribute(204)]
        public virtual extern string DumpOutput { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        [DispIdAttribute(205)]
        public virtual extern bool IsFormatProvider { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// Port is a string rather than an int, so any numeric form is up to the control.
        /// </summary>
        [DispIdAttribute(207)]
        public virtual extern string Port { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// DataSizeIn and DataSizeOut declare only a getter, so they cannot be set through this
        /// class.
        /// </summary>
        [DispIdAttribute(208)]
        public virtual extern int DataSizeIn { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; }
        
        [DispIdAttribute(209)]
        public virtual extern int DataSizeOut { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// A read-write bool whose accessors both call into the COM object.
        /// </summary>
        [DispIdAttribute(210)]
        public virtual extern bool SyncEvents { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// A string property, carried as a BSTR like Port.
        /// </summary>
        [DispIdAttribute(211)]
        public virtual extern string BindTo { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// An extern event: adding or removing a handler goes through the COM event support for
        /// IvcproBaseEvents, not a managed delegate field.
        /// </summary>
        public virtual extern event IvcproBaseEvents_OnDataAvailableEventHandler OnDataAvailable;
    }
    
    /// <summary>
    /// Lets new vcproIpClientX() create a vcproIpClientXClass, which exposes the client dispatch
    /// interface together with its event interface.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("A4F7EA27-6520-4933-A035-167675AD0890")]
    [CoClassAttribute(typeof(vcproIpClientXClass))]
    public interface vcproIpClientX : IvcproIpClientX, IvcproIpClientEvents_Event {
    }
    
    /// <summary>
    /// Implements both IvcproConsumer and IvcproProvider, so data can be pushed in with Write or
    /// SetData and pulled out with Read or GetData. Its events come from IvcproIpClientEvents.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("C684787E-EF9C-461C-B77F-81EE6D52E318")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [ComSourceInterfacesAttribute("VCProX.IvcproIpClientEvents\0\0")]
    public class vcproIpClientXClass : IvcproIpClientX, vcproIpClientX, IvcproIpClientEvents_Event, IvcproConsumer, IvcproProvider {
        
        /// <summary>
        /// The returned VARIANT becomes an object whose runtime type is set by the control, so
        /// callers test it before use.
        /// </summary>
        [DispIdAttribute(209)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern object GetData();
        
        /// <summary>
        /// As in the broadcast server, Value is In only, and the caller's variable is not updated
        /// by the call.
        /// </summary>
        [DispIdAttribute(210)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetData([In(), MarshalAs(UnmanagedType.Struct)]ref object Value);
        
        /// <summary>
        /// Takes only the text. The server classes' SendText also takes a ConnId, because a server
        /// has many connections.
        /// </summary>
        [DispIdAttribute(214)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SendText([In(), MarshalAs(UnmanagedType.BStr)]string Text);
        
        /// <summary>
        /// This public GetInstanceId and GetInternalObject serve IvcproConsumer. The explicit
        /// IvcproProvider versions below give the provider interface separate slots, because both
        /// interfaces declare members with these names.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetInstanceId();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetInternalObject();
        
        /// <summary>
        /// Consumer-side entry: Data is In only, so the provider passed in cannot receive a changed
        /// value back through it.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Write([In(), MarshalAs(UnmanagedType.Interface)]IvcproProvider Provider, [In(), MarshalAs(UnmanagedType.Struct)]ref object Data);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AddProvider([In(), MarshalAs(UnmanagedType.Interface)]IvcproProvider Provider);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveProvider([In(), MarshalAs(UnmanagedType.Interface)]IvcproProvider Provider);
        
        /// <summary>
        /// An explicit implementation, reachable only through an IvcproProvider reference, not
        /// through the class or vcproIpClientX.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern int IvcproProvider.GetInstanceId();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern int IvcproProvider.GetInternalObject();
        
        /// <summary>
        /// Data is both In and Out, so the VARIANT passed in may be replaced by what this object
        /// returns. Consumer identifies the reader.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Read([In(), MarshalAs(UnmanagedType.Interface)]IvcproConsumer Consumer, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object Data);
        
        /// <summary>
        /// AddConsumer and RemoveConsumer are the provider-side counterparts of AddProvider and
        /// RemoveProvider.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AddConsumer([In(), MarshalAs(UnmanagedType.Interface)]IvcproConsumer Consumer);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveConsumer([In(), MarshalAs(UnmanagedType.Interface)]IvcproConsumer Consumer);
        
        /// <summary>
        /// Host and Port are both strings, set separately before the connection is used.
        /// </summary>
        [DispIdAttribute(201)]
        public virtual extern string Host { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        [DispIdAttribute(202)]
        public virtual extern string Port { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// Proto takes the unaProtoType enum, and the marshaler passes it as its underlying
        /// integer.
        /// </summary>
        [DispIdAttribute(203)]
        public virtual extern unaProtoType Proto { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        [DispIdAttribute(204)]
        public virtual extern bool Active { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        [DispIdAttribute(205)]
        public virtual extern bool AutoActivate { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        [DispIdAttribute(206)]
        public virtual extern string DumpInput { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        [DispIdAttribute(207)]
        public virtual extern string DumpOutput { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        [DispIdAttribute(208)]
        public virtual extern bool IsFormatProvider { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        [DispIdAttribute(211)]
        public virtual extern int DataSizeIn { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; }
        
        [DispIdAttribute(212)]
        public virtual extern int DataSizeOut { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; }
        
        [DispIdAttribute(213)]
        public virtual extern bool SyncEvents { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// BytesReceived and BytesSent are read-only ints, so they cannot be reset through this
        /// class.
        /// </summary>
        [DispIdAttribute(215)]
        public virtual extern int BytesReceived { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; }
        
        [DispIdAttribute(216)]
        public virtual extern int BytesSent { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; }
        
        [DispIdAttribute(217)]
        public virtual extern string BindTo { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// StreamingMode and the two byte-order properties take enums declared elsewhere in VCProX.
        /// </summary>
        [DispIdAttribute(218)]
        public virtual extern unaStreamingMode StreamingMode { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// Input and output byte order are separate properties, so each direction can be set
        /// independently.
        /// </summary>
        [DispIdAttribute(219)]
        public virtual extern unaStreamByteOrder StreamByteOrderInput { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        [DispIdAttribute(220)]
        public virtual extern unaStreamByteOrder StreamByteOrderOutput { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// OnDataAvailable, OnReceiveText, OnConnect and OnDisconnect are all extern, wired to
        /// IvcproIpClientEvents through ComSourceInterfacesAttribute.
        /// </summary>
        public virtual extern event IvcproIpClientEvents_OnDataAvailableEventHandler OnDataAvailable;
        
        public virtual extern event IvcproIpClientEvents_OnReceiveTextEventHandler OnReceiveText;
        
        public virtual extern event IvcproIpClientEvents_OnConnectEventHandler OnConnect;
        
        public virtual extern event IvcproIpClientEvents_OnDisconnectEventHandler OnDisconnect;
    }
    
    /// <summary>
    /// Lets new vcproIpServerX() create a vcproIpServerXClass, which exposes the server dispatch
    /// interface and its event interface.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("1980463B-94B4-4805-BBA7-8ECEA83A7DB1")]
    [CoClassAttribute(typeof(vcproIpServerXClass))]
    public interface vcproIpServerX : IvcproIpServerX, IvcproIpServerEvents_Event {
    }
    
    /// <summary>
    /// Implements both data directions like the client, and adds members that address individual
    /// connections by ConnId.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("81DD840A-4882-4B85-89E0-438AD8BB2DD0")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [ComSourceInterfacesAttribute("VCProX.IvcproIpServerEvents\0\0")]
    public class vcproIpServerXClass : IvcproIpServerX, vcproIpServerX, IvcproIpServerEvents_Event, IvcproConsumer, IvcproProvider {
        
        [DispIdAttribute(209)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern object GetData();
        
        [DispIdAttribute(210)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetData([In(), MarshalAs(UnmanagedType.Struct)]ref object Value);
        
        /// <summary>
        /// Unlike the client's SendText, this one names the target connection with ConnId.
        /// </summary>
        [DispIdAttribute(215)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SendText([In()] int ConnId, [In(), MarshalAs(UnmanagedType.BStr)]string Text);
        
        /// <summary>
        /// Takes a ClientIndex rather than a ConnId and returns an int, while SendText,
        /// GetClientParam and DisconnectClient all take a ConnId.
        /// </summary>
        [DispIdAttribute(216)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetClientConnId([In()] int ClientIndex);
        
        /// <summary>
        /// Returns a BSTR for the parameter chosen by the vcClientParam enum, so every kind of
        /// parameter arrives as text.
        /// </summary>
        [DispIdAttribute(217)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern string GetClientParam([In()] int ConnId, [In()] vcClientParam ParamType);
        
        /// <summary>
        /// Takes only the ConnId, and nothing comes back to report the result.
        /// </summary>
        [DispIdAttribute(220)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void DisconnectClient([In()] int ConnId);
        
        /// <summary>
        /// This public GetInstanceId serves IvcproConsumer, and the explicit IvcproProvider one
        /// below has its own slot.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetInstanceId();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetInternalObject();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Write([In(), MarshalAs(UnmanagedType.Interface)]IvcproProvider Provider, [In(), MarshalAs(UnmanagedType.Struct)]ref object Data);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AddProvider([In(), MarshalAs(UnmanagedType.Interface)]IvcproProvider Provider);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveProvider([In(), MarshalAs(UnmanagedType.Interface)]IvcproProvider Provider);
        
        /// <summary>
        /// Reachable only through an IvcproProvider reference.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern int IvcproProvider.GetInstanceId();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern int IvcproProvider.GetInternalObject();
        
        /// <summary>
        /// Data is In and Out, as in the client's Read.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Read([In(), MarshalAs(UnmanagedType.Interface)]IvcproConsumer Consumer, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object Data);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AddConsumer([In(), MarshalAs(UnmanagedType.Interface)]IvcproConsumer Consumer);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveConsumer([In(), MarshalAs(UnmanagedType.Interface)]IvcproConsumer Consumer);
        
        /// <summary>
        /// Five extern events. OnAcceptClient and OnClientConnect are separate events, and both are
        /// wired through IvcproIpServerEvents.
        /// </summary>
        public virtual extern event IvcproIpServerEvents_OnDataAvailableEventHandler OnDataAvailable;
        
        public virtual extern event IvcproIpServerEvents_OnReceiveTextEventHandler OnReceiveText;
        
        public virtual extern event IvcproIpServerEvents_OnClientConnectEventHandler OnClientConnect;
        
        public virtual extern event IvcproIpServerEvents_OnClientDisconnectEventHandler OnClientDisconnect;
        
        public virtual extern event IvcproIpServerEvents_OnAcceptClientEventHandler OnAcceptClient;
    }
    
    /// <summary>
    /// Lets new vcproMediaGateX() create a vcproMediaGateXClass.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("9FABB08C-2487-4BD7-95FB-CE23552F3222")]
    [CoClassAttribute(typeof(vcproMediaGateXClass))]
    public interface vcproMediaGateX : IvcproMediaGateX, IvcproMediaGateEvents_Event {
    }
    
    /// <summary>
    /// Implements neither IvcproProvider nor IvcproConsumer and declares no OnDataAvailable, so it
    /// cannot be chained with the other classes here. It combines a Connect/Disconnect client side
    /// with server members such as ClientCount and DisconnectClient.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("B1185CF4-F470-49F6-B4B6-B6E55D2C960A")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [ComSourceInterfacesAttribute("VCProX.IvcproMediaGateEvents\0\0")]
    public class vcproMediaGateXClass : IvcproMediaGateX, vcproMediaGateX, IvcproMediaGateEvents_Event {
        
        /// <summary>
        /// Connect takes only Host. Port and Proto are separate properties.
        /// </summary>
        [DispIdAttribute(209)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Connect([In(), MarshalAs(UnmanagedType.BStr)]string Host);
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [DispIdAttribute(210)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Disconnect();
        
        /// <summary>
        /// Like the IP server's SendText, it takes a ConnId and the text.
        /// </summary>
        [DispIdAttribute(211)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SendText([In()] int ConnId, [In(), MarshalAs(UnmanagedType.BStr)]string Text);
        
        /// <summary>
        /// VolumeIn chooses the direction and Channel the channel. Both are passed as given.
        /// </summary>
        [DispIdAttribute(220)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetVolume([In()] bool VolumeIn, [In()] int Channel);
        
        /// <summary>
        /// GetInternalActive and SetInternalActive take a vcMediaGateInternal value to choose which
        /// internal part is queried or switched.
        /// </summary>
        [DispIdAttribute(224)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool GetInternalActive([In()] vcMediaGateInternal Internal);
        
        [DispIdAttribute(225)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetInternalActive([In()] vcMediaGateInternal Internal, [In()] bool Active);
        
        /// <summary>
        /// Takes only the ConnId, like the IP server's DisconnectClient.
        /// </summary>
        [DispIdAttribute(228)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void DisconnectClient([In()] int ConnId);
        
        /// <summary>
        /// FormatChoose returns a bool, FormatChooseStr returns a BSTR, and FormatSetStr accepts a
        /// format as a string.
        /// </summary>
        [DispIdAttribute(229)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool FormatChoose([In(), MarshalAs(UnmanagedType.BStr)]string Title, [In()] int Handle);
        
        /// <summary>
        /// Takes a ClientIndex, while GetClientParam, SendText and DisconnectClient take a ConnId.
        /// </summary>
        [DispIdAttribute(230)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetClientConnId([In()] int ClientIndex);
        
        /// <summary>
        /// Returns the chosen client parameter as a BSTR.
        /// </summary>
        [DispIdAttribute(231)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern string GetClientParam([In()] int ConnId, [In()] vcClientParam ParamType);
        
        [DispIdAttribute(236)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern string FormatChooseStr([In(), MarshalAs(UnmanagedType.BStr)]string Title, [In()] int Handle);
        
        [DispIdAttribute(237)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool FormatSetStr([In(), MarshalAs(UnmanagedType.BStr)]string Format);
        
        /// <summary>
        /// Read-write, with both accessors calling into the COM object.
        /// </summary>
        [DispIdAttribute(201)]
        public virtual extern bool Active { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// DeviceId, FormatTag and the three Pcm properties are separate ints, and setting one does
        /// not change the others in this class.
        /// </summary>
        [DispIdAttribute(202)]
        public virtual extern int DeviceId { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        [DispIdAttribute(203)]
        public virtual extern int FormatTag { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// A string property, as in the IP classes.
        /// </summary>
        [DispIdAttribute(204)]
        public virtual extern string Port { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// Takes the unaProtoType enum.
        /// </summary>
        [DispIdAttribute(205)]
        public virtual extern unaProtoType Proto { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        [DispIdAttribute(206)]
        public virtual extern int PcmBitsPerSample { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        [DispIdAttribute(207)]
        public virtual extern int PcmNumChannels { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        [DispIdAttribute(208)]
        public virtual extern int PcmSamplesPerSec { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// IsServerActive and IsClientActive are read-only, so they report the server and client
        /// sides but cannot switch them.
        /// </summary>
        [DispIdAttribute(212)]
        public virtual extern bool IsServerActive { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; }
        
        [DispIdAttribute(213)]
        public virtual extern bool IsClientActive { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// ClientCount is read-only, and MaxClients is read-write.
        /// </summary>
        [DispIdAttribute(214)]
        public virtual extern int ClientCount { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; }
        
        [DispIdAttribute(215)]
        public virtual extern int MaxClients { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// EnableRecording and EnablePlayback are independent bools.
        /// </summary>
        [DispIdAttribute(216)]
        public virtual extern bool EnableRecording { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        [DispIdAttribute(217)]
        public virtual extern bool EnablePlayback { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// DataSizeIn and DataSizeOut are read-only.
        /// </summary>
        [DispIdAttribute(218)]
        public virtual extern int DataSizeIn { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; }
        
        [DispIdAttribute(219)]
        public virtual extern int DataSizeOut { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; }
        
        [DispIdAttribute(221)]
        public virtual extern bool SyncEvents { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// MinActiveTime and MinVolumeLevel are plain ints with no range declared.
        /// </summary>
        [DispIdAttribute(222)]
        public virtual extern int MinActiveTime { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        [DispIdAttribute(223)]
        public virtual extern int MinVolumeLevel { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// BytesReceived and BytesSent are read-only, like the client's counters.
        /// </summary>
        [DispIdAttribute(226)]
        public virtual extern int BytesReceived { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; }
        
        [DispIdAttribute(227)]
        public virtual extern int BytesSent { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// A string property.
        /// </summary>
        [DispIdAttribute(232)]
        public virtual extern string BindTo { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// ConversationSaveToFile and ConversationFileName are set separately. Nothing here ties
        /// one to the other.
        /// </summary>
        [DispIdAttribute(233)]
        public virtual extern bool ConversationSaveToFile { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        [DispIdAttribute(234)]
        public virtual extern string ConversationFileName { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// A read-write int.
        /// </summary>
        [DispIdAttribute(235)]
        public virtual extern int OverNum { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// Takes the unaSilenceDetectionMode enum.
        /// </summary>
        [DispIdAttribute(238)]
        public virtual extern unaSilenceDetectionMode SilenceDetectionMode { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        /// <summary>
        /// Four extern events from IvcproMediaGateEvents. There is no data event.
        /// </summary>
        public virtual extern event IvcproMediaGateEvents_OnReceiveTextEventHandler OnReceiveText;
        
        public virtual extern event IvcproMediaGateEvents_OnClientConnectEventHandler OnClientConnect;
        
        public virtual extern event IvcproMediaGateEvents_OnClientDisconnectEventHandler OnClientDisconnect;
        
        public virtual extern event IvcproMediaGateEvents_OnAcceptClientEventHandler OnAcceptClient;
    }
    
    /// <summary>
    /// The only coclass interface here that combines no event interface, since the class has no
    /// events.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("A7B29AEF-49B4-40F5-A50A-8D9755B5C918")]
    [CoClassAttribute(typeof(vcproVolumeControlXClass))]
    public interface vcproVolumeControlX : IvcproVolumeControlX {
    }
    
    /// <summary>
    /// No ComSourceInterfacesAttribute and no events. Besides IvcproVolumeControlX it implements
    /// IvcproVolumeControl2X.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("49DCE2E5-CAE3-4EF5-8236-EDDADE8E1188")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    public class vcproVolumeControlXClass : IvcproVolumeControlX, vcproVolumeControlX, IvcproVolumeControl2X {
        
        /// <summary>
        /// GetRecVolume and SetRecVolume carry an int value with no range declared in this class.
        /// </summary>
        [DispIdAttribute(203)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetRecVolume();
        
        [DispIdAttribute(204)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetRecVolume([In()] int Value);
        
        /// <summary>
        /// GetPlayVolume and SetPlayVolume take a vcPlayDest, so each destination is read or set
        /// separately.
        /// </summary>
        [DispIdAttribute(205)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetPlayVolume([In()] vcPlayDest PlayDest);
        
        [DispIdAttribute(206)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetPlayVolume([In()] vcPlayDest PlayDest, [In()] int Value);
        
        /// <summary>
        /// These members have no DispIdAttribute on the class. SelectMixer takes an int mixer index
        /// and returns a bool.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetMixerCount();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool SelectMixer([In()] int iMixer);
        
        /// <summary>
        /// Takes no index and returns a BSTR for the mixer the object refers to.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern string GetMixerName();
        
        /// <summary>
        /// The line-level members take an iLine index.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetLineCount();
        
        /// <summary>
        /// ShortName chooses between two forms of the name.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern string GetLineName([In()] int iLine, [In()] bool ShortName);
        
        /// <summary>
        /// Takes a bool IsOut and returns an int line index.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetLineIndex([In()] bool IsOut);
        
        /// <summary>
        /// Gives the connection count for one line. The members below pair that iLine with an
        /// iConn.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetLineConnectionCount([In()] int iLine);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern string GetLineConnectionName([In()] int iLine, [In()] int iConn, [In()] bool ShortName);
        
        /// <summary>
        /// GetLineConnectionType maps an iLine and iConn to an int type, and
        /// GetLineConnectionByType maps an iLine and a type back to an int.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetLineConnectionType([In()] int iLine, [In()] int iConn);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetLineConnectionByType([In()] int iLine, [In()] int iType);
        
        /// <summary>
        /// GetVolumeControlId, GetVolume and SetVolume all address a connection by iLine and iConn.
        /// SetVolume returns a bool.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetVolumeControlId([In()] int iLine, [In()] int iConn);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetVolume([In()] int iLine, [In()] int iConn);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool SetVolume([In()] int iLine, [In()] int iConn, [In()] int Value);
        
        /// <summary>
        /// The mute members use the same iLine and iConn addressing. MuteConnection sets the state
        /// from DoMute and returns a bool.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetMuteControlId([In()] int iLine, [In()] int iConn);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool IsMutedConnection([In()] int iLine, [In()] int iConn);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool MuteConnection([In()] int iLine, [In()] int iConn, [In()] bool DoMute);
        
        /// <summary>
        /// GetRecSource returns an int, and SetRecSource takes an iConn plus EnsureNotMuted. The
        /// RecSource property below uses the vcRecSource enum instead.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetRecSource();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool SetRecSource([In()] int iConn, [In()] bool EnsureNotMuted);
        
        /// <summary>
        /// Both DeviceId and RecSource are read-write.
        /// </summary>
        [DispIdAttribute(201)]
        public virtual extern int DeviceId { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
        
        [DispIdAttribute(202)]
        public virtual extern vcRecSource RecSource { [MethodImplAttribute(MethodImplOptions.InternalCall)] get; [MethodImplAttribute(MethodImplOptions.InternalCall)] set; }
    }
    
    /// <summary>
    /// Lets new vcproWaveCodecDeviceX() create a vcproWaveCodecDeviceXClass.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("E1061F42-5A2A-434C-93D0-1C2F85F8856B")]
    [CoClassAttribute(typeof(vcproWaveCodecDeviceXClass))]
    public interface vcproWaveCodecDeviceX : IvcproWaveCodecDeviceX, IvcproBaseEvents_Event {
    }
    
    /// <summary>
    /// Implements both IvcproProvider and IvcproConsumer. Here the public GetInstanceId serves the
    /// provider side, and IvcproConsumer gets the explicit one.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("7916E1AF-11DC-45F0-9D8E-B973B495A62A")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [ComSourceInterfacesAttribute("VCProX.IvcproBaseEvents\0\0")]
    public class vcproWaveCodecDeviceXClass : IvcproWaveCodecDeviceX, vcproWaveCodecDeviceX, IvcproBaseEvents_Event, IvcproProvider, IvcproConsumer {
        
        /// <summary>
        /// Returns a VARIANT as an object, and the control decides its runtime type.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispIdAttribute(201)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern object GetData();
        
        /// <summary>
        /// Value is In only, so the caller's variable is not updated.
        /// </summary>
        [DispIdAttribute(202)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetData([In(), MarshalAs(UnmanagedType.Struct)]ref object Value);
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [DispIdAttribute(206)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Flush();
        
        /// <summary>
        /// Channel is passed as given.
        /// </summary>
        [DispIdAttribute(215)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetVolume([In()] int Channel);
        
        /// <summary>
        /// FormatChoose returns a bool, FormatChooseStr a BSTR, and FormatSetStr takes a string,
        /// matching the media gate's set.
        /// </summary>
        [DispIdAttribute(222)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool FormatChoose([In(), MarshalAs(UnmanagedType.BStr)]string Title, [In()] int Handle);
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispIdAttribute(223)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern string FormatChooseStr([In(), MarshalAs(UnmanagedType.BStr)]string Title, [In()] int Handle);
        
        [DispIdAttribute(224)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool FormatSetStr([In(), MarshalAs(UnmanagedType.BStr)]string Format);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetInstanceId();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetInternalObject();
        
        /// <summary>
        /// Data is In and Out, so the caller's VARIANT may be replaced.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Read([In(), MarshalAs(UnmanagedType.Interface)]IvcproConsumer Consumer, [In()] [Out()] [MarshalAs(UnmanagedType.Struct)] ref object Data);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AddConsumer([In(), MarshalAs(UnmanagedType.Interface)]IvcproConsumer Consumer);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveConsumer([In(), MarshalAs(UnmanagedType.Interface)]IvcproConsumer Consumer);
        
        /// <summary>
        /// Explicit IvcproConsumer implementations, reachable only through an IvcproConsumer
        /// reference.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern int IvcproConsumer.GetInstanceId();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        extern int IvcproConsumer.GetInternalObject();
        
        /// <summary>
        /// Data is In only, as in the other classes' Write.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void Write([In(), MarshalAs(UnmanagedType.Interface)]IvcproProvider Provider, [In(), MarshalAs(UnmanagedType.Struct)]ref object Data);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void AddProvider([In(), MarshalAs(UnmanagedType.Interface)]IvcproProvider Provider);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveProvider([In(), MarshalAs(UnmanagedType.Interface)]IvcproProvider Provider);
        
        /// <summary>
        /// The only event, wired through IvcproBaseEvents as in the broadcast server.
        /// </summary>
        public virtual extern event IvcproBaseEvents_OnDataAvailableEventHandler OnDataAvailable;
    }
}
