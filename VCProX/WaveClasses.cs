/*
 * Declares managed bindings for six licensed COM audio components: a device-bound provider, a
 * device-bound consumer, and four components that are both provider and consumer (mixer,
 * multi-band splitter, resampler and a file-backed component). Each class is a ComImport shell
 * whose members are all extern, so every method call, property access and event subscription is
 * passed by the runtime to the COM object. Classes that implement IvcproProvider accept downstream
 * objects through AddConsumer and answer Read. Classes that implement IvcproConsumer accept
 * upstream objects through AddProvider and take Write, which lets the dual-role ones sit in the
 * middle of a chain. Each public interface names its class through CoClass, so callers can write
 * new on the interface.
 */
namespace VCProX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// CoClass ties this interface to vcproWaveInDeviceXClass, so new vcproWaveInDeviceX() in C#
    /// creates that coclass and returns it as this interface. The Guid must match an interface the
    /// COM object answers to in QueryInterface, or the cast after creation throws
    /// InvalidCastException.
    /// </summary>
    [ComImport, Guid("C713CCA9-B450-419B-83F8-D72FB59FA394"), CoClass(typeof(vcproWaveInDeviceXClass))]
    public interface vcproWaveInDeviceX : IvcproWaveInDeviceX, IvcproBaseEvents_Event
    {
    }

    /// <summary>
    /// The Guid is the CLSID the runtime uses to create the object. FControl marks it as an ActiveX
    /// control and FLicensed marks the type as licensed. ComSourceInterfaces takes a list of source
    /// interface names separated by nulls and ended by a double null; it names the interface this
    /// class raises events through. ClassInterface None means no class interface is generated, so
    /// callers reach members only through the interfaces listed after the colon.
    /// </summary>
    [ComImport, ComSourceInterfaces("VCProX.IvcproBaseEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), Guid("4745E3C1-F3C1-4195-BAE6-7FA575082009")]
    public class vcproWaveInDeviceXClass : IvcproWaveInDeviceX, vcproWaveInDeviceX, IvcproBaseEvents_Event, IvcproProvider
    {
        /// <summary>
        /// This class implements IvcproProvider but not IvcproConsumer, so it only feeds others.
        /// AddConsumer attaches a downstream object, passed as a COM interface pointer, and
        /// RemoveConsumer takes the same argument to detach it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddConsumer([In, MarshalAs(UnmanagedType.Interface)] IvcproConsumer Consumer);
        /// <summary>
        /// DispIds are set per class. Flush is 0xd1 here, 0xcd on the mixer and 0xdb on the
        /// splitter, so late-bound callers must look up the number for each object rather than
        /// reuse one.
        /// </summary>
        [DispId(0xd1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Flush();
        /// <summary>
        /// Title crosses as a BSTR and Handle as a plain 32-bit int. The bool result is whatever
        /// the COM method returns; nothing on this side interprets it.
        /// </summary>
        [DispId(0xe0), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool FormatChoose([In, MarshalAs(UnmanagedType.BStr)] string Title, [In] int Handle);
        /// <summary>
        /// The return value is marshalled from a VARIANT into object, and the declaration fixes no
        /// element type. Callers must check the runtime type of the result before they cast it.
        /// </summary>
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetData();
        /// <summary>
        /// GetDeviceCount, GetDeviceName and GetMixerId all take or return plain ints. This binding
        /// checks no DeviceId range, so any limit is enforced by the COM object alone.
        /// </summary>
        [DispId(0xde), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetDeviceCount();
        [DispId(0xdf), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDeviceName([In] int DeviceId);
        /// <summary>
        /// GetInstanceId and GetInternalObject are declared once, publicly, on this class. The
        /// single public implementation therefore serves IvcproProvider as well as any other
        /// implemented interface that declares the same signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetInstanceId();
        /// <summary>
        /// Returns a bare int. The binding gives it no meaning, so treat the value as opaque.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetInternalObject();
        [DispId(0xe1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetMixerId([In] int DeviceId, [In] bool IsInput);
        /// <summary>
        /// Channel is passed straight through as an int. The scale of the returned level is set by
        /// the COM object, not here.
        /// </summary>
        [DispId(0xd5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetVolume([In] int Channel);
        /// <summary>
        /// Read takes the asking consumer and a VARIANT passed by ref and marked In and Out. The
        /// caller's object is sent over, and whatever the COM side stores back replaces the
        /// caller's variable when the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Read([In, MarshalAs(UnmanagedType.Interface)] IvcproConsumer Consumer, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveConsumer([In, MarshalAs(UnmanagedType.Interface)] IvcproConsumer Consumer);
        /// <summary>
        /// The event is extern, so it has no managed backing field; adding or removing a handler
        /// goes through IvcproBaseEvents_Event to the source interface named in
        /// ComSourceInterfaces.
        /// </summary>
        public virtual extern event IvcproBaseEvents_OnDataAvailableEventHandler OnDataAvailable;
    }

    /// <summary>
    /// Same CoClass pairing for the mixer. Its class implements both IvcproConsumer and
    /// IvcproProvider, so it can receive from upstream objects and feed downstream ones.
    /// </summary>
    [ComImport, Guid("87C1F0E4-4EDA-4D70-8A5F-D232C0567A33"), CoClass(typeof(vcproWaveMixerXClass))]
    public interface vcproWaveMixerX : IvcproWaveMixerX, IvcproBaseEvents_Event
    {
    }

    /// <summary>
    /// The attributes match the other classes, only in a different order; attribute order has no
    /// effect on their meaning.
    /// </summary>
    [ComImport, ComSourceInterfaces("VCProX.IvcproBaseEvents\0\0"), ClassInterface(ClassInterfaceType.None), Guid("1A3E6B03-937A-434A-927C-77B7E129FB3F"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    public class vcproWaveMixerXClass : IvcproWaveMixerX, vcproWaveMixerX, IvcproBaseEvents_Event, IvcproConsumer, IvcproProvider
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddConsumer([In, MarshalAs(UnmanagedType.Interface)] IvcproConsumer Consumer);
        /// <summary>
        /// AddProvider is the consumer-side counterpart of AddConsumer and registers an upstream
        /// object typed as IvcproProvider. RemoveProvider takes the same kind of reference to undo
        /// it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddProvider([In, MarshalAs(UnmanagedType.Interface)] IvcproProvider Provider);
        /// <summary>
        /// 0xcd here, not the 0xd1 used for Flush on the device classes.
        /// </summary>
        [DispId(0xcd), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Flush();
        [DispId(0xd5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool FormatChoose([In, MarshalAs(UnmanagedType.BStr)] string Title, [In] int Handle);
        /// <summary>
        /// GetData is 0xdb here, while the in-device class uses 0xc9 for the same method.
        /// </summary>
        [DispId(0xdb), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetData();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetInstanceId();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetInternalObject();
        /// <summary>
        /// 210 is written in decimal and equals 0xd2, which falls in the same numbering range as
        /// the hexadecimal ids around it.
        /// </summary>
        [DispId(210), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetVolume([In] int Channel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Read([In, MarshalAs(UnmanagedType.Interface)] IvcproConsumer Consumer, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveConsumer([In, MarshalAs(UnmanagedType.Interface)] IvcproConsumer Consumer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveProvider([In, MarshalAs(UnmanagedType.Interface)] IvcproProvider Provider);
        /// <summary>
        /// SetData takes the VARIANT by ref but marks it In only, so anything the COM side writes
        /// into it is not copied back into the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdc)]
        public virtual extern void SetData([In, MarshalAs(UnmanagedType.Struct)] ref object Value);
        /// <summary>
        /// These explicit implementations bind to IvcproProvider, so calls made through an
        /// IvcproProvider reference land here. The public GetInstanceId and GetInternalObject above
        /// serve IvcproConsumer and the other interfaces. Both sets must stay declared so every
        /// interface the class claims has a member for each of its methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IvcproProvider.GetInstanceId();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IvcproProvider.GetInternalObject();
        /// <summary>
        /// Write is the consumer entry point. It takes the sending provider and a VARIANT by ref
        /// marked In, so data travels to the COM side only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Write([In, MarshalAs(UnmanagedType.Interface)] IvcproProvider Provider, [In, MarshalAs(UnmanagedType.Struct)] ref object Data);
        /// <summary>
        /// Each accessor is its own extern method with InternalCall, so every get and every set is
        /// a separate call into the COM object.
        /// </summary>
        [DispId(0xc9)]
        public virtual extern bool Active { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xca)]
        public virtual extern bool AutoActivate { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xcb)]
        public virtual extern bool CalcVolume { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xcc)]
        public virtual extern bool RealTime { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// DumpInput and DumpOutput carry no MarshalAs, so they use the runtime's default string
        /// marshalling for COM properties.
        /// </summary>
        [DispId(0xce)]
        public virtual extern string DumpInput { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xcf)]
        public virtual extern string DumpOutput { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Only a getter is declared, so assigning DataSizeIn or DataSizeOut does not compile.
        /// </summary>
        [DispId(0xd0)]
        public virtual extern int DataSizeIn { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0xd1)]
        public virtual extern int DataSizeOut { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0xd3)]
        public virtual extern bool IsFormatProvider { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xd4)]
        public virtual extern bool SyncEvents { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// OverNum is a read-write int whose meaning lives in the COM object.
        /// </summary>
        [DispId(0xd6)]
        public virtual extern int OverNum { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// PcmBitsPerSample, PcmNumChannels and PcmSamplesPerSec each set one format field through
        /// its own COM call. Nothing here groups the three into one call.
        /// </summary>
        [DispId(0xd7)]
        public virtual extern int PcmBitsPerSample { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xd8)]
        public virtual extern int PcmNumChannels { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xd9)]
        public virtual extern int PcmSamplesPerSec { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Typed as the unaSilenceDetectionMode enum, so C# code can assign only that enum's values
        /// unless it uses an explicit cast.
        /// </summary>
        [DispId(0xda)]
        public virtual extern unaSilenceDetectionMode SilenceDetectionMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xdd)]
        public virtual extern bool AddSilence { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Same event and delegate type as the input device, so a handler written for one fits the
        /// other.
        /// </summary>
        public virtual extern event IvcproBaseEvents_OnDataAvailableEventHandler OnDataAvailable;
    }

    /// <summary>
    /// CoClass pairing for the splitter. Like the mixer, its class implements both the consumer and
    /// the provider roles.
    /// </summary>
    [ComImport, Guid("F6AECD0F-D914-423C-96FB-5C12288CE8CA"), CoClass(typeof(vcproWaveMultiBandSplitterXClass))]
    public interface vcproWaveMultiBandSplitterX : IvcproWaveMultiBandSplitterX, IvcproBaseEvents_Event
    {
    }

    /// <summary>
    /// This class declares no FormatChoose and no GetVolume, unlike the mixer and device classes,
    /// so code that handles these components together cannot assume those members exist.
    /// </summary>
    [ComImport, ComSourceInterfaces("VCProX.IvcproBaseEvents\0\0"), Guid("DB895766-928B-46F5-AF67-1137668FC156"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None)]
    public class vcproWaveMultiBandSplitterXClass : IvcproWaveMultiBandSplitterX, vcproWaveMultiBandSplitterX, IvcproBaseEvents_Event, IvcproConsumer, IvcproProvider
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddConsumer([In, MarshalAs(UnmanagedType.Interface)] IvcproConsumer Consumer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddProvider([In, MarshalAs(UnmanagedType.Interface)] IvcproProvider Provider);
        /// <summary>
        /// Flush is 0xdb here.
        /// </summary>
        [DispId(0xdb), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Flush();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetInstanceId();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetInternalObject();
        [DispId(0xd2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetData();
        /// <summary>
        /// The per-band accessors take an int Index that this binding passes through unchecked.
        /// NumBands is the read-write property for the band count, and Index is sent as is to the
        /// COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd9)]
        public virtual extern float GetFrequency([In] int Index);
        /// <summary>
        /// 220 is decimal for 0xdc, the id right after SetFrequency's 0xda and GetFrequency's 0xd9
        /// ordering.
        /// </summary>
        [DispId(220), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool GetPassThrough([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Read([In, MarshalAs(UnmanagedType.Interface)] IvcproConsumer Consumer, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveConsumer([In, MarshalAs(UnmanagedType.Interface)] IvcproConsumer Consumer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveProvider([In, MarshalAs(UnmanagedType.Interface)] IvcproProvider Provider);
        /// <summary>
        /// In-only by-ref VARIANT, as on the mixer, so the caller's variable is not updated.
        /// </summary>
        [DispId(0xd3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetData([In, MarshalAs(UnmanagedType.Struct)] ref object Value);
        /// <summary>
        /// Value is a 32-bit float, so passing a double from caller code needs an explicit cast.
        /// </summary>
        [DispId(0xda), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetFrequency([In] int Index, [In] float Value);
        /// <summary>
        /// The pass-through flag is written per Index and read back through GetPassThrough with the
        /// same Index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdd)]
        public virtual extern void SetPassThrough([In] int Index, [In] bool Value);
        /// <summary>
        /// Explicit IvcproProvider implementations, the same arrangement as the mixer. Calls
        /// through an IvcproProvider reference reach these, and other interfaces reach the public
        /// ones.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IvcproProvider.GetInstanceId();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IvcproProvider.GetInternalObject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Write([In, MarshalAs(UnmanagedType.Interface)] IvcproProvider Provider, [In, MarshalAs(UnmanagedType.Struct)] ref object Data);
        [DispId(0xc9)]
        public virtual extern bool Active { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xca)]
        public virtual extern bool AutoActivate { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xcb)]
        public virtual extern string DumpInput { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xcc)]
        public virtual extern string DumpOutput { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xcd)]
        public virtual extern bool IsFormatProvider { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xce)]
        public virtual extern int OverNum { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xcf)]
        public virtual extern int PcmBitsPerSample { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xd0)]
        public virtual extern int PcmNumChannels { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xd1)]
        public virtual extern int PcmSamplesPerSec { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xd4)]
        public virtual extern int DataSizeIn { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0xd5)]
        public virtual extern int DataSizeOut { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0xd6)]
        public virtual extern bool SyncEvents { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// NumBands is both readable and writable. Its value is what the Index argument of the
        /// per-band methods above is counted against by the COM object.
        /// </summary>
        [DispId(0xd7)]
        public virtual extern int NumBands { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// Typed as unaFreqAssignMode, so C# code can assign only that enum's values unless it uses
        /// an explicit cast.
        /// </summary>
        [DispId(0xd8)]
        public virtual extern unaFreqAssignMode FreqAssignMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern event IvcproBaseEvents_OnDataAvailableEventHandler OnDataAvailable;
    }

    /// <summary>
    /// CoClass pairing for the output device. Its class implements IvcproConsumer but not
    /// IvcproProvider.
    /// </summary>
    [ComImport, Guid("BFC3D19F-1562-44D8-9379-E09AB3864813"), CoClass(typeof(vcproWaveOutDeviceXClass))]
    public interface vcproWaveOutDeviceX : IvcproWaveOutDeviceX, IvcproBaseEvents_Event
    {
    }

    /// <summary>
    /// Consumer-only: the class has AddProvider, RemoveProvider and Write but no AddConsumer or
    /// Read. It still implements IvcproBaseEvents_Event and declares OnDataAvailable.
    /// </summary>
    [ComImport, ComSourceInterfaces("VCProX.IvcproBaseEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), Guid("36A5682A-E5D8-4B55-9A05-7E3FA47DA700")]
    public class vcproWaveOutDeviceXClass : IvcproWaveOutDeviceX, vcproWaveOutDeviceX, IvcproBaseEvents_Event, IvcproConsumer
    {
        /// <summary>
        /// FormatChoose is 0xde here, not the 0xe0 used on the input device.
        /// </summary>
        [DispId(0xde), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool FormatChoose([In, MarshalAs(UnmanagedType.BStr)] string Title, [In] int Handle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddProvider([In, MarshalAs(UnmanagedType.Interface)] IvcproProvider Provider);
        [DispId(0xd3), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Flush();
        [DispId(0xdc), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetDeviceCount();
        [DispId(0xdd), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetDeviceName([In] int DeviceId);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetInstanceId();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetInternalObject();
        [DispId(0xdf), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetMixerId([In] int DeviceId, [In] bool IsInput);
        [DispId(0xd6), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetVolume([In] int Channel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveProvider([In, MarshalAs(UnmanagedType.Interface)] IvcproProvider Provider);
        /// <summary>
        /// Here 0xc9 belongs to SetData and Active moves to 0xca, while on the mixer 0xc9 is
        /// Active. This is another case where the same number means different members on different
        /// classes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xc9)]
        public virtual extern void SetData([In, MarshalAs(UnmanagedType.Struct)] ref object Value);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Write([In, MarshalAs(UnmanagedType.Interface)] IvcproProvider Provider, [In, MarshalAs(UnmanagedType.Struct)] ref object Data);
        [DispId(0xca)]
        public virtual extern bool Active { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xcb)]
        public virtual extern bool AutoActivate { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xcc)]
        public virtual extern bool CalcVolume { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// DeviceId is a read-write int of the same type that GetDeviceName and GetMixerId take.
        /// </summary>
        [DispId(0xcd)]
        public virtual extern int DeviceId { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xce)]
        public virtual extern bool DeviceDirect { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xcf)]
        public virtual extern string DumpInput { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xd0)]
        public virtual extern string DumpOutput { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xd1)]
        public virtual extern bool DeviceMapped { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// 210 is decimal for 0xd2, which sits between DeviceMapped at 0xd1 and IsFormatProvider at
        /// 0xd4.
        /// </summary>
        [DispId(210)]
        public virtual extern int DataSizeIn { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0xd4)]
        public virtual extern bool IsFormatProvider { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// DataSizeOut is read-only, like DataSizeIn.
        /// </summary>
        [DispId(0xd5)]
        public virtual extern int DataSizeOut { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0xd7)]
        public virtual extern int OverNum { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xd8)]
        public virtual extern int PcmBitsPerSample { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xd9)]
        public virtual extern int PcmNumChannels { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xda)]
        public virtual extern int PcmSamplesPerSec { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xdb)]
        public virtual extern bool SyncEvents { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern event IvcproBaseEvents_OnDataAvailableEventHandler OnDataAvailable;
    }

    /// <summary>
    /// CoClass pairing for the resampler, whose class implements both the consumer and the provider
    /// roles.
    /// </summary>
    [ComImport, Guid("43EAA0ED-12AE-4AC6-B529-9019BCA80C1A"), CoClass(typeof(vcproWaveResamplerXClass))]
    public interface vcproWaveResamplerX : IvcproWaveResamplerX, IvcproBaseEvents_Event
    {
    }

    /// <summary>
    /// The attributes match the other coclasses, only in a different order.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("8C6DD5C2-1696-4CEB-8851-BDF74EE27625"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ComSourceInterfaces("VCProX.IvcproBaseEvents\0\0")]
    public class vcproWaveResamplerXClass : IvcproWaveResamplerX, vcproWaveResamplerX, IvcproBaseEvents_Event, IvcproConsumer, IvcproProvider
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddConsumer([In, MarshalAs(UnmanagedType.Interface)] IvcproConsumer Consumer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddProvider([In, MarshalAs(UnmanagedType.Interface)] IvcproProvider Provider);
        [DispId(0xd0), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Flush();
        [DispId(0xda), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool FormatChoose([In, MarshalAs(UnmanagedType.BStr)] string Title, [In] int Handle);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetInstanceId();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetInternalObject();
        [DispId(0xdb), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetData();
        /// <summary>
        /// GetVolume is 0xd4 here; the ids for the same name differ across classes.
        /// </summary>
        [DispId(0xd4), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetVolume([In] int Channel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Read([In, MarshalAs(UnmanagedType.Interface)] IvcproConsumer Consumer, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveConsumer([In, MarshalAs(UnmanagedType.Interface)] IvcproConsumer Consumer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveProvider([In, MarshalAs(UnmanagedType.Interface)] IvcproProvider Provider);
        [DispId(0xdc), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetData([In, MarshalAs(UnmanagedType.Struct)] ref object Value);
        /// <summary>
        /// Only this class declares SetVolume among the six. Channel and Volume are both plain ints
        /// passed through unchecked.
        /// </summary>
        [DispId(0xe0), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetVolume([In] int Channel, [In] int Volume);
        /// <summary>
        /// Explicit IvcproProvider implementations, the same arrangement as the mixer and the
        /// splitter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IvcproProvider.GetInstanceId();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IvcproProvider.GetInternalObject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Write([In, MarshalAs(UnmanagedType.Interface)] IvcproProvider Provider, [In, MarshalAs(UnmanagedType.Struct)] ref object Data);
        [DispId(0xc9)]
        public virtual extern bool Active { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xca)]
        public virtual extern bool AutoActivate { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xcb)]
        public virtual extern bool CalcVolume { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xcc)]
        public virtual extern bool AddSilence { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xcd)]
        public virtual extern bool RealTime { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xce)]
        public virtual extern string DumpInput { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xcf)]
        public virtual extern string DumpOutput { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xd1)]
        public virtual extern int DataSizeIn { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// 210 is decimal for 0xd2, between DataSizeIn at 0xd1 and IsFormatProvider at 0xd3.
        /// </summary>
        [DispId(210)]
        public virtual extern int DataSizeOut { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0xd3)]
        public virtual extern bool IsFormatProvider { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xd5)]
        public virtual extern bool SyncEvents { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xd6)]
        public virtual extern int OverNum { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xd7)]
        public virtual extern int PcmBitsPerSample { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xd8)]
        public virtual extern int PcmNumChannels { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xd9)]
        public virtual extern int PcmSamplesPerSec { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// DstBitsPerSample, DstNumChannels and DstSamplesPerSec form a second format triple,
        /// separate from the Pcm triple. The binding does not link the two sets, so each property
        /// is read and written on its own.
        /// </summary>
        [DispId(0xdd)]
        public virtual extern int DstBitsPerSample { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xde)]
        public virtual extern int DstNumChannels { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xdf)]
        public virtual extern int DstSamplesPerSec { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// SilenceDetectionMode is 0xe1 here but 0xda on the mixer, so late-bound callers must look
        /// up its id for each class.
        /// </summary>
        [DispId(0xe1)]
        public virtual extern unaSilenceDetectionMode SilenceDetectionMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        public virtual extern event IvcproBaseEvents_OnDataAvailableEventHandler OnDataAvailable;
    }

    /// <summary>
    /// This pairing uses IvcproWaveRiffEvents_Event instead of the base event interface, so its
    /// events have their own delegate types.
    /// </summary>
    [ComImport, Guid("9E9B604D-8445-4BDB-8FBF-C5C8E8BB0026"), CoClass(typeof(vcproWaveRiffXClass))]
    public interface vcproWaveRiffX : IvcproWaveRiffX, IvcproWaveRiffEvents_Event
    {
    }

    /// <summary>
    /// ComSourceInterfaces names IvcproWaveRiffEvents, a different source interface from the other
    /// five classes, using the same list format that ends in a double null.
    /// </summary>
    [ComImport, ComSourceInterfaces("VCProX.IvcproWaveRiffEvents\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), Guid("67148200-F959-48CA-89B2-5337CC2652D2")]
    public class vcproWaveRiffXClass : IvcproWaveRiffX, vcproWaveRiffX, IvcproWaveRiffEvents_Event, IvcproProvider, IvcproConsumer
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddConsumer([In, MarshalAs(UnmanagedType.Interface)] IvcproConsumer Consumer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddProvider([In, MarshalAs(UnmanagedType.Interface)] IvcproProvider Provider);
        [DispId(0xd1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Flush();
        [DispId(0xe0), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool FormatChoose([In, MarshalAs(UnmanagedType.BStr)] string Title, [In] int Handle);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xdc)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetData();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetInstanceId();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetInternalObject();
        [DispId(0xd5), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetVolume([In] int Channel);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Read([In, MarshalAs(UnmanagedType.Interface)] IvcproConsumer Consumer, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Data);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveConsumer([In, MarshalAs(UnmanagedType.Interface)] IvcproConsumer Consumer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveProvider([In, MarshalAs(UnmanagedType.Interface)] IvcproProvider Provider);
        [DispId(0xdd), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetData([In, MarshalAs(UnmanagedType.Struct)] ref object Value);
        /// <summary>
        /// Here the explicit pair binds to IvcproConsumer, the reverse of the mixer, splitter and
        /// resampler, and the public methods above serve IvcproProvider. Swapping the interface
        /// name would change which implementation each interface's calls reach.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IvcproConsumer.GetInstanceId();
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IvcproConsumer.GetInternalObject();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Write([In, MarshalAs(UnmanagedType.Interface)] IvcproProvider Provider, [In, MarshalAs(UnmanagedType.Struct)] ref object Data);
        [DispId(0xc9)]
        public virtual extern bool Active { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xca)]
        public virtual extern bool AutoActivate { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xcb)]
        public virtual extern bool CalcVolume { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// IsInput and Loop are read-write bools whose effect is defined by the COM object.
        /// </summary>
        [DispId(0xcc)]
        public virtual extern bool IsInput { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xcd)]
        public virtual extern bool Loop { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xce)]
        public virtual extern string DumpInput { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xcf)]
        public virtual extern string DumpOutput { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xd0)]
        public virtual extern bool RealTime { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// 210 is decimal for 0xd2, between RealTime at 0xd0 and IsFormatProvider at 0xd3.
        /// </summary>
        [DispId(210)]
        public virtual extern int DataSizeIn { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0xd3)]
        public virtual extern bool IsFormatProvider { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xd4)]
        public virtual extern int DataSizeOut { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0xd6)]
        public virtual extern int OverNum { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xd7)]
        public virtual extern int PcmBitsPerSample { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xd8)]
        public virtual extern int PcmNumChannels { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xd9)]
        public virtual extern int PcmSamplesPerSec { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0xda)]
        public virtual extern bool SyncEvents { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// FileName uses the default string marshalling for COM properties. FileSize below is
        /// read-only.
        /// </summary>
        [DispId(0xdb)]
        public virtual extern string FileName { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// FormatTag is a read-write int passed to the COM object unchanged.
        /// </summary>
        [DispId(0xde)]
        public virtual extern int FormatTag { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// FileSize has only a getter and returns a 32-bit int, so the largest value it can report
        /// is 2,147,483,647.
        /// </summary>
        [DispId(0xdf)]
        public virtual extern int FileSize { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0xe1)]
        public virtual extern unaSilenceDetectionMode SilenceDetectionMode { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// OnDataAvailable here uses the IvcproWaveRiffEvents delegate type, not the
        /// IvcproBaseEvents one, so handlers written for the other classes do not fit this event
        /// without change.
        /// </summary>
        public virtual extern event IvcproWaveRiffEvents_OnDataAvailableEventHandler OnDataAvailable;
        /// <summary>
        /// Only this class declares OnStreamIsDone. It comes from the same source interface as the
        /// OnDataAvailable event above it.
        /// </summary>
        public virtual extern event IvcproWaveRiffEvents_OnStreamIsDoneEventHandler OnStreamIsDone;
    }
}
