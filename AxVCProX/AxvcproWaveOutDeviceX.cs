/*
 * Hosts a COM control as a Windows Forms control. AxHost creates the control from the CLSID, and
 * AttachInterfaces stores its IvcproWaveOutDeviceX interface in ocx. Each public property and
 * method then checks ocx and forwards straight to it, keeping no state of its own. Events run the
 * other way: CreateSink connects an AxvcproWaveOutDeviceXEventMulticaster to the control's
 * IvcproBaseEvents source, the control calls the multicaster's OnDataAvailable, and that calls
 * RaiseOnOnDataAvailable, which raises the managed OnDataAvailable event with the wrapper as
 * sender. CreateSink passes ocx as the event source, so AttachInterfaces must already have stored
 * it.
 */
namespace AxVCProX
{
    using System;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Security.Permissions;
    using System.Windows.Forms;
    using VCProX;

    /// <summary>
    /// The GUID in ClsidAttribute and the string passed to the base constructor are the same value,
    /// and both name the COM class this wrapper hosts, so they have to be changed together.
    /// </summary>
    [DesignTimeVisible(true), AxHost.ClsidAttribute("{36a5682a-e5d8-4b55-9a05-7e3fa47da700}")]
    public class AxvcproWaveOutDeviceX : AxHost
    {
        /// <summary>
        /// Stays null until AttachInterfaces casts successfully. Every forwarding member tests it
        /// and throws InvalidActiveXStateException when it is null, which covers both a control not
        /// yet created and a cast that failed.
        /// </summary>
        private IvcproWaveOutDeviceX ocx;
        /// <summary>
        /// The sink object handed to the connection point. The control calls back into it, and it
        /// routes each call to this wrapper.
        /// </summary>
        private AxvcproWaveOutDeviceXEventMulticaster eventMulticaster;
        /// <summary>
        /// Set by CreateSink when the connection is made, and used by DetachSink to disconnect. It
        /// remains null if CreateSink threw before the assignment.
        /// </summary>
        private ConnectionPointCookie cookie;
        /// <summary>
        /// Only hands the CLSID to AxHost, which creates the COM control from it later. Nothing
        /// else is set up here, so ocx is still null when the constructor returns.
        /// </summary>
        public AxvcproWaveOutDeviceX() : 
                base("36a5682a-e5d8-4b55-9a05-7e3fa47da700")
        {

        }

        /// <summary>
        /// Every property below follows one pattern. DispId gives the dispatch id of the matching
        /// control member, Hidden keeps the Forms designer from writing the value into generated
        /// code, and access before ocx is set throws InvalidActiveXStateException.
        /// </summary>
        [DispId(0xca), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool Active
        {
            // The exception carries the property name and PropertyGet, so a caller can tell a
            // failed read from a failed write.
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Active;
            }
            // No check is made on value here. Whatever the control does with it decides the
            // outcome, including any error it raises.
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
        /// The wrapper keeps no copy of this flag, so each read asks the control again and returns
        /// whatever it currently reports.
        /// </summary>
        [DispId(0xcb), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        /// Forwarded as a plain flag. The wrapper does not link it to GetVolume, which is a
        /// separate call to the control.
        /// </summary>
        [DispId(0xcc), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CalcVolume
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CalcVolume", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.CalcVolume;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("CalcVolume", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.CalcVolume = value;
            }
        }

        /// <summary>
        /// The string, including null or empty, goes to the control as is, and the wrapper never
        /// interprets it.
        /// </summary>
        [DispId(0xcf), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        /// Like DumpInput, it is read and written only through ocx, with no validation or caching
        /// in between.
        /// </summary>
        [DispId(0xd0), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        /// A bool passed through unchanged in both directions.
        /// </summary>
        [DispId(0xd4), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
		/// Forwarded as an int with no range check at this layer.
		/// </summary>
		[DispId(0xd7), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int OverNum
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OverNum", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.OverNum;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("OverNum", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.OverNum = value;
            }
        }

        /// <summary>
        /// PcmBitsPerSample, PcmNumChannels and PcmSamplesPerSec are separate setters. Setting one
        /// does not touch the other two here, so changing a format means assigning each of them.
        /// </summary>
        [DispId(0xd8), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PcmBitsPerSample
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PcmBitsPerSample", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PcmBitsPerSample;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PcmBitsPerSample", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PcmBitsPerSample = value;
            }
        }

        /// <summary>
        /// Channel count is passed through as given. GetVolume's channel argument is not checked
        /// against it anywhere in this class.
        /// </summary>
        [DispId(0xd9), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PcmNumChannels
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PcmNumChannels", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PcmNumChannels;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PcmNumChannels", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PcmNumChannels = value;
            }
        }

        /// <summary>
        /// Sample rate is forwarded as an int. The wrapper does not relate it to the other two PCM
        /// properties.
        /// </summary>
        [DispId(0xda), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int PcmSamplesPerSec
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PcmSamplesPerSec", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PcmSamplesPerSec;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("PcmSamplesPerSec", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PcmSamplesPerSec = value;
            }
        }

