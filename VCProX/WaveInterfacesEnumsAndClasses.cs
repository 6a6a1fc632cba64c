/*
 * Declares managed bindings that let .NET code create the component library's COM objects and call
 * them through interop. The ComImport interfaces describe dual interfaces, and the runtime
 * forwards each member to the COM object. Early-bound calls are matched by vtable slot in
 * declaration order, and IDispatch calls by DispId. The Guid attributes supply the IIDs and CLSIDs
 * the runtime uses to query for or create objects. Coclass interfaces pair with ComImport classes
 * so that `new` on the interface creates the COM class, and event interfaces with delegates turn
 * the component's outgoing dispinterface calls into .NET events. Provider and consumer classes
 * pass VARIANT data along chains, and the enums supply the integer codes that cross the COM
 * boundary.
 */
namespace VCProX
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This interface has no InterfaceType attribute, so COM interop treats it as dual, which
    /// matches the FDual flag. Early-bound calls use vtable slots in the order the members are
    /// declared here, so inserting, removing or reordering a member sends every later call to the
    /// wrong slot even though each DispId still matches. The Guid is the IID the runtime asks the
    /// object for when a reference is cast to this type, and a failed query surfaces as an
    /// InvalidCastException.
    /// </summary>
    [ComImport, Guid("E1061F42-5A2A-434C-93D0-1C2F85F8856B"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IvcproWaveCodecDeviceX
    {
        /// <summary>
        /// MarshalAs Struct on an object return means the value arrives as a VARIANT and is
        /// converted to a managed object. The caller may get a boxed value, an array or a COM
        /// reference, depending on what the component puts in the VARIANT, and should check the
        /// runtime type before casting.
        /// </summary>
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetData();
        /// <summary>
        /// The value travels as a VARIANT passed by reference, but the attribute is In without Out,
        /// so changes the component makes are not copied back into the caller's variable. With
        /// GetData also present, this interface both accepts and returns data, unlike the input and
        /// output device interfaces below.
        /// </summary>
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetData([In, MarshalAs(UnmanagedType.Struct)] ref object Value);
        /// <summary>
        /// DispIds need not follow declaration order: they jump from 0xca to 0xce here. Late-bound
        /// callers depend only on the DispId, and early-bound callers only on slot position, so the
        /// two orderings can be changed independently.
        /// </summary>
        [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Flush();
        /// <summary>
        /// Channel goes out and the result comes back as plain 32-bit integers. Putting DispId
        /// after MethodImpl in the attribute list has no effect, because attribute order is not
        /// significant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd7)]
        int GetVolume([In] int Channel);
        /// <summary>
        /// Title crosses as a BSTR and Handle as a 32-bit integer. Under COM interop's default
        /// rules the bool result is marshaled as a VARIANT_BOOL, so any nonzero value from the
        /// component reads as true.
        /// </summary>
        [DispId(0xde), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool FormatChoose([In, MarshalAs(UnmanagedType.BStr)] string Title, [In] int Handle);
        /// <summary>
        /// Takes the same Title and Handle as FormatChoose but returns a BSTR, which the runtime
        /// turns into a managed string and frees. A null BSTR comes back as null.
        /// </summary>
        [DispId(0xdf), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string FormatChooseStr([In, MarshalAs(UnmanagedType.BStr)] string Title, [In] int Handle);
        /// <summary>
        /// The outcome is reported as a bool, so a false result raises no exception and the caller
        /// must check the return value. A failing HRESULT from the component is different and
        /// surfaces as a COMException, because these signatures do not preserve HRESULTs.
        /// </summary>
        [DispId(0xe0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool FormatSetStr([In, MarshalAs(UnmanagedType.BStr)] string Format);
    }

    /// <summary>
    /// Declares GetData but no SetData, so through this interface data only comes out of the
    /// object. IvcproWaveOutDeviceX is the mirror image, with SetData and no GetData. This
    /// interface declares no properties, so format and activation settings are not reachable
    /// through a reference of this type.
    /// </summary>
    [ComImport, Guid("C713CCA9-B450-419B-83F8-D72FB59FA394"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IvcproWaveInDeviceX
    {
        /// <summary>
        /// This DispId matches GetData on IvcproWaveCodecDeviceX, but that is a coincidence rather
        /// than a rule: Flush here is 0xd1 while on the codec interface it is 0xce. DispIds looked
        /// up on one interface therefore cannot be reused on another.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xc9)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetData();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd1)]
        void Flush();
        /// <summary>
        /// GetVolume sits at 0xd5 here but 0xd7 on the codec interface, which is another reason to
        /// resolve DispIds per interface.
        /// </summary>
        [DispId(0xd5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetVolume([In] int Channel);
        /// <summary>
        /// Returns the count as a 32-bit integer. GetDeviceName and GetMixerId take integer device
        /// ids, so code that enumerates devices pairs this count with those calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xde)]
        int GetDeviceCount();
        /// <summary>
        /// DeviceId selects the device to name, and the name comes back as a BSTR converted to a
        /// managed string.
        /// </summary>
        [DispId(0xdf), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDeviceName([In] int DeviceId);
        /// <summary>
        /// Same signature as FormatChoose on the codec interface, but bound to DispId 0xe0 instead
        /// of 0xde.
        /// </summary>
        [DispId(0xe0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool FormatChoose([In, MarshalAs(UnmanagedType.BStr)] string Title, [In] int Handle);
        /// <summary>
        /// IsInput crosses as a VARIANT_BOOL. IvcproWaveOutDeviceX declares the same signature, so
        /// a caller on either device interface can look up a mixer id for either direction by
        /// passing the flag.
        /// </summary>
        [DispId(0xe1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetMixerId([In] int DeviceId, [In] bool IsInput);
    }

    /// <summary>
    /// Methods are declared before properties, so their vtable slots come ahead of the property
    /// accessors. In DispId terms the order differs: the properties start at 0xc9, while GetData
    /// and SetData come later at 0xdb and 220. Each property accessor takes its own vtable slot, in
    /// the order it is declared.
    /// </summary>
    [ComImport, Guid("87C1F0E4-4EDA-4D70-8A5F-D232C0567A33"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IvcproWaveMixerX
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xdb)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetData();
        /// <summary>
        /// 220 is written in decimal and equals 0xdc, one past GetData's 0xdb, so the two form a
        /// consecutive pair. DispId accepts any int, and the mixed notation means nothing beyond
        /// the value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(220)]
        void SetData([In, MarshalAs(UnmanagedType.Struct)] ref object Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xcd)]
        void Flush();
        /// <summary>
        /// 210 in decimal is 0xd2, which places GetVolume between the DataSizeOut and
        /// IsFormatProvider DispIds even though it is declared among the methods.
        /// </summary>
        [DispId(210), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetVolume([In] int Channel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd5)]
        bool FormatChoose([In, MarshalAs(UnmanagedType.BStr)] string Title, [In] int Handle);
        /// <summary>
        /// Each get or set is a separate interop call to the component, and nothing is cached on
        /// the managed side, so a read always reflects the component's current value.
        /// </summary>
        [DispId(0xc9)]
        bool Active { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xca)]
        bool AutoActivate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xcb)]
        bool CalcVolume { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xcc)]
        bool RealTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// As a string on a COM interface, this property is marshaled as a BSTR by default in both
        /// directions.
        /// </summary>
        [DispId(0xce)]
        string DumpInput { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xcf)]
        string DumpOutput { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// There is only a getter, so assigning this property from managed code does not compile.
        /// The value is whatever the component reports at the moment of the call.
        /// </summary>
        [DispId(0xd0)]
        int DataSizeIn { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// Read-only like DataSizeIn; the two DispIds 0xd0 and 0xd1 are consecutive here.
        /// </summary>
        [DispId(0xd1)]
        int DataSizeOut { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0xd3)]
        bool IsFormatProvider { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xd4)]
        bool SyncEvents { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xd6)]
        int OverNum { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// This property and the two after it describe the PCM format as three separate integers.
        /// Each assignment is its own call, so code that changes the format sets bits, channels and
        /// rate one at a time, and the component sees each intermediate combination in between.
        /// </summary>
        [DispId(0xd7)]
        int PcmBitsPerSample { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xd8)]
        int PcmNumChannels { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xd9)]
        int PcmSamplesPerSec { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// The enum crosses COM as its underlying int, so 0 selects unasdm_none, 1 selects
        /// unasdm_VC and 2 selects unasdm_DSP, following the declaration order in
        /// unaSilenceDetectionMode.
        /// </summary>
        [DispId(0xda)]
        unaSilenceDetectionMode SilenceDetectionMode { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xdd)]
        bool AddSilence { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    }

    /// <summary>
    /// Adds per-band settings addressed by an integer Index: GetFrequency/SetFrequency and
    /// GetPassThrough/SetPassThrough. NumBands and FreqAssignMode are read-write properties on the
    /// same object.
    /// </summary>
    [ComImport, Guid("F6AECD0F-D914-423C-96FB-5C12288CE8CA"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IvcproWaveMultiBandSplitterX
    {
        /// <summary>
        /// This is written as 210, or 0xd2, which makes GetData and SetData a consecutive DispId
        /// pair with 0xd3 just below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(210)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetData();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd3)]
        void SetData([In, MarshalAs(UnmanagedType.Struct)] ref object Value);
        /// <summary>
        /// The frequency crosses as a 32-bit float, so it carries single precision only.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd9)]
        float GetFrequency([In] int Index);
        /// <summary>
        /// Index and Value are separate in-parameters, and the method returns nothing. The only
        /// failure signal the caller gets is an exception from a failing HRESULT.
        /// </summary>
        [DispId(0xda), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetFrequency([In] int Index, [In] float Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xdb)]
        void Flush();
        /// <summary>
        /// Written as decimal 220, which is 0xdc. It sits between Flush at 0xdb and SetPassThrough
        /// at 0xdd.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(220)]
        bool GetPassThrough([In] int Index);
        /// <summary>
        /// The bool goes to the component as a VARIANT_BOOL, with the same Index scheme as
        /// SetFrequency.
        /// </summary>
        [DispId(0xdd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPassThrough([In] int Index, [In] bool Value);
        [DispId(0xc9)]
        bool Active { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xca)]
        bool AutoActivate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xcb)]
        string DumpInput { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xcc)]
        string DumpOutput { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xcd)]
        bool IsFormatProvider { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xce)]
        int OverNum { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xcf)]
        int PcmBitsPerSample { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xd0)]
        int PcmNumChannels { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xd1)]
        int PcmSamplesPerSec { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xd4)]
        int DataSizeIn { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0xd5)]
        int DataSizeOut { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0xd6)]
        bool SyncEvents { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Read-write band count, exchanged as a 32-bit integer.
        /// </summary>
        [DispId(0xd7)]
        int NumBands { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Carries unaFreqAssignMode as an int: 0 is unafam_manual and 1 is unafam_powerOf2.
        /// </summary>
        [DispId(0xd8)]
        unaFreqAssignMode FreqAssignMode { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    }

    /// <summary>
    /// SetData is the only data method, so the caller pushes values into this object. DeviceId,
    /// DeviceDirect and DeviceMapped are read-write properties alongside the same device
    /// enumeration methods as IvcproWaveInDeviceX. Their DispIds differ between the two interfaces:
    /// GetDeviceCount is 220 here but 0xde there.
    /// </summary>
    [ComImport, Guid("BFC3D19F-1562-44D8-9379-E09AB3864813"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IvcproWaveOutDeviceX
    {
        /// <summary>
        /// The In-only ref VARIANT means the caller's value is not updated after the call.
        /// </summary>
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetData([In, MarshalAs(UnmanagedType.Struct)] ref object Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd3)]
        void Flush();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd6)]
        int GetVolume([In] int Channel);
        /// <summary>
        /// Decimal 220, or 0xdc. It is directly followed by GetDeviceName at 0xdd and FormatChoose
        /// at 0xde.
        /// </summary>
        [DispId(220), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetDeviceCount();
        [DispId(0xdd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDeviceName([In] int DeviceId);
        [DispId(0xde), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool FormatChoose([In, MarshalAs(UnmanagedType.BStr)] string Title, [In] int Handle);
        /// <summary>
        /// Same parameters as GetMixerId on IvcproWaveInDeviceX, but bound to DispId 0xdf instead
        /// of 0xe1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xdf)]
        int GetMixerId([In] int DeviceId, [In] bool IsInput);
        [DispId(0xca)]
        bool Active { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xcb)]
        bool AutoActivate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xcc)]
        bool CalcVolume { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Has the same int type as the DeviceId argument of GetDeviceName and GetMixerId.
        /// </summary>
        [DispId(0xcd)]
        int DeviceId { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xce)]
        bool DeviceDirect { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xcf)]
        string DumpInput { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xd0)]
        string DumpOutput { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xd1)]
        bool DeviceMapped { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// DataSizeIn (210, or 0xd2), IsFormatProvider (0xd4) and DataSizeOut (0xd5) are
        /// interleaved with Flush (0xd3) above. Methods and properties share one DispId space per
        /// interface, so no DispId may repeat within it.
        /// </summary>
        [DispId(210)]
        int DataSizeIn { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0xd4)]
        bool IsFormatProvider { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xd5)]
        int DataSizeOut { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0xd7)]
        int OverNum { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xd8)]
        int PcmBitsPerSample { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xd9)]
        int PcmNumChannels { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xda)]
        int PcmSamplesPerSec { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xdb)]
        bool SyncEvents { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    }

    /// <summary>
    /// Carries two PCM formats, each described by bits per sample, channel count and sample rate.
    /// The Pcm set and the Dst set are both read-write. SetVolume pairs with GetVolume per channel.
    /// </summary>
    [ComImport, Guid("43EAA0ED-12AE-4AC6-B529-9019BCA80C1A"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IvcproWaveResamplerX
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xdb)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetData();
        [DispId(220), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetData([In, MarshalAs(UnmanagedType.Struct)] ref object Value);
        [DispId(0xd0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Flush();
        [DispId(0xd4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int GetVolume([In] int Channel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xda)]
        bool FormatChoose([In, MarshalAs(UnmanagedType.BStr)] string Title, [In] int Handle);
        /// <summary>
        /// Declared last among the methods even though its DispId 0xe0 is higher than most
        /// properties. Its vtable slot follows FormatChoose regardless of that DispId.
        /// </summary>
        [DispId(0xe0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetVolume([In] int Channel, [In] int Volume);
        [DispId(0xc9)]
        bool Active { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xca)]
        bool AutoActivate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xcb)]
        bool CalcVolume { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xcc)]
        bool AddSilence { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xcd)]
        bool RealTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xce)]
        string DumpInput { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xcf)]
        string DumpOutput { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xd1)]
        int DataSizeIn { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(210)]
        int DataSizeOut { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0xd3)]
        bool IsFormatProvider { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xd5)]
        bool SyncEvents { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xd6)]
        int OverNum { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xd7)]
        int PcmBitsPerSample { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xd8)]
        int PcmNumChannels { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xd9)]
        int PcmSamplesPerSec { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Destination counterparts of PcmBitsPerSample, PcmNumChannels and PcmSamplesPerSec, with
        /// DispIds 0xdd to 0xdf. They are set one call at a time, just like the source properties.
        /// </summary>
        [DispId(0xdd)]
        int DstBitsPerSample { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xde)]
        int DstNumChannels { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xdf)]
        int DstSamplesPerSec { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Placed at 0xe1, after SetVolume at 0xe0. The codes come from unaSilenceDetectionMode, as
        /// on the mixer interface.
        /// </summary>
        [DispId(0xe1)]
        unaSilenceDetectionMode SilenceDetectionMode { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    }

    /// <summary>
    /// InterfaceIsIDispatch makes this a pure dispinterface. The component reaches it only through
    /// IDispatch::Invoke, so the DispIds of its two members must match and their order carries no
    /// meaning. It is the outgoing interface named by IvcproWaveRiffEvents_Event below, not one the
    /// caller invokes.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("29AD3A71-2FCF-4880-942D-B10D3423DB4A"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IvcproWaveRiffEvents
    {
        /// <summary>
        /// Notifications arrive as DispId 0xc9 with no arguments, so a handler must read any state
        /// it needs from the object itself.
        /// </summary>
        [DispId(0xc9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDataAvailable();
        /// <summary>
        /// Arrives as DispId 0xca, again with no arguments.
        /// </summary>
        [DispId(0xca), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnStreamIsDone();
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate out of COM's view. It is the managed handler type for
    /// OnDataAvailable: no parameters and no return value, matching the dispinterface member.
    /// </summary>
    [ComVisible(false)]
    public delegate void IvcproWaveRiffEvents_OnDataAvailableEventHandler();

    /// <summary>
    /// Handler type for OnStreamIsDone, with the same empty signature as its dispinterface member.
    /// </summary>
    [ComVisible(false)]
    public delegate void IvcproWaveRiffEvents_OnStreamIsDoneEventHandler();

    /// <summary>
    /// ComEventInterface links this managed event interface to the IvcproWaveRiffEvents source and
    /// names the provider type that supplies the add and remove logic. Adding a handler through it
    /// hooks into the component's notifications, and removing the handler unhooks it.
    /// </summary>
    [ComEventInterface(typeof(IvcproWaveRiffEvents), typeof(IvcproWaveRiffEvents_EventProvider))]
    public interface IvcproWaveRiffEvents_Event
    {
        /// <summary>
        /// Each subscription goes through the provider type named in the attribute above.
        /// </summary>
        event IvcproWaveRiffEvents_OnDataAvailableEventHandler OnDataAvailable;
        event IvcproWaveRiffEvents_OnStreamIsDoneEventHandler OnStreamIsDone;
    }

    /// <summary>
    /// Adds file-oriented properties to the common set: FileName, FormatTag and a read-only
    /// FileSize, plus IsInput and Loop.
    /// </summary>
    [ComImport, Guid("9E9B604D-8445-4BDB-8FBF-C5C8E8BB0026"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IvcproWaveRiffX
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xdc)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetData();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xdd)]
        void SetData([In, MarshalAs(UnmanagedType.Struct)] ref object Value);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd1)]
        void Flush();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd5)]
        int GetVolume([In] int Channel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xe0)]
        bool FormatChoose([In, MarshalAs(UnmanagedType.BStr)] string Title, [In] int Handle);
        [DispId(0xc9)]
        bool Active { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xca)]
        bool AutoActivate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xcb)]
        bool CalcVolume { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Read-write bool exchanged as a VARIANT_BOOL, with the DispId 0xcc that CalcVolume uses
        /// on the mixer interface.
        /// </summary>
        [DispId(0xcc)]
        bool IsInput { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xcd)]
        bool Loop { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xce)]
        string DumpInput { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xcf)]
        string DumpOutput { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xd0)]
        bool RealTime { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(210)]
        int DataSizeIn { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0xd3)]
        bool IsFormatProvider { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xd4)]
        int DataSizeOut { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0xd6)]
        int OverNum { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xd7)]
        int PcmBitsPerSample { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xd8)]
        int PcmNumChannels { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xd9)]
        int PcmSamplesPerSec { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xda)]
        bool SyncEvents { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// The path is passed as a BSTR, and each read asks the component again rather than
        /// returning a stored copy.
        /// </summary>
        [DispId(0xdb)]
        string FileName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Read-write integer exchanged as 32 bits.
        /// </summary>
        [DispId(0xde)]
        int FormatTag { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Getter only, reported as a signed 32-bit int, so the managed side sees values no larger
        /// than 2147483647.
        /// </summary>
        [DispId(0xdf)]
        int FileSize { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0xe1)]
        unaSilenceDetectionMode SilenceDetectionMode { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    }

    /// <summary>
    /// The values are implicit, so members count up from 0 in declaration order, and those integers
    /// are what crosses COM. Inserting or reordering a member changes the codes sent to the
    /// component. The Guid only identifies the enum's type-library entry and does not affect the
    /// values.
    /// </summary>
    [Guid("216C7372-E790-4C9E-99BF-5A7C9A67DFB7")]
    public enum unaFreqAssignMode
    {
        unafam_manual,
        /// <summary>
        /// Equals 1, the value the splitter's FreqAssignMode receives for this choice.
        /// </summary>
        unafam_powerOf2
    }

    /// <summary>
    /// unapt_TCP is 0 and unapt_UDP is 1.
    /// </summary>
    [Guid("07B5A882-4588-4EE1-8028-C20509EB12C3")]
    public enum unaProtoType
    {
        unapt_TCP,
        unapt_UDP
    }

    /// <summary>
    /// Used by SilenceDetectionMode on the mixer, resampler and RIFF interfaces; its three members
    /// map to 0, 1 and 2.
    /// </summary>
    [Guid("5E125120-4CE0-4B85-90BB-2F43CE63A110")]
    public enum unaSilenceDetectionMode
    {
        unasdm_none,
        unasdm_VC,
        unasdm_DSP
    }

    /// <summary>
    /// Four members numbered 0 to 3, from unasbo_DontCare to unasbo_AutoDetectCont.
    /// </summary>
    [Guid("D5684625-308B-48F4-B3EB-EE1569E7BCAD")]
    public enum unaStreamByteOrder
    {
        unasbo_DontCare,
        unasbo_Swap,
        unasbo_AutoDetectOnce,
        unasbo_AutoDetectCont
    }

    /// <summary>
    /// These member names reuse the unapt_ prefix of unaProtoType, but the two are separate enum
    /// types, so the names do not collide in C#. unapt_VC here is 0, just as unapt_TCP is 0 there,
    /// and passing one enum where the other is expected needs an explicit cast.
    /// </summary>
    [Guid("0644A5A4-6FBE-49A6-A13D-E2A48C84088C")]
    public enum unaStreamingMode
    {
        unapt_VC,
        unapt_RAW
    }

    /// <summary>
    /// GetClientParam on the conference server takes this enum: 0 is cpNone, 1 is cpIpAddress and 2
    /// is cpPort.
    /// </summary>
    [Guid("C5822DF2-D54B-4DE2-AF50-5E131FF482AA")]
    public enum vcClientParam
    {
        cpNone,
        cpIpAddress,
        cpPort
    }

    /// <summary>
    /// Six members numbered 0 (mgiWaveIn) through 5 (mgiWaveOut), in declaration order.
    /// </summary>
    [Guid("842BDB79-A791-4A62-83D5-3EB299033D7D")]
    public enum vcMediaGateInternal
    {
        mgiWaveIn,
        mgiCodecIn,
        mgiIpServer,
        mgiIpClient,
        mgiCodecOut,
        mgiWaveOut
    }

    /// <summary>
    /// Values run from pdTotal at 0 to pdWaveTable at 7.
    /// </summary>
    [Guid("A5E959BF-804E-444C-BF60-C9A41374D14A")]
    public enum vcPlayDest
    {
        pdTotal,
        pdMicrophone,
        pdCDAudio,
        pdLineIn,
        pdAux,
        pdPhoneLine,
        pdWave,
        pdWaveTable
    }

    /// <summary>
    /// Names shared with vcPlayDest carry the same numbers: rsMicrophone and pdMicrophone are both
    /// 1, and rsPhoneLine and pdPhoneLine are both 5. Slot 0 differs, though: rsCurrent here and
    /// pdTotal there.
    /// </summary>
    [Guid("8216E0BD-975A-455C-AB29-B25187A94529")]
    public enum vcRecSource
    {
        rsCurrent,
        rsMicrophone,
        rsCDAudio,
        rsLineIn,
        rsAux,
        rsPhoneLine
    }

    /// <summary>
    /// CoClass makes this interface constructible. `new vcproConferenceServerX()` creates
    /// vcproConferenceServerXClass, using the Guid on that class as the CLSID, and returns the
    /// object typed as this interface. Inheriting both the method interface and the event interface
    /// gives one reference that can call the server and subscribe to its events.
    /// </summary>
    [ComImport, Guid("90DC2716-3B29-414F-9EFE-C24B9E613408"), CoClass(typeof(vcproConferenceServerXClass))]
    public interface vcproConferenceServerX : IvcproConferenceServerX, IvcproConferenceServerEvents_Event
    {
    }

    /// <summary>
    /// ComImport with extern members means no managed code runs here: the runtime creates the
    /// object from the class Guid and routes each member to the COM object. The flags mark the
    /// class as creatable, licensed and a control. The ComSourceInterfaces string ends each
    /// interface name with a null character and closes the list with a second null, and here it
    /// lists only IvcproConferenceServerEvents.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("F5F20B13-717C-4536-822F-260CAE8385E6"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ComSourceInterfaces("VCProX.IvcproConferenceServerEvents\0\0")]
    public class vcproConferenceServerXClass : IvcproConferenceServerX, vcproConferenceServerX, IvcproConferenceServerEvents_Event
    {
        /// <summary>
        /// Takes a ConnId, which is not the same as the client index used by GetClientConnId.
        /// </summary>
        [DispId(0xce), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DisconnectClient([In] int ConnId);
        /// <summary>
        /// Maps a client's position to the ConnId that DisconnectClient, GetClientParam and
        /// SendText take. Code that iterates over clients calls this first and then addresses each
        /// client by the returned id.
        /// </summary>
        [DispId(0xd0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetClientConnId([In] int ClientIndex);
        /// <summary>
        /// ParamType is passed as its integer value, 1 for cpIpAddress and 2 for cpPort. The answer
        /// always comes back as a BSTR, so even a port arrives as text that the caller must parse.
        /// </summary>
        [DispId(0xd1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetClientParam([In] int ConnId, [In] vcClientParam ParamType);
        /// <summary>
        /// Both the ConnId and the text are In parameters. 210 is 0xd2, right after
        /// GetClientParam's 0xd1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(210)]
        public virtual extern void SendText([In] int ConnId, [In, MarshalAs(UnmanagedType.BStr)] string Text);
        /// <summary>
        /// These extern events are wired by the runtime through the source interface named in
        /// ComSourceInterfaces. Adding a handler subscribes to the component's notifications for
        /// that event.
        /// </summary>
        public virtual extern event IvcproConferenceServerEvents_OnReceiveTextEventHandler OnReceiveText;
        public virtual extern event IvcproConferenceServerEvents_OnClientConnectEventHandler OnClientConnect;
        public virtual extern event IvcproConferenceServerEvents_OnClientDisconnectEventHandler OnClientDisconnect;
        public virtual extern event IvcproConferenceServerEvents_OnAcceptClientEventHandler OnAcceptClient;
    }

    /// <summary>
    /// Unlike the other coclass interfaces in this file, this one inherits no event interface, so a
    /// reference of this type exposes no events.
    /// </summary>
    [ComImport, Guid("87ACC0F2-1FAD-41E3-9100-688F9144765F"), CoClass(typeof(vcproDisplayBandsXClass))]
    public interface vcproDisplayBandsX : IvcproDisplayBandsX
    {
    }

    /// <summary>
    /// Implements IvcproConsumer but not IvcproProvider, so in a provider/consumer chain it can
    /// only receive. Providers are attached with AddProvider and detached with RemoveProvider, and
    /// Write takes the sending provider together with the data.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), Guid("06DA0807-31AC-4FD9-BB01-A6E6F765E70B")]
    public class vcproDisplayBandsXClass : IvcproDisplayBandsX, vcproDisplayBandsX, IvcproConsumer
    {
        /// <summary>
        /// GetInstanceId and GetInternalObject return 32-bit integers from the component. This pair
        /// appears on each provider and consumer class in this file.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetInstanceId();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetInternalObject();
        /// <summary>
        /// Provider crosses as a COM interface pointer and Data as a VARIANT by reference. Data is
        /// In only, so the component's changes are not copied back. Read on the provider classes,
        /// by contrast, marks Data as both In and Out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Write([In, MarshalAs(UnmanagedType.Interface)] IvcproProvider Provider, [In, MarshalAs(UnmanagedType.Struct)] ref object Data);
        /// <summary>
        /// Takes the provider as a COM interface pointer, the same form that RemoveProvider accepts
        /// below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddProvider([In, MarshalAs(UnmanagedType.Interface)] IvcproProvider Provider);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveProvider([In, MarshalAs(UnmanagedType.Interface)] IvcproProvider Provider);
        [DispId(0xc9)]
        public virtual extern bool Active { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Interval, Channel, BandGap, BandWidth and Steps are each read-write 32-bit integers,
        /// exchanged one call at a time.
        /// </summary>
        [DispId(0xca)]
        public virtual extern int Interval { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xcb)]
        public virtual extern int Channel { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xcc)]
        public virtual extern int BandGap { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xcd)]
        public virtual extern int BandWidth { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xce)]
        public virtual extern int Steps { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// The colours are unsigned 32-bit integers, so a value with the top bit set stays positive
        /// rather than turning negative as it would in an int.
        /// </summary>
        [DispId(0xcf)]
        public virtual extern uint BandColorLow { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xd0)]
        public virtual extern uint BandColorMed { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xd1)]
        public virtual extern uint BandColorTop { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Decimal 210, or 0xd2, the next DispId after BandColorTop's 0xd1.
        /// </summary>
        [DispId(210)]
        public virtual extern uint Color { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    }

    /// <summary>
    /// Inherits IvcproBaseEvents_Event, the same event interface used by vcproIpBroadcastClientX,
    /// so both expose an OnDataAvailable of the same delegate type.
    /// </summary>
    [ComImport, Guid("D5997426-7C66-4A5D-8314-ABB9F6C3D61D"), CoClass(typeof(vcproEqualizerXClass))]
    public interface vcproEqualizerX : IvcproEqualizerX, IvcproBaseEvents_Event
    {
    }

    /// <summary>
    /// Implements both IvcproConsumer and IvcproProvider, so it can sit between two other
    /// components. It accepts data through Write from providers registered with AddProvider.
    /// Consumers registered with AddConsumer receive data through Read's In/Out Data argument.
    /// </summary>
    [ComImport, Guid("EE356AF0-6920-4A6D-B11F-08A82EFBFD54"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("VCProX.IvcproBaseEvents\0\0")]
    public class vcproEqualizerXClass : IvcproEqualizerX, vcproEqualizerX, IvcproBaseEvents_Event, IvcproConsumer, IvcproProvider
    {
        /// <summary>
        /// GetData and SetData give direct VARIANT access alongside the chain methods further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xd3)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetData();
        [DispId(0xd4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetData([In, MarshalAs(UnmanagedType.Struct)] ref object Value);
        /// <summary>
        /// Gains are addressed by an integer Index and carried as 32-bit floats, as frequencies are
        /// in the two methods after SetGain.
        /// </summary>
        [DispId(0xd8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern float GetGain([In] int Index);
        [DispId(0xd9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetGain([In] int Index, [In] float Value);
        /// <summary>
        /// Decimal 220 in the next line's attribute equals 0xdc, so GetFrequency and SetFrequency
        /// form the consecutive pair 0xdb and 0xdc.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xdb)]
        public virtual extern float GetFrequency([In] int Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(220)]
        public virtual extern void SetFrequency([In] int Index, [In] float Value);
        [DispId(0xdd), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Flush();
        /// <summary>
        /// These public GetInstanceId and GetInternalObject members serve every implemented
        /// interface that declares them except IvcproProvider, which gets the explicit
        /// implementations below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetInstanceId();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetInternalObject();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Write([In, MarshalAs(UnmanagedType.Interface)] IvcproProvider Provider, [In, MarshalAs(UnmanagedType.Struct)] ref object Data);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddProvider([In, MarshalAs(UnmanagedType.Interface)] IvcproProvider Provider);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveProvider([In, MarshalAs(UnmanagedType.Interface)] IvcproProvider Provider);
        /// <summary>
        /// The explicit implementations give calls through an IvcproProvider reference their own
        /// extern entries, bound to that interface's slots on the COM object. They can only be
        /// reached through a reference typed as IvcproProvider.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int IvcproProvider.GetInstanceId();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern int IvcproProvider.GetInternalObject();
        /// <summary>
        /// Data is In and Out, so whatever the component stores in the VARIANT is copied back into
        /// the caller's variable after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Read([In, MarshalAs(UnmanagedType.Interface)] IvcproConsumer Consumer, [In, MarshalAs(UnmanagedType.Struct), Out] ref object Data);
        /// <summary>
        /// AddConsumer and RemoveConsumer take the consumer as a COM interface pointer, mirroring
        /// AddProvider and RemoveProvider on the consumer side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddConsumer([In, MarshalAs(UnmanagedType.Interface)] IvcproConsumer Consumer);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveConsumer([In, MarshalAs(UnmanagedType.Interface)] IvcproConsumer Consumer);
        /// <summary>
        /// Raised through IvcproBaseEvents, the only interface named in this class's
        /// ComSourceInterfaces string.
        /// </summary>
        public virtual extern event IvcproBaseEvents_OnDataAvailableEventHandler OnDataAvailable;
    }

    /// <summary>
    /// Combines the client's methods with IvcproBaseEvents_Event, so `new
    /// vcproIpBroadcastClientX()` yields an object that can subscribe to OnDataAvailable directly.
    /// </summary>
    [ComImport, Guid("85D31F21-26A0-4483-BACA-D48340FD68AB"), CoClass(typeof(vcproIpBroadcastClientXClass))]
    public interface vcproIpBroadcastClientX : IvcproIpBroadcastClientX, IvcproBaseEvents_Event
    {
    }

    /// <summary>
    /// Implements IvcproProvider but not IvcproConsumer, so in a chain it acts as a source:
    /// consumers attach with AddConsumer and receive data through Read. It has no Write or
    /// AddProvider to feed it.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("VCProX.IvcproBaseEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl), Guid("4EECCBA3-27F2-4EA3-8EF7-14B42F470806")]
    public class vcproIpBroadcastClientXClass : IvcproIpBroadcastClientX, vcproIpBroadcastClientX, IvcproBaseEvents_Event, IvcproProvider
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0xce)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetData();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetInstanceId();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetInternalObject();
        /// <summary>
        /// The attribute order differs from Read on the equalizer, but In and Out together mean the
        /// same thing: the VARIANT is copied in and back out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Read([In, MarshalAs(UnmanagedType.Interface)] IvcproConsumer Consumer, [MarshalAs(UnmanagedType.Struct), In, Out] ref object Data);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddConsumer([In, MarshalAs(UnmanagedType.Interface)] IvcproConsumer Consumer);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void RemoveConsumer([In, MarshalAs(UnmanagedType.Interface)] IvcproConsumer Consumer);
        [DispId(0xc9)]
        public virtual extern bool Active { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xca)]
        public virtual extern bool AutoActivate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xcb)]
        public virtual extern string DumpInput { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xcc)]
        public virtual extern string DumpOutput { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xcd)]
        public virtual extern bool IsFormatProvider { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// The port is a string property rather than an integer, so it goes to the component as
        /// text.
        /// </summary>
        [DispId(0xcf)]
        public virtual extern string Port { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        [DispId(0xd0)]
        public virtual extern int DataSizeIn { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(0xd1)]
        public virtual extern int DataSizeOut { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        [DispId(210)]
        public virtual extern bool SyncEvents { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Read-write string passed as a BSTR, set and read with separate calls like Port.
        /// </summary>
        [DispId(0xd3)]
        public virtual extern string BindTo { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
        /// <summary>
        /// Subscribing to this event goes through IvcproBaseEvents, as named in this class's
        /// ComSourceInterfaces string.
        /// </summary>
        public virtual extern event IvcproBaseEvents_OnDataAvailableEventHandler OnDataAvailable;
    }
}
