/*
 * Wraps two ActiveX controls, a volume control and a wave RIFF stream control, as Windows Forms
 * AxHost controls. Each wrapper holds a COM interface reference in ocx, which AttachInterfaces
 * fills from GetOcx. Every wrapped property and public method forwards to ocx, and throws
 * InvalidActiveXStateException while ocx is null. For the wave control, CreateSink connects a
 * multicaster object to the control's IvcproWaveRiffEvents connection point. The COM control then
 * calls the multicaster, the multicaster calls the parent's internal Raise methods, and those
 * invoke the delegates collected by the public events. CreateSink reads ocx, so AttachInterfaces
 * must already have set it for events to flow.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace AxVCProX
{
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so COM callers reach
    /// this object only through the event interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxvcproWaveRiffXEventMulticaster : VCProX.IvcproWaveRiffEvents
    {

        /// <summary>
        /// The wrapper control whose events are raised. It is set once in the constructor and never
        /// reassigned, so every callback goes to the same control.
        /// </summary>
        private  AxvcproWaveRiffX parent;

        public AxvcproWaveRiffXEventMulticaster(AxvcproWaveRiffX parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// The COM control calls this through the connection point. It turns the callback into a
        /// .NET event with empty EventArgs, because the COM method carries no arguments.
        /// </summary>
        public virtual void OnDataAvailable()
        {
            System.EventArgs e = new System.EventArgs();
            // The parent is passed as sender, so handlers see the wrapper control and not this
            // multicaster.
            parent.RaiseOnOnDataAvailable(parent, e);
        }

        /// <summary>
        /// Same route as OnDataAvailable, but for the end-of-stream callback, which ends up in the
        /// parent's streamIsDoneHandler delegate.
        /// </summary>
        public virtual void OnStreamIsDone()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnOnStreamIsDone(parent, e);
        }
    }
}
namespace AxVCProX
{
    /// <summary>
    /// DesignTimeVisible lets the designer toolbox show the control. The ClsidAttribute tells
    /// AxHost which COM class this wrapper hosts, and it matches the string passed to the base
    /// constructor.
    /// </summary>
    [DesignTimeVisible(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{49dce2e5-cae3-4ef5-8236-eddade8e1188}")]
    public class AxvcproVolumeControlX : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Stays null until AttachInterfaces casts the hosted object successfully. It also stays
        /// null if that cast failed, and each member below checks it before forwarding.
        /// </summary>
        private VCProX.IvcproVolumeControlX ocx = null;

        /// <summary>
        /// The base constructor gets the same CLSID as the attribute, without braces, and AxHost
        /// uses it to create the COM object.
        /// </summary>
        public AxvcproVolumeControlX() : base("49dce2e5-cae3-4ef5-8236-eddade8e1188")
        {
        }

        /// <summary>
        /// DispId matches the COM dispatch id. Hidden serialization keeps the designer from writing
        /// this value into generated code, because reading it needs a live ocx.
        /// </summary>
        [DispId(202)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual VCProX.vcRecSource RecSource
        {
            get
            {
                // Throws with the member name and the access kind (PropertyGet here). A call made
                // before the control exists, or after it failed to attach, then fails with a named
                // exception rather than a NullReferenceException.
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RecSource", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                // The enum value comes straight from the COM control; this wrapper keeps no local
                // copy or cache.
                return ocx.RecSource;
            }
            set
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RecSource", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                // The value is passed through unchecked; any range or validity rules belong to the
                // COM control.
                ocx.RecSource = value;
            }
        }

        /// <summary>
        /// DeviceId is forwarded as a plain int with no validation on either side. The same null
        /// guard applies to get and set.
        /// </summary>
        [DispId(201)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int DeviceId
        {
            get
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeviceId", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.DeviceId;
            }
            set
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DeviceId", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.DeviceId = value;
            }
        }

        /// <summary>
        /// Uses the MethodInvoke access kind in its guard, unlike the property guards, so the
        /// exception tells methods and properties apart.
        /// </summary>
        public virtual int GetRecVolume()
        {
            if (ocx == null)
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetRecVolume", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetRecVolume();
        }

        /// <summary>
        /// Passes the volume value as given, with no clamping here.
        /// </summary>
        public virtual void SetRecVolume(int value)
        {
            if (ocx == null)
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetRecVolume", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetRecVolume(value);
        }

        /// <summary>
        /// playDest is passed unchanged to the COM call, which selects what the returned volume
        /// refers to.
        /// </summary>
        public virtual int GetPlayVolume(VCProX.vcPlayDest playDest)
        {
            if (ocx == null)
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetPlayVolume", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            return ocx.GetPlayVolume(playDest);

        }

        /// <summary>
        /// Pairs with GetPlayVolume. It uses the same playDest argument to choose where value is
        /// applied.
        /// </summary>
        public virtual void SetPlayVolume(VCProX.vcPlayDest playDest, int value)
        {
            if (ocx == null)
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetPlayVolume", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.SetPlayVolume(playDest, value);
        }

        /// <summary>
        /// AxHost calls this override once the COM object exists. Any failure of the cast is caught
        /// and written to debug output. In that case ocx stays null, so later calls throw
        /// InvalidActiveXStateException instead of the failure surfacing here.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // The cast throws InvalidCastException if the hosted object does not implement
                // IvcproVolumeControlX. That exception is caught below.
                ocx = (VCProX.IvcproVolumeControlX)GetOcx();
            }
            catch (System.Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.ToString());
            }
        }
    }
}
namespace AxVCProX
{
    /// <summary>
    /// Same hosting attributes as the volume control, but with the CLSID of the wave RIFF control.
    /// </summary>
    [DesignTimeVisible(true)]
    [System.Windows.Forms.AxHost.ClsidAttribute("{67148200-f959-48ca-89b2-5337cc2652d2}")]
    public class AxvcproWaveRiffX : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Null until AttachInterfaces succeeds. CreateSink also passes it to
        /// ConnectionPointCookie, so the event connection depends on it.
        /// </summary>
        private VCProX.IvcproWaveRiffX ocx = null;
        /// <summary>
        /// Holds the sink object that CreateSink builds and passes to the connection point.
        /// </summary>
        private AxvcproWaveRiffXEventMulticaster eventMulticaster = null;
        /// <summary>
        /// The connection handle created in CreateSink. DetachSink disconnects through it. If
        /// CreateSink failed, it is still null, and the resulting exception in DetachSink is caught
        /// and logged.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

        public AxvcproWaveRiffX() : base("67148200-f959-48ca-89b2-5337cc2652d2")
        {
        }



        /// <summary>
        /// The wrapped properties below share one pattern: a null guard, then a forward to the
        /// same-named member on ocx. DispIds must match the COM type library, and are not in
        /// declaration order.
        /// </summary>
        [DispId(201)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool Active
        {
            get
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Active", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Active;
            }
            set
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Active", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Active = value;
            }
        }

        [DispId(202)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool AutoActivate
        {
            get
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoActivate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.AutoActivate;
            }
            set
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AutoActivate", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.AutoActivate = value;
            }
        }

        [DispId(203)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool CalcVolume
        {
            get
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CalcVolume", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.CalcVolume;
            }
            set
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("CalcVolume", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.CalcVolume = value;
            }
        }

        /// <summary>
        /// String properties are passed through as given; a null or empty value goes to the COM
        /// control unchanged.
        /// </summary>
        [DispId(206)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string DumpInput
        {
            get
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DumpInput", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.DumpInput;
            }
            set
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DumpInput", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.DumpInput = value;
            }
        }

        [DispId(207)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string DumpOutput
        {
            get
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DumpOutput", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.DumpOutput;
            }
            set
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DumpOutput", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.DumpOutput = value;
            }
        }

        [DispId(211)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsFormatProvider
        {
            get
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsFormatProvider", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.IsFormatProvider;
            }
            set
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsFormatProvider", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.IsFormatProvider = value;
            }
        }

        [DispId(214)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int OverNum
        {
            get
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OverNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.OverNum;
            }
            set
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OverNum", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.OverNum = value;
            }
        }

        [DispId(215)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int PcmBitsPerSample
        {
            get
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PcmBitsPerSample", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.PcmBitsPerSample;
            }
            set
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PcmBitsPerSample", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.PcmBitsPerSample = value;
            }
        }

        [DispId(216)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int PcmNumChannels
        {
            get
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PcmNumChannels", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.PcmNumChannels;
            }
            set
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PcmNumChannels", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.PcmNumChannels = value;
            }
        }

        [DispId(217)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int PcmSamplesPerSec
        {
            get
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PcmSamplesPerSec", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.PcmSamplesPerSec;
            }
            set
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("PcmSamplesPerSec", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.PcmSamplesPerSec = value;
            }
        }

        /// <summary>
        /// FileName is forwarded like the other properties; when the control reads the name is up
        /// to the COM side.
        /// </summary>
        [DispId(219)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual string FileName
        {
            get
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.FileName;
            }
            set
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileName", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.FileName = value;
            }
        }

        [DispId(204)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool IsInput
        {
            get
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsInput", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.IsInput;
            }
            set
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("IsInput", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.IsInput = value;
            }
        }

        [DispId(205)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool Loop
        {
            get
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Loop", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Loop;
            }
            set
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Loop", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Loop = value;
            }
        }


        [DispId(208)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool RealTime
        {
            get
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RealTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.RealTime;
            }
            set
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("RealTime", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.RealTime = value;
            }
        }


        /// <summary>
        /// Read-only: it has only a getter, because the wrapped interface member is only read here.
        /// </summary>
        [DispId(210)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int DataSizeIn
        {
            get
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DataSizeIn", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.DataSizeIn;
            }
        }

        /// <summary>
        /// Read-only output counterpart of DataSizeIn, with the same guard.
        /// </summary>
        [DispId(212)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int DataSizeOut
        {
            get
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DataSizeOut", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.DataSizeOut;
            }
        }

        [DispId(218)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool SyncEvents
        {
            get
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SyncEvents", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.SyncEvents;
            }
            set
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SyncEvents", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.SyncEvents = value;
            }
        }


        [DispId(222)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int FormatTag
        {
            get
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FormatTag", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.FormatTag;
            }
            set
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FormatTag", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.FormatTag = value;
            }
        }


        /// <summary>
        /// Read-only. There is no setter, so the size can only be read through the control.
        /// </summary>
        [DispId(223)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int FileSize
        {
            get
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FileSize", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.FileSize;
            }
        }

        /// <summary>
        /// The enum type comes from the VCProX interop assembly and is forwarded without
        /// conversion.
        /// </summary>
        [DispId(225)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual VCProX.unaSilenceDetectionMode SilenceDetectionMode
        {
            get
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SilenceDetectionMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.SilenceDetectionMode;
            }
            set
            {
                if (ocx == null)
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SilenceDetectionMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                ocx.SilenceDetectionMode = value;
            }
        }

	/// <summary>
	/// Backing delegate for OnDataAvailable. It is null while nobody is subscribed, which
	/// RaiseOnOnDataAvailable checks.
	/// </summary>
	private System.EventHandler dataAvailableHandler;
	/// <summary>
	/// Custom accessors store subscribers in a private field, so this class can invoke them from
	/// RaiseOnOnDataAvailable. Delegate.Combine with a null field returns the new handler.
	/// Delegate.Remove of the last handler returns null.
	/// </summary>
	public event System.EventHandler OnDataAvailable
	{
		// Synchronized locks on this instance for the accessor, so concurrent add and remove calls
		// cannot overwrite each other's result.
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		add
		{
			dataAvailableHandler = (System.EventHandler) System.Delegate.Combine(dataAvailableHandler, value);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		remove
		{
			dataAvailableHandler = (System.EventHandler) System.Delegate.Remove(dataAvailableHandler, value);
		}
	}

	/// <summary>
	/// Backing delegate for OnStreamIsDone, with the same null-when-empty rule as
	/// dataAvailableHandler.
	/// </summary>
	private System.EventHandler streamIsDoneHandler;
	/// <summary>
	/// Same synchronized Combine/Remove pattern as OnDataAvailable, feeding RaiseOnOnStreamIsDone.
	/// </summary>
	public event System.EventHandler OnStreamIsDone
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		add
		{
			streamIsDoneHandler = (System.EventHandler) System.Delegate.Combine(streamIsDoneHandler, value);
		}
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		remove
		{
			streamIsDoneHandler = (System.EventHandler) System.Delegate.Remove(streamIsDoneHandler, value);
		}
	}

/// <summary>
/// Returns the COM result as object, so callers must cast it to whatever the control actually
/// supplies.
/// </summary>
public virtual object GetData()
{
    if (ocx == null)
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
    return ocx.GetData();
}
/// <summary>
/// value is passed by reference straight through, so any change the COM control makes to it is
/// visible to the caller.
/// </summary>
public virtual void SetData(ref object value)
{
    if (ocx == null)
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SetData", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
    ocx.SetData(ref value);
}
public virtual void Flush()
{
    if (ocx == null)
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Flush", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
    ocx.Flush();
}
/// <summary>
/// channel is forwarded unchecked; range checking, if any, happens in the COM control.
/// </summary>
public virtual int GetVolume(int channel)
{
    if (ocx == null)
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetVolume", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
    return ocx.GetVolume(channel);
}
/// <summary>
/// title and handle are passed as given, and the bool result of the COM call is returned directly.
/// </summary>
public virtual bool FormatChoose(string title, int handle) {
    if (ocx == null)
        throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("FormatChoose", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
    return ocx.FormatChoose(title, handle);
}


        /// <summary>
        /// AxHost calls this to hook up events. The ConnectionPointCookie constructor advises the
        /// control's IvcproWaveRiffEvents connection point with the multicaster. If ocx is null or
        /// the control lacks that connection point, the exception is logged, cookie stays unset,
        /// and no events are raised.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxvcproWaveRiffXEventMulticaster(this);
                // The interface type passed here must match the interface the multicaster
                // implements, or the connection cannot be made.
                cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(VCProX.IvcproWaveRiffEvents));
            }
            catch (System.Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// Unadvises the event connection. Any exception, including one from a cookie that was
        /// never created, is caught and logged rather than thrown.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch (System.Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.ToString());
            }
        }

        /// <summary>
        /// Same attach logic as the volume control, but for IvcproWaveRiffX; a failed cast leaves
        /// ocx null.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {

                ocx = (VCProX.IvcproWaveRiffX)GetOcx();
            }
            catch (System.Exception e)
            {
                System.Diagnostics.Debug.WriteLine(e.ToString());
            }
        }


    /// <summary>
    /// Internal so the multicaster can call it. The null check skips the call when there are no
    /// subscribers.
    /// </summary>
    internal void RaiseOnOnDataAvailable(object sender, System.EventArgs e)
    {
        if (dataAvailableHandler != null)
        {
            dataAvailableHandler(sender, e);
        }
    }
    /// <summary>
    /// Called from the multicaster's OnStreamIsDone. It invokes every subscribed handler in
    /// subscription order, or does nothing when none are subscribed.
    /// </summary>
    internal void RaiseOnOnStreamIsDone(object sender, System.EventArgs e)
    {
        if (streamIsDoneHandler != null)
        {
            streamIsDoneHandler(sender,e);
        }
    }
    }
}
