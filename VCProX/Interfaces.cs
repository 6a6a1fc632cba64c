namespace VCProX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Object representing an audio consumer.
    /// </summary>
    [ComImport, TypeLibType(0x1040), Guid("8952a24b-04d2-4bae-a2e2-5372ab8177e5")]
    public interface IvcproConsumer : IvcproBase
    {
        /// <summary>
        /// Returns the ID of the instance.
        /// </summary>
        /// <returns>
        /// The instance ID. Every VoiceComPro object has an instance ID that counts up with every object. Even objects that are already destroyed so that the highest value is the last created object. C++: LONG, C#: int.
        /// </returns>
        [DispId(0xc9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetInstanceId();
        /// <summary>
        /// Returns the pointer to the internal C++ audio object.
        /// </summary>
        /// <returns>
        /// The pointer. The pointer is a 32-bit value. C++: LONG, C#: int.
        /// </returns>
        [DispId(0xca)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetInternalObject();
        /// <summary>
        /// Write audio data into the consumer object.
        /// </summary>
        /// <param name="Provider">
        /// The provider object. C++: IvcproProvider*, C#: IvcproProvider.
        /// </param>
        /// <param name="Data">
        /// Audio data. C++: LPDISPATCH, C#: object.
        /// </param>
        [DispId(0x12d)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Write([In, MarshalAs(UnmanagedType.Interface)] IvcproProvider Provider, [In, MarshalAs(UnmanagedType.Struct)] ref object Data);
        /// <summary>
        /// Add a provider object that supplies data to this consumer.
        /// </summary>
        /// <param name="Provider">
        /// The provider to add. C++: IvcproProvider*, C#: IvcproProvider.
        /// </param>
        [DispId(0x12e)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddProvider([In, MarshalAs(UnmanagedType.Interface)] IvcproProvider Provider);
        /// <summary>
        /// Removes a provider object from this consumer.
        /// </summary>
        /// <param name="Provider">
        /// The provider to remove. C++: IvcproProvider*, C#: IvcproProvider.
        /// </param>
        [DispId(0x12f)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveProvider([In, MarshalAs(UnmanagedType.Interface)] IvcproProvider Provider);
    }

    [ComImport, TypeLibType(0x1040), Guid("87ACC0F2-1FAD-41E3-9100-688F9144765F")]
    public interface IvcproDisplayBandsX
    {
        [DispId(0xc9)]
        bool Active { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xca)]
        int Interval { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xcb)]
        int Channel { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xcc)]
        int BandGap { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xcd)]
        int BandWidth { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xce)]
        int Steps { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xcf)]
        uint BandColorLow { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xd0)]
        uint BandColorMed { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xd1)]
        uint BandColorTop { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(210)]
        uint Color { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// Object representing an equalizer.
    /// </summary>
    [ComImport, TypeLibType(0x1040), Guid("d5997426-7c66-4a5d-8314-abb9f6c3d61d")]
    public interface IvcproEqualizerX
    {
        /// <summary>
        /// Returns an Array object containing the current equalizer object state (all parameters packed into a array).
        /// </summary>
        /// <returns>
        /// An array object. C++: LPDISPATCH, C#: object.
        /// </returns>
        [DispId(0xd3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetData();
        /// <summary>
        /// Sets the equalizer parameters to the values encoded in the object supplied in Array.
        /// </summary>
        /// <param name="Value">
        /// The Array object containing the equalizer parameters. C++: VARIANT, C#: object.
        /// </param>
        [DispId(0xd4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetData([In, MarshalAs(UnmanagedType.Struct)] ref object Value);
        /// <summary>
        /// Returns the gain value for the specified channel and frequency band index.
        /// </summary>
        /// <param name="Index">
        /// The 0-based index of the band to return the value for. C++: LONG, C#: int.
        /// </param>
        /// <returns>
        /// The equalizer gain (dB) value. C++: FLOAT, C#: float.
        /// </returns>
        [DispId(0xd8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        float GetGain([In] int Index);
        /// <summary>
        /// Sets the gain value for the specified channel and frequency band index.
        /// </summary>
        /// <param name="Index">
        /// The 0-based index of the band to set the value for. C++: LONG, C#: int.
        /// </param>
        /// <param name="Value">
        /// The gain value. C++: FLOAT, C#: float.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xd9)]
        void SetGain([In] int Index, [In] float Value);
        /// <summary>
        /// Returns the frequency value for the specified channel and frequency band index.
        /// </summary>
        /// <param name="Index">
        /// The 0-based index of the band to return the value for. C++: LONG, C#: int.
        /// </param>
        /// <returns>
        /// The frequency value in Hertz. C++: FLOAT, C#: float.
        /// </returns>
        [DispId(0xdb)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        float GetFrequency([In] int Index);
        /// <summary>
        /// Sets the frequency value for the specified channel and frequency band index.
        /// </summary>
        /// <param name="Index">
        /// The 0-based index of the band to set the value for. C++: LONG, C#: int.
        /// </param>
        /// <param name="Value">
        /// The frequency value in Hertz. C++: FLOAT, C#: float.
        /// </param>
        [DispId(220)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFrequency([In] int Index, [In] float Value);
        /// <summary>
        /// Flushes internal equalizer data queues.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0xdd)]
        void Flush();
    }

    /// <summary>
    /// Object representing an IP broadcast client.
    /// </summary>
    [ComImport, TypeLibType(0x1040), Guid("85d31f21-26a0-4483-baca-d48340fd68ab")]
    public interface IvcproIpBroadcastClientX
    {
        /// <summary>
        /// Returns an Array object containing the current broadcast object state (all parameters packed into a array).
        /// </summary>
        /// <returns>
        /// An array object. C++: LPDISPATCH, C#: object.
        /// </returns>
        [DispId(0xce)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetData();

        [DispId(0xc9)]
        bool Active { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xca)]
        bool AutoActivate { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xcb)]
        string DumpInput { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xcc)]
        string DumpOutput { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xcd)]
        bool IsFormatProvider { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xcf)]
        string Port { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xd0)]
        int DataSizeIn { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0xd1)]
        int DataSizeOut { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(210)]
        bool SyncEvents { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xd3)]
        string BindTo { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// Object representing an IP broadcast server.
    /// </summary>
    [ComImport, TypeLibType(0x1040), Guid("5197cf1c-d09d-42e6-9cf7-582a05ed9f65")]
    public interface IvcproIpBroadcastServerX
    {
        /// <summary>
        /// Sets the broadcast parameters to the values encoded in the object supplied in Array.
        /// </summary>
        /// <param name="Value">
        /// The Array object containing the broadcast parameters. C++: VARIANT, C#: object.
        /// </param>
        [DispId(0xce)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetData([In, MarshalAs(UnmanagedType.Struct)] ref object Value);

        [DispId(0xc9)]
        bool Active { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xca)]
        bool AutoActivate { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xcb)]
        string DumpInput { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xcc)]
        string DumpOutput { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xcd)]
        bool IsFormatProvider { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xcf)]
        string Port { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xd0)]
        int DataSizeIn { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0xd1)]
        int DataSizeOut { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(210)]
        bool SyncEvents { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xd3)]
        string BindTo { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// Object representing an IP client.
    /// </summary>
    [ComImport, Guid("a34f8190-c6e3-4017-a094-af7abdb00a71"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(0x1000)]
    public interface IvcproIpClientEvents
    {
        /// <summary>
        /// Raised when data from the provider audio object is available.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
        void OnDataAvailable();
        /// <summary>
        /// Raised when a text message was received from another client.
        /// </summary>
        /// <param name="ConnId">
        /// The connection ID of the client that sent the text message. C++: LONG, C#: int.
        /// </param>
        /// <param name="Text">
        /// The text. C++: BSTR, C#: string.
        /// </param>
        [DispId(0xca)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnReceiveText([In] int ConnId, [In, MarshalAs(UnmanagedType.BStr)] string Text);
        /// <summary>
        /// Raised when a connection succeeds.
        /// </summary>
        [DispId(0xcb)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnConnect();
        /// <summary>
        /// Raised when a connection terminates.
        /// </summary>
        [DispId(0xcc)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDisconnect();
    }

    [ComEventInterface(typeof(IvcproIpClientEvents), typeof(IvcproIpClientEvents_EventProvider))]
    public interface IvcproIpClientEvents_Event
    {
        event IvcproIpClientEvents_OnDataAvailableEventHandler OnDataAvailable;
        event IvcproIpClientEvents_OnReceiveTextEventHandler OnReceiveText;
        event IvcproIpClientEvents_OnConnectEventHandler OnConnect;
        event IvcproIpClientEvents_OnDisconnectEventHandler OnDisconnect;
    }

    /// <summary>
    /// Raised when a connection succeeds.
    /// </summary>
    [ComVisible(false)]
    public delegate void IvcproIpClientEvents_OnConnectEventHandler();

    /// <summary>
    /// Raised when data from the provider audio object is available.
    /// </summary>
    [ComVisible(false)]
    public delegate void IvcproIpClientEvents_OnDataAvailableEventHandler();

    /// <summary>
    /// Raised when a connection terminates.
    /// </summary>
    [ComVisible(false)]
    public delegate void IvcproIpClientEvents_OnDisconnectEventHandler();

    /// <summary>
    /// Raised when a text message was received from another client.
    /// </summary>
    [ComVisible(false)]
    public delegate void IvcproIpClientEvents_OnReceiveTextEventHandler([In] int ConnId, [In, MarshalAs(UnmanagedType.BStr)] string Text);

    /// <summary>
    /// Object representing an IP client.
    /// </summary>
    [ComImport, TypeLibType(0x1040), Guid("a4f7ea27-6520-4933-a035-167675ad0890")]
    public interface IvcproIpClientX
    {
        /// <summary>
        /// Returns an Array object containing the current client object state (all parameters packed into a array). The interface IvcproIpClientX defines functions that read and write parameter values.
        /// </summary>
        /// <returns>
        /// An array object. C++: LPDISPATCH, C#: object.
        /// </returns>
        [DispId(0xd1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetData();
        /// <summary>
        /// Sets the client parameters to the values encoded in the object supplied in Array.
        /// </summary>
        /// <param name="Value">
        /// The Array object containing the client parameters. C++: VARIANT, C#: object.
        /// </param>
        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetData([In, MarshalAs(UnmanagedType.Struct)] ref object Value);
        /// <summary>
        /// Sends a string to the server.
        /// </summary>
        /// <param name="Text">
        /// The string. C++: BSTR, C#: string.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd6)]
        void SendText([In, MarshalAs(UnmanagedType.BStr)] string Text);

        [DispId(0xc9)]
        string Host { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xca)]
        string Port { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xcb)]
        unaProtoType Proto { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xcc)]
        bool Active { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xcd)]
        bool AutoActivate { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xce)]
        string DumpInput { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xcf)]
        string DumpOutput { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xd0)]
        bool IsFormatProvider { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xd3)]
        int DataSizeIn { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0xd4)]
        int DataSizeOut { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0xd5)]
        bool SyncEvents { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xd7)]
        int BytesReceived { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0xd8)]
        int BytesSent { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0xd9)]
        string BindTo { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xda)]
        unaStreamingMode StreamingMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xdb)]
        unaStreamByteOrder StreamByteOrderInput { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(220)]
        unaStreamByteOrder StreamByteOrderOutput { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// Raised when data from the provider audio object is available.
    /// </summary>
    [ComVisible(false)]
    public delegate void IvcproIpServerEvents_OnDataAvailableEventHandler();

    /// <summary>
    /// Raised when a text message was received from a client.
    /// </summary>
    [ComVisible(false)]
    public delegate void IvcproIpServerEvents_OnReceiveTextEventHandler([In] int ConnId, [In, MarshalAs(UnmanagedType.BStr)] string Text);

    /// <summary>
    /// Raised when a client has connected.
    /// </summary>
    [ComVisible(false)]
    public delegate void IvcproIpServerEvents_OnClientConnectEventHandler([In] int ConnId);

    /// <summary>
    /// Raised when a client has disconnected.
    /// </summary>
    [ComVisible(false)]
    public delegate void IvcproIpServerEvents_OnClientDisconnectEventHandler([In] int ConnId);

    /// <summary>
    /// Raised when a client from another host is about to try to connect. Set parameter Accept to FALSE to reject connection. This allows to limit the host addresses that clients will be accepted from.
    /// </summary>
    [ComVisible(false)]
    public delegate void IvcproIpServerEvents_OnAcceptClientEventHandler([In] int ConnId, [In, Out] ref bool Accept);

    /// <summary>
    /// Object representing an IP server.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(0x1000), Guid("a23175fc-c3e8-4aa3-b1f3-4028ecc8164e")]
    public interface IvcproIpServerEvents
    {
        /// <summary>
        /// Raised when data from the provider audio object is available.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
        void OnDataAvailable();
        /// <summary>
        /// Raised when a text message was received from a client.
        /// </summary>
        /// <param name="ConnId">
        /// The connection ID of the client that sent the text message. C++: LONG, C#: int.
        /// </param>
        /// <param name="Text">
        /// The text. C++: BSTR, C#: string.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xca)]
        void OnReceiveText([In] int ConnId, [In, MarshalAs(UnmanagedType.BStr)] string Text);
        /// <summary>
        /// Raised when a client has connected.
        /// </summary>
        /// <param name="ConnId">
        /// The connection ID of the client that connected. C++: LONG, C#: int.
        /// </param>
        [DispId(0xcb)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnClientConnect([In] int ConnId);
        /// <summary>
        /// Raised when a client has disconnected.
        /// </summary>
        /// <param name="ConnId">
        /// The connection ID of the client that disconnected. C++: LONG, C#: int.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)]
        void OnClientDisconnect([In] int ConnId);
        /// <summary>
        /// Raised when a client from another host is about to try to connect. Set parameter Accept to FALSE to reject connection. This allows to limit the host addresses that clients will be accepted from.
        /// </summary>
        /// <param name="ConnId">
        /// The connection ID of the client that is about to connect. C++: LONG, C#: int.
        /// </param>
        /// <param name="Accept">
        /// Accept the connection of this client (will be TRUE). C++: BOOL*, C#: bool.
        /// </param>
        [DispId(0xcd)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnAcceptClient([In] int ConnId, [In, Out] ref bool Accept);
    }

    [ComEventInterface(typeof(IvcproIpServerEvents), typeof(IvcproIpServerEvents_EventProvider))]
    public interface IvcproIpServerEvents_Event
    {
        event IvcproIpServerEvents_OnDataAvailableEventHandler OnDataAvailable;
        event IvcproIpServerEvents_OnReceiveTextEventHandler OnReceiveText;
        event IvcproIpServerEvents_OnClientConnectEventHandler OnClientConnect;
        event IvcproIpServerEvents_OnClientDisconnectEventHandler OnClientDisconnect;
        event IvcproIpServerEvents_OnAcceptClientEventHandler OnAcceptClient;
    }

    /// <summary>
    /// Object representing an IP server.
    /// </summary>
    [TypeLibType(0x1040), Guid("1980463b-94b4-4805-bba7-8ecea83a7db1"), ComImport]
    public interface IvcproIpServerX
    {
        /// <summary>
        /// Returns an Array object containing the current client object state (all parameters packed into a array). The interface IvcproIpServerX defines functions that read and write parameter values.
        /// </summary>
        /// <returns>
        /// An array object. C++: LPDISPATCH, C#: object.
        /// </returns>
        [DispId(0xd1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetData();
        /// <summary>
        /// Sets the client parameters to the values encoded in the object supplied in Array.
        /// </summary>
        /// <param name="Value">
        /// The Array object containing the client parameters. C++: VARIANT, C#: object.
        /// </param>
        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetData([In, MarshalAs(UnmanagedType.Struct)] ref object Value);
        /// <summary>
        /// Sends the text to a client.
        /// </summary>
        /// <param name="ConnId">
        /// The ID of the client to send the text to. C++: LONG, C#: int.
        /// </param>
        /// <param name="Text">
        /// The string. C++: BSTR, C#: string.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd7)]
        void SendText([In] int ConnId, [In, MarshalAs(UnmanagedType.BStr)] string Text);
        /// <summary>
        /// Returns the connection ID of the client requested by index.
        /// </summary>
        /// <param name="ClientIndex">
        /// he 0-based client index. C++: LONG, C#: int.
        /// </param>
        /// <returns>
        /// The connection ID or -1 if no client exists. C++: LONG, C#: int.
        /// </returns>
        [DispId(0xd8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetClientConnId([In] int ClientIndex);
        /// <summary>
        /// Returns a client param.
        /// </summary>
        /// <param name="ConnId">
        /// The connection ID of the client. C++: LONG, C#: int.
        /// </param>
        /// <param name="ParamType">
        /// The param to get. One of vcClientParam. C++: vcClientParam.
        /// </param>
        /// <returns>
        /// The required param value.  C++: BSTR, C#: string.
        /// </returns>
        [DispId(0xd9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClientParam([In] int ConnId, [In] vcClientParam ParamType);
        /// <summary>
        /// Disconnects a client from this server.
        /// </summary>
        /// <param name="ConnId">
        /// The connection ID of the client. C++: LONG, C#: int.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(220)]
        void DisconnectClient([In] int ConnId);
    }

    /// <summary>
    /// Raised when a text message was received from the host.
    /// </summary>
    [ComVisible(false)]
    public delegate void IvcproMediaGateEvents_OnReceiveTextEventHandler([In] int ConnId, [In, MarshalAs(UnmanagedType.BStr)] string Text);

    /// <summary>
    /// Raised when a client has connected.
    /// </summary>
    [ComVisible(false)]
    public delegate void IvcproMediaGateEvents_OnClientConnectEventHandler([In] int ConnId);

    /// <summary>
    /// Raised when a client has disconnected.
    /// </summary>
    [ComVisible(false)]
    public delegate void IvcproMediaGateEvents_OnClientDisconnectEventHandler([In] int ConnId);

    /// <summary>
    /// Raised when a client from the host is about to try to connect. Set parameter Accept to FALSE to reject connection.
    /// </summary>
    [ComVisible(false)]
    public delegate void IvcproMediaGateEvents_OnAcceptClientEventHandler([In] int ConnId, [In, Out] ref bool Accept);

    /// <summary>
    /// Object representing a media gateway.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(0x1000), Guid("fcbba6d7-7b68-431e-b0ce-ba5bffd54b4c")]
    public interface IvcproMediaGateEvents
    {
        /// <summary>
        /// Raised when a text message was received from the host.
        /// </summary>
        /// <param name="ConnId">
        /// The connection ID of the client that sent the text message (always 0 since the source is the host). C++: LONG, C#: int.
        /// </param>
        /// <param name="Text">
        /// The text. C++: BSTR, C#: string.
        /// </param>
        [DispId(0xc9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnReceiveText([In] int ConnId, [In, MarshalAs(UnmanagedType.BStr)] string Text);
        /// <summary>
        /// Raised when a client has connected.
        /// </summary>
        /// <param name="ConnId">
        /// The connection ID of the client that connected. C++: LONG, C#: int.
        /// </param>
        [DispId(0xca)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnClientConnect([In] int ConnId);
        /// <summary>
        /// Raised when a client has disconnected.
        /// </summary>
        /// <param name="ConnId">
        /// The connection ID of the client that disconnected. C++: LONG, C#: int.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
        void OnClientDisconnect([In] int ConnId);
        /// <summary>
        /// Raised when a client from the host is about to try to connect. Set parameter Accept to FALSE to reject connection.
        /// </summary>
        /// <param name="ConnId">
        /// The connection ID of the client that is about to connect. C++: LONG, C#: int.
        /// </param>
        /// <param name="Accept">
        /// Accept the connection of this client (will be TRUE). C++: BOOL*, C#: bool.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)]
        void OnAcceptClient([In] int ConnId, [In, Out] ref bool Accept);
    }

    [ComEventInterface(typeof(IvcproMediaGateEvents), typeof(IvcproMediaGateEvents_EventProvider))]
    public interface IvcproMediaGateEvents_Event
    {
        event IvcproMediaGateEvents_OnReceiveTextEventHandler OnReceiveText;
        event IvcproMediaGateEvents_OnClientConnectEventHandler OnClientConnect;
        event IvcproMediaGateEvents_OnClientDisconnectEventHandler OnClientDisconnect;
        event IvcproMediaGateEvents_OnAcceptClientEventHandler OnAcceptClient;
    }

    /// <summary>
    /// Object representing a media gateway.
    /// </summary>
    [ComImport, TypeLibType(0x1040), Guid("9fabb08c-2487-4bd7-95fb-ce23552f3222")]
    public interface IvcproMediaGateX
    {
        /// <summary>
        /// Connects to the host.
        /// </summary>
        /// <param name="Host">
        /// IP address of the host server in dotted-quad form (for example "203.0.113.78"). C++: BSTR, C#: string.
        /// </param>
        [DispId(0xd1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Connect([In, MarshalAs(UnmanagedType.BStr)] string Host);
        /// <summary>
        /// Disconnects this media gateway from the host.
        /// </summary>
        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Disconnect();
        /// <summary>
        /// Sends the text to a client.
        /// </summary>
        /// <param name="ConnId">
        /// The ID of the client to send the text to. C++: LONG, C#: int.
        /// </param>
        /// <param name="Text">
        /// The string. C++: BSTR, C#: string.
        /// </param>
        [DispId(0xd3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendText([In] int ConnId, [In, MarshalAs(UnmanagedType.BStr)] string Text);
        /// <summary>
        /// Returns the current audio volume level of the audio input or output channel.
        /// </summary>
        /// <param name="VolumeIn">
        /// Audio input (TRUE) or output (FALSE). C++: LONG, C#: bool.
        /// </param>
        /// <param name="Channel">
        /// Audio channel (0 = left, 1 = right). C++: LONG, C#: int.
        /// </param>
        /// <returns>
        /// The volume in percent (0 = minimum, 100 = maximum). C++: LONG, C#: int.
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(220)]
        int GetVolume([In] bool VolumeIn, [In] int Channel);
        /// <summary>
        /// Returns a value indicating whether an internal stream is active.
        /// </summary>
        /// <param name="Internal">
        /// A value from vcMediaGateInternal indicating the internal stream to query. C++: vcMediaGateInternal.
        /// </param>
        /// <returns>
        /// The active status. C++: LONG, C#: bool.
        /// </returns>
        [DispId(0xe0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool GetInternalActive([In] vcMediaGateInternal Internal);
        /// <summary>
        /// Sets a value indicating whether an internal stream is active.
        /// </summary>
        /// <param name="Internal">
        /// A value from vcMediaGateInternal indicating the internal stream to query. C++: vcMediaGateInternal.
        /// </param>
        /// <param name="Active">
        /// The active status. C++: LONG, C#: bool.
        /// </param>
        [DispId(0xe1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetInternalActive([In] vcMediaGateInternal Internal, [In] bool Active);
        /// <summary>
        /// Disconnects a client from this server.
        /// </summary>
        /// <param name="ConnId">
        /// The connection ID of the client. C++: LONG, C#: int.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe4)]
        void DisconnectClient([In] int ConnId);
        /// <summary>
        /// Shows a form with choices for supported audio formats.
        /// </summary>
        /// <param name="Title">
        /// The title of the form. C++: BSTR, C#: string.
        /// </param>
        /// <param name="Handle">
        /// The window handle of the parent form. C++: LONG, C#: int.
        /// </param>
        /// <returns>
        /// TRUE if the choice was successfull. C++: BOOL, C#: bool.
        /// </returns>
        [DispId(0xe5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool FormatChoose([In, MarshalAs(UnmanagedType.BStr)] string Title, [In] int Handle);
        /// <summary>
        /// Returns the connection ID of the client requested by index.
        /// </summary>
        /// <param name="ClientIndex">
        /// he 0-based client index. C++: LONG, C#: int.
        /// </param>
        /// <returns>
        /// The connection ID or -1 if no client exists. C++: LONG, C#: int.
        /// </returns>
        [DispId(230)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetClientConnId([In] int ClientIndex);
        /// <summary>
        /// Returns a client param.
        /// </summary>
        /// <param name="ConnId">
        /// The connection ID of the client. C++: LONG, C#: int.
        /// </param>
        /// <param name="ParamType">
        /// The param to get. One of vcClientParam. C++: vcClientParam.
        /// </param>
        /// <returns>
        /// The required param value.  C++: BSTR, C#: string.
        /// </returns>
        [DispId(0xe7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetClientParam([In] int ConnId, [In] vcClientParam ParamType);
        /// <summary>
        /// Shows a form with choices for supported audio formats.
        /// </summary>
        /// <param name="Title">
        /// The title of the form. C++: BSTR, C#: string.
        /// </param>
        /// <param name="Handle">
        /// The window handle of the parent form. C++: LONG, C#: int.
        /// </param>
        /// <returns>
        /// The name of the chosen audio format. C++: BSTR, C#: string.
        /// </returns>
        [DispId(0xec)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FormatChooseStr([In, MarshalAs(UnmanagedType.BStr)] string Title, [In] int Handle);
        /// <summary>
        /// Directly sets the audio format.
        /// </summary>
        /// <param name="Format">
        /// The name of the audio format as returned from FormatChooseStr(). C++: BSTR, C#: string.
        /// </param>
        /// <returns>
        /// TRUE if the operation was successfull. C++: BOOL, C#: bool.
        /// </returns>
        [DispId(0xed)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool FormatSetStr([In, MarshalAs(UnmanagedType.BStr)] string Format);

        [DispId(0xc9)]
        bool Active { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xca)]
        int DeviceId { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xcb)]
        int FormatTag { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xcc)]
        string Port { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xcd)]
        unaProtoType Proto { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xce)]
        int PcmBitsPerSample { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xcf)]
        int PcmNumChannels { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xd0)]
        int PcmSamplesPerSec { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xd4)]
        bool IsServerActive { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0xd5)]
        bool IsClientActive { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0xd6)]
        int ClientCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0xd7)]
        int MaxClients { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xd8)]
        bool EnableRecording { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xd9)]
        bool EnablePlayback { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xda)]
        int DataSizeIn { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0xdb)]
        int DataSizeOut { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0xdd)]
        bool SyncEvents { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xde)]
        int MinActiveTime { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xdf)]
        int MinVolumeLevel { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xe2)]
        int BytesReceived { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0xe3)]
        int BytesSent { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0xe8)]
        string BindTo { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xe9)]
        bool ConversationSaveToFile { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xea)]
        string ConversationFileName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xeb)]
        int OverNum { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xee)]
        unaSilenceDetectionMode SilenceDetectionMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// Object representing a provider.
    /// </summary>
    [ComImport, TypeLibType(0x1040), Guid("751a9db2-1cd4-4742-9435-5d2a2cf18046")]
    public interface IvcproProvider : IvcproBase
    {
        /// <summary>
        /// Returns the ID of the instance.
        /// </summary>
        /// <returns>
        /// The instance ID. Every VoiceComPro object has an instance ID that counts up with every object. Even objects that are already destroyed so that the highest value is the last created object. C++: LONG, C#: int.
        /// </returns>
        [DispId(0xc9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetInstanceId();
        /// <summary>
        /// Returns the pointer to the internal C++ audio object.
        /// </summary>
        /// <returns>
        /// The pointer. The pointer is a 32-bit value. C++: LONG, C#: int.
        /// </returns>
        [DispId(0xca)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetInternalObject();
        /// <summary>
        /// Read audio data from the provider object.
        /// </summary>
        /// <param name="Consumer">
        /// Consumer object providing this provider's output buffer. C++: IvcproConsumer*, C#: IvcproConsumer.
        /// </param>
        /// <param name="Data">
        /// Audio data. C++: LPDISPATCH*, C#: object.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12d)]
        void Read([In, MarshalAs(UnmanagedType.Interface)] IvcproConsumer Consumer, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);
        /// <summary>
        /// Add a consumer object that receives data from this provider.
        /// </summary>
        /// <param name="Consumer">
        /// The consumer to add. C++: IvcproConsumer*, C#: IvcproConsumer.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12f)]
        void AddConsumer([In, MarshalAs(UnmanagedType.Interface)] IvcproConsumer Consumer);
        /// <summary>
        /// Removes a consumer object from this provider.
        /// </summary>
        /// <param name="Consumer">
        /// The consumer to remove. C++: IvcproConsumer*, C#: IvcproConsumer.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x130)]
        void RemoveConsumer([In, MarshalAs(UnmanagedType.Interface)] IvcproConsumer Consumer);
    }

    /// <summary>
    /// Object representing a volume control.
    /// </summary>
    [ComImport, Guid("a7b29aef-49b4-40f5-a50a-8d9755b5c918"), TypeLibType(0x1040)]
    public interface IvcproVolumeControlX
    {
        /// <summary>
        /// Returns the volume level of the recording input (mic).
        /// </summary>
        /// <returns>
        /// The volume level in percent in the range 0 to 100. C++: LONG, C#: int.
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
        int GetRecVolume();
        /// <summary>
        /// Sets the volume level for the recording input (mic).
        /// </summary>
        /// <param name="Value">
        /// The volume level in percent in the range 0 to 100. C++: LONG, C#: int.
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcc)]
        void SetRecVolume([In] int Value);
        /// <summary>
        /// Returns the volume level of the playback output. The global volume level control is supported by DirectSound only.  Use vcDestGlobal for this. In all other modes, use vcDestWaveOut.
        /// </summary>
        /// <param name="PlayDest">
        /// The playback destination. C++: vcPlayDest.
        /// </param>
        /// <returns>
        /// The volume level of the playback audio. C++: LONG, C#: int.
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcd)]
        int GetPlayVolume([In] vcPlayDest PlayDest);
        /// <summary>
        /// Sets the volume level of the playback output. The global volume level control is supported by DirectSound only.  Use vcDestGlobal for this. In all other modes, use vcDestWaveOut.
        /// </summary>
        /// <param name="PlayDest">
        /// The playback destination. C++: vcPlayDest.
        /// </param>
        /// <param name="Value">
        /// The volume level in percent in the range 0 to 100. C++: LONG, C#: int.
        /// </param>
        [DispId(0xce)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPlayVolume([In] vcPlayDest PlayDest, [In] int Value);

        [DispId(0xc9)]
        int DeviceId { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(0xca)]
        vcRecSource RecSource { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
    }

    /// <summary>
    /// Object representing a control for the Windows mixer lines and connections.
    /// </summary>
    [Guid("9e1c6131-0d7a-4109-925f-c2c9aa3836d5"), TypeLibType(0x1040), ComImport]
    public interface IvcproVolumeControl2X
    {
        /// <summary>
        /// Returns the number of mixer devices available in the system.
        /// </summary>
        /// <returns>
        /// The number of mixer devices. C++: LONG, C#: int.
        /// </returns>
        [DispId(0xc9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetMixerCount();
        /// <summary>
        /// Selects a mixer device for wave input and output.
        /// </summary>
        /// <param name="iMixer">
        /// The index of the mixer device, counting from 0 to GetMixerCount() - 1. C++: LONG, C#: int.
        /// </param>
        /// <returns>
        /// TRUE if successful. C++: BOOL, C#: bool.
        /// </returns>
        [DispId(0xca)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SelectMixer([In] int iMixer);
        /// <summary>
        /// Returns the name of the selected mixer device.
        /// </summary>
        /// <returns>
        /// The mixer device name or the empty string on errors. C++: BSTR, C#: string.
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcb)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMixerName();
        /// <summary>
        /// Returns the number of lines of the currently selected mixer device.
        /// </summary>
        /// <returns>
        /// The number of lines or 0 on errors. C++: LONG, C#: int.
        /// </returns>
        [DispId(0xcc)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetLineCount();
        /// <summary>
        /// Returns the name of the audio source identified by the index.
        /// </summary>
        /// <param name="iLine">
        /// The 0-based index of the line, less than GetLineCount(). C++: LONG, C#: int.
        /// </param>
        /// <param name="ShortName">
        /// Indicates whether the short or long name of the line should be returned (see Window mixer API). C++: BOOL, C#: bool.
        /// </param>
        /// <returns>
        /// The name of the line or the empty string on errors. C++: BSTR, C#: string.
        /// </returns>
        [DispId(0xcd)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLineName([In] int iLine, [In] bool ShortName);
        /// <summary>
        /// Returns the line which represents the Wave input or Wave output.
        /// </summary>
        /// <param name="IsOut">
        /// TRUE if the Wave output line is required or FALSE for the Wave input line. C++: BOOL, C#: bool.
        /// </param>
        /// <returns>
        /// The index of the line or -1 if the requested line does not exist. C++: LONG, C#: int.
        /// </returns>
        [DispId(0xce)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetLineIndex([In] bool IsOut);
        /// <summary>
        /// Returns the number of connections (or controls) avaiable for a the specified line.
        /// </summary>
        /// <param name="iLine">
        /// The 0-based index of the line, less than GetLineCount(). C++: LONG, C#: int.
        /// </param>
        /// <returns>
        /// The connection count for the line. C++: LONG, C#: int.
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xcf)]
        int GetLineConnectionCount([In] int iLine);
        /// <summary>
        /// Returns the name a connected line given a line and connection index.
        /// </summary>
        /// <param name="iLine">
        /// The 0-based index of the starting line, less than GetLineCount(). C++: LONG, C#: int.
        /// </param>
        /// <param name="iConn">
        /// The 0-based index of the connected line, less than GetLineConnectionCount(iLine). C++: LONG, C#: int.
        /// </param>
        /// <param name="ShortName">
        /// Indicates wwhether to return the short or long name of the line (see Window mixer API). C++: BOOL, C#: bool.
        /// </param>
        /// <returns>
        /// The name of the connected line. C++: BSTR, C#: string.
        /// </returns>
        [DispId(0xd0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLineConnectionName([In] int iLine, [In] int iConn, [In] bool ShortName);
        /// <summary>
        /// Returns the type of the specified connection.
        /// </summary>
        /// <param name="iLine">
        /// The 0-based index of the starting line, less than GetLineCount(). C++: LONG, C#: int.
        /// </param>
        /// <param name="iConn">
        /// The 0-based index of the connected line, less than GetLineConnectionCount(iLine). C++: LONG, C#: int.
        /// </param>
        /// <returns>
        /// One of the predefined values vc* (component types). C++: LONG, C#: int.
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd1)]
        int GetLineConnectionType([In] int iLine, [In] int iConn);
        /// <summary>
        /// Returns connection index of the specified type.
        /// </summary>
        /// <param name="iLine">
        /// The 0-based index of the starting line, less than GetLineCount(). C++: LONG, C#: int.
        /// </param>
        /// <param name="iType">
        /// One of the predefined values vcSrc* (supported sources). C++: LONG, C#: int.
        /// </param>
        /// <returns>
        /// The connection index that matches the type specification or -1 if the specified line has no connection of the requested type. C++: LONG, C#: int.
        /// </returns>
        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetLineConnectionByType([In] int iLine, [In] int iType);
        /// <summary>
        /// Returns the identifier of the volume control for the given line and connection index.
        /// </summary>
        /// <param name="iLine">
        /// The 0-based index of the starting line, less than GetLineCount(). C++: LONG, C#: int.
        /// </param>
        /// <param name="iConn">
        /// The 0-based index of the connected line, less than GetLineConnectionCount(iLine). C++: LONG, C#: int.
        /// </param>
        /// <returns>
        /// A mixer control identifier if the specified line has a volume control, -1 if the control does not support volume control. C++: LONG, C#: int.
        /// </returns>
        [DispId(0xd3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetVolumeControlId([In] int iLine, [In] int iConn);
        /// <summary>
        /// Returns the volume level of the connected line, in percent.
        /// </summary>
        /// <param name="iLine">
        /// The 0-based index of the starting line, less than GetLineCount(). C++: LONG, C#: int.
        /// </param>
        /// <param name="iConn">
        /// The 0-based index of the connected line, less than GetLineConnectionCount(iLine). C++: LONG, C#: int.
        /// </param>
        /// <returns>
        /// The volume in percent in the range 0 to 100. C++: LONG, C#: int.
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd4)]
        int GetVolume([In] int iLine, [In] int iConn);
        /// <summary>
        /// Sets the volume level of the connected line, in percent.
        /// </summary>
        /// <param name="iLine">
        /// The 0-based index of the starting line, less than GetLineCount(). C++: LONG, C#: int.
        /// </param>
        /// <param name="iConn">
        /// The 0-based index of the connected line, less than GetLineConnectionCount(iLine). C++: LONG, C#: int.
        /// </param>
        /// <param name="Value">
        /// The volume in percent in the range 0 to 100. C++: LONG, C#: int.
        /// </param>
        /// <returns>
        /// TRUE if successful. C++: BOOL, C#: bool.
        /// </returns>
        [DispId(0xd5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool SetVolume([In] int iLine, [In] int iConn, [In] int Value);
        /// <summary>
        /// Returns the identifier of the mute control for the given line and connection index.
        /// </summary>
        /// <param name="iLine">
        /// The 0-based index of the starting line, less than GetLineCount(). C++: LONG, C#: int.
        /// </param>
        /// <param name="iConn">
        /// The 0-based index of the connected line, less than GetLineConnectionCount(iLine). C++: LONG, C#: int.
        /// </param>
        /// <returns>
        /// A mixer control identifier if the specified line has a mute control, -1 if the control does not support mute. C++: LONG, C#: int.
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd6)]
        int GetMuteControlId([In] int iLine, [In] int iConn);
        /// <summary>
        /// Returns whether the line or source is currently muted.
        /// </summary>
        /// <param name="iLine">
        /// The 0-based index of the starting line, less than GetLineCount(). C++: LONG, C#: int.
        /// </param>
        /// <param name="iConn">
        /// The 0-based index of the connected line, less than GetLineConnectionCount(iLine). C++: LONG, C#: int.
        /// </param>
        /// <returns>
        /// TRUE if the line or source is muted, FALSE if the value is unmuted. C++: BOOL, C#: bool.
        /// </returns>
        [DispId(0xd7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsMutedConnection([In] int iLine, [In] int iConn);
        /// <summary>
        /// Mutes or unmuted the line or source.
        /// </summary>
        /// <param name="iLine">
        /// The 0-based index of the starting line, less than GetLineCount(). C++: LONG, C#: int.
        /// </param>
        /// <param name="iConn">
        /// The 0-based index of the connected line, less than GetLineConnectionCount(iLine). C++: LONG, C#: int.
        /// </param>
        /// <param name="DoMute">
        /// TRUE to mute the line or source, FALSE to unmute. C++: BOOL, C#: bool.
        /// </param>
        /// <returns>
        /// TRUE if successful. C++: BOOL, C#: bool.
        /// </returns>
        [DispId(0xd8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool MuteConnection([In] int iLine, [In] int iConn, [In] bool DoMute);
        /// <summary>
        /// Returns a connection index of a source that is currently activated as recording source.
        /// </summary>
        /// <returns>
        /// The connection index that matches the type specification or -1 if there is no active recording source. C++: LONG, C#: int.
        /// </returns>
        [DispId(0xd9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetRecSource();
        /// <summary>
        /// Enables a source as the recording source.
        /// </summary>
        /// <param name="iConn">
        /// The 0-based index of the connected line, less than GetLineConnectionCount(iLine). C++: LONG, C#: int.
        /// </param>
        /// <returns>
        /// TRUE if successful. C++: BOOL, C#: bool.
        /// </returns>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xda)]
        bool SetRecSource([In] int iConn, [In] bool EnsureNotMuted);
    }
}