        /// <summary>
        /// An int id forwarded to the control. GetDeviceName and GetMixerId take the same kind of
        /// id, but no bounds check against GetDeviceCount happens here.
        /// </summary>
        [DispId(0xcd), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual int DeviceId
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DeviceId", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DeviceId;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DeviceId", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DeviceId = value;
            }
        }

        /// <summary>
        /// A bool forwarded to the control, following the same null check as the others.
        /// </summary>
        [DispId(0xce), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DeviceDirect
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DeviceDirect", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DeviceDirect;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DeviceDirect", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DeviceDirect = value;
            }
        }

        /// <summary>
        /// The same pass-through pattern as DeviceDirect.
        /// </summary>
        [DispId(0xd1), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool DeviceMapped
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DeviceMapped", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.DeviceMapped;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("DeviceMapped", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.DeviceMapped = value;
            }
        }

        /// <summary>
        /// Only a getter exists, so code that assigns DataSizeIn does not compile.
        /// </summary>
        [DispId(210), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        /// Read-only like DataSizeIn. Each read is a fresh call to the control.
        /// </summary>
        [DispId(0xd5), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        /// The flag is stored only in the control. Reading it back after a set asks the control
        /// again.
        /// </summary>
        [DispId(0xdb), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        /// Raised only from RaiseOnOnDataAvailable. Without a connected sink the control has
        /// nothing to call, so handlers attached here receive nothing.
        /// </summary>
        public event EventHandler OnDataAvailable;

        /// <summary>
        /// value is passed by reference straight through to the control's SetData. The caller's
        /// variable therefore holds whatever that call leaves in it.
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
        /// Takes no arguments and returns nothing. Like the other methods, it throws
        /// InvalidActiveXStateException if called before ocx is set.
        /// </summary>
        public virtual void Flush()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Flush", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Flush();
        }

        /// <summary>
        /// channel is forwarded without any check against PcmNumChannels, and the int result is
        /// returned unchanged.
        /// </summary>
        public virtual int GetVolume(int channel)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetVolume", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVolume(channel);
        }


        /// <summary>
        /// The count comes from the control on each call and is not cached, so two calls may
        /// differ.
        /// </summary>
        public virtual int GetDeviceCount()
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetDeviceCount", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDeviceCount();
        }

        /// <summary>
        /// deviceId is passed as given, and the control's string result is returned unchanged,
        /// including null.
        /// </summary>
        public virtual string GetDeviceName(int deviceId)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetDeviceName", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetDeviceName(deviceId);
        }

        /// <summary>
        /// title and handle go to the control unchanged, and its bool result is returned as is.
        /// </summary>
        public virtual bool FormatChoose(string title, int handle)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FormatChoose", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FormatChoose(title, handle);
        }

        /// <summary>
        /// Both arguments are forwarded as given. isInput selects which side the control looks up.
        /// </summary>
        public virtual int GetMixerId(int deviceId, bool isInput)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetMixerId", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetMixerId(deviceId, isInput);
        }

        /// <summary>
        /// Builds the multicaster first, then connects it to the control's IvcproBaseEvents source
        /// using ocx. Any exception is discarded, which leaves no connection, so OnDataAvailable is
        /// not raised.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxvcproWaveOutDeviceXEventMulticaster(this);
                this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(IvcproBaseEvents));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disconnects through the cookie. If CreateSink never assigned it, the resulting exception
        /// is discarded along with any other.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Casts the object from GetOcx to the control's interface. If the cast throws, ocx stays
        /// null, and every property and method then throws InvalidActiveXStateException.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = ((IvcproWaveOutDeviceX)(this.GetOcx()));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Tests for subscribers before invoking, because invoking a null delegate would throw.
        /// sender is whatever the caller passes, and the multicaster passes the wrapper.
        /// </summary>
        internal void RaiseOnOnDataAvailable(object sender, EventArgs e)
        {
            if ((this.OnDataAvailable != null))
            {
                this.OnDataAvailable(sender, e);
            }
        }
    }

    /// <summary>
    /// ClassInterface None exposes no generated class interface, so COM sees this object only
    /// through IvcproBaseEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxvcproWaveOutDeviceXEventMulticaster : IvcproBaseEvents
    {

        /// <summary>
        /// The wrapper that receives re-raised events. It is assigned once, in the constructor.
        /// </summary>
        private AxvcproWaveOutDeviceX parent;
        public AxvcproWaveOutDeviceXEventMulticaster(AxvcproWaveOutDeviceX parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Called by the control through the connection point. The COM event carries no arguments,
        /// so a fresh empty EventArgs is made for each call and the wrapper is passed as sender.
        /// </summary>
        public virtual void OnDataAvailable()
        {
            EventArgs e = new EventArgs();
            this.parent.RaiseOnOnDataAvailable(this.parent, e);
        }
    }
}
