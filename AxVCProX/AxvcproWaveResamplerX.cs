/*
 * Hosts a second COM ActiveX control through AxHost and follows the same pattern as the other
 * wrapper. AttachInterfaces casts the object from GetOcx into ocx. CreateSink wires an
 * AxvcproWaveResamplerXEventMulticaster to the control's IvcproBaseEvents connection point.
 * RaiseOnOnDataAvailable hands each callback to the OnDataAvailable handlers. Its many properties
 * and its data, flush, volume and format methods pass arguments and results straight through to
 * ocx with no checks or conversion, and each throws InvalidActiveXStateException while ocx is
 * null.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;

namespace AxVCProX
{
	[DesignTimeVisible(true), AxHost.Clsid("{8c6dd5c2-1696-4ceb-8851-bdf74ee27625}")]
	public class AxvcproWaveResamplerX : AxHost
	{
		/// <summary>
		/// Typed interface of the hosted COM object. It stays null until AttachInterfaces has cast
		/// it successfully.
		/// </summary>
		private VCProX.IvcproWaveResamplerX ocx;

		/// <summary>
		/// Sink object that the control calls back into once CreateSink has connected it.
		/// </summary>
		private AxvcproWaveResamplerXEventMulticaster eventMulticaster;

		/// <summary>
		/// Connection handle that DetachSink needs to unregister the sink.
		/// </summary>
		private ConnectionPointCookie cookie;

		/// <summary>
		/// Delegate list behind OnDataAvailable. It is null when empty.
		/// </summary>
		private EventHandler dataAvailableHandler;

        /// <summary>
        /// Hidden from designer serialisation like the rest of the properties, so the designer
        /// writes no assignment for it into a form's code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(201)]
		public virtual bool Active
		{
			get
			{
				// Every member repeats this check. Until ocx is assigned, any access throws
				// InvalidActiveXStateException naming the member and the kind of access: get, set
				// or method.
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Active;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Active = value;
			}
		}

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(202)]
		public virtual bool AutoActivate
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoActivate", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.AutoActivate;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AutoActivate", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.AutoActivate = value;
			}
		}

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(203)]
		public virtual bool CalcVolume
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CalcVolume", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.CalcVolume;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("CalcVolume", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.CalcVolume = value;
			}
		}

        [DispId(206), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string DumpInput
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DumpInput", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.DumpInput;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DumpInput", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.DumpInput = value;
			}
		}

        [DispId(207), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string DumpOutput
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DumpOutput", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.DumpOutput;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DumpOutput", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.DumpOutput = value;
			}
		}

        [DispId(211), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsFormatProvider
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("IsFormatProvider", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.IsFormatProvider;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("IsFormatProvider", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.IsFormatProvider = value;
			}
		}

        [DispId(214), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int OverNum
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OverNum", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.OverNum;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OverNum", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.OverNum = value;
			}
		}

        /// <summary>
        /// The wrapper does no range check, so any int reaches the control as given. The same holds
        /// for the other numeric setters.
        /// </summary>
        [DispId(215), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int PcmBitsPerSample
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PcmBitsPerSample", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.PcmBitsPerSample;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PcmBitsPerSample", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.PcmBitsPerSample = value;
			}
		}

        [DispId(216), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int PcmNumChannels
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PcmNumChannels", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.PcmNumChannels;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PcmNumChannels", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.PcmNumChannels = value;
			}
		}

        [DispId(217), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int PcmSamplesPerSec
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PcmSamplesPerSec", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.PcmSamplesPerSec;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PcmSamplesPerSec", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.PcmSamplesPerSec = value;
			}
		}

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(221)]
		public virtual int DstBitsPerSample
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DstBitsPerSample", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.DstBitsPerSample;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DstBitsPerSample", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.DstBitsPerSample = value;
			}
		}

        [DispId(222), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int DstNumChannels
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DstNumChannels", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.DstNumChannels;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DstNumChannels", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.DstNumChannels = value;
			}
		}

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(223)]
		public virtual int DstSamplesPerSec
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DstSamplesPerSec", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.DstSamplesPerSec;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DstSamplesPerSec", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.DstSamplesPerSec = value;
			}
		}

        /// <summary>
        /// DispIds follow the COM interface rather than declaration order, as this 204 placed after
        /// 223 shows. Moving a property within the file changes nothing, but changing its DispId
        /// binds it to a different COM member.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(204)]
		public virtual bool AddSilence
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AddSilence", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.AddSilence;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("AddSilence", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.AddSilence = value;
			}
		}

        [DispId(205), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool RealTime
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("RealTime", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.RealTime;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("RealTime", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.RealTime = value;
			}
		}

        /// <summary>
        /// Read-only: the wrapper exposes only the getter.
        /// </summary>
        [DispId(209), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int DataSizeIn
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DataSizeIn", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.DataSizeIn;
			}
		}

		[DispId(210), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int DataSizeOut
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DataSizeOut", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.DataSizeOut;
			}
		}

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(213)]
		public virtual bool SyncEvents
		{
			get
            {
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SyncEvents", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.SyncEvents;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SyncEvents", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.SyncEvents = value;
			}
		}

        /// <summary>
        /// Typed with the interop enum, so the value crosses to COM without conversion.
        /// </summary>
        [DispId(225), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual VCProX.unaSilenceDetectionMode SilenceDetectionMode
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SilenceDetectionMode", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.SilenceDetectionMode;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SilenceDetectionMode", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.SilenceDetectionMode = value;
			}
		}

		/// <summary>
		/// Synchronized accessors lock this instance while updating the delegate, so concurrent
		/// subscribe and unsubscribe calls do not lose updates. Removing a handler that was never
		/// added leaves the list unchanged.
		/// </summary>
		public event EventHandler OnDataAvailable
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add
			{
				this.dataAvailableHandler = (EventHandler)Delegate.Combine(this.dataAvailableHandler, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove
			{
				this.dataAvailableHandler = (EventHandler)Delegate.Remove(this.dataAvailableHandler, value);
			}
		}

		/// <summary>
		/// This class id string must match the Clsid attribute, because AxHost uses it to create
		/// the COM object.
		/// </summary>
		public AxvcproWaveResamplerX() : base("8c6dd5c2-1696-4ceb-8851-bdf74ee27625")
		{
		}

		/// <summary>
		/// Returns the control's own object as object, without conversion. Callers cast it to the
		/// type they expect.
		/// </summary>
		public virtual object GetData()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetData();
		}

		/// <summary>
		/// Passed by ref, so after the call the caller's variable may hold whatever the COM side
		/// wrote back.
		/// </summary>
		public virtual void SetData(ref object value)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetData", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetData(ref value);
		}

		/// <summary>
		/// Takes no arguments and returns nothing. A failure HRESULT from the control surfaces as
		/// an exception from the interop call.
		/// </summary>
		public virtual void Flush()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Flush", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Flush();
		}

		/// <summary>
		/// channel is forwarded unchecked, and the int result is returned exactly as the control
		/// gives it.
		/// </summary>
		public virtual int GetVolume(int channel)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetVolume", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.GetVolume(channel);
		}

		/// <summary>
		/// title and handle go to the control unchanged, and the bool result comes straight back
		/// from it.
		/// </summary>
		public virtual bool FormatChoose(string title, int handle)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("FormatChoose", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			return this.ocx.FormatChoose(title, handle);
		}

		/// <summary>
		/// Neither channel nor volume is checked here before forwarding.
		/// </summary>
		public virtual void SetVolume(int channel, int volume)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("SetVolume", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.SetVolume(channel, volume);
		}

		/// <summary>
		/// Registers a new multicaster on the control's IvcproBaseEvents connection point. It reads
		/// ocx, so it depends on AttachInterfaces having run first. If anything throws, the error
		/// is dropped and the event never fires.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				this.eventMulticaster = new AxvcproWaveResamplerXEventMulticaster(this);
				this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(VCProX.IvcproBaseEvents));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Unregisters the sink through the cookie. When CreateSink failed, the cookie is null, and
		/// that exception is caught like any other.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				this.cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Exceptions from GetOcx or from the cast are dropped. A control that does not implement
		/// the interface therefore leaves ocx null, and every member then throws.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				this.ocx = (VCProX.IvcproWaveResamplerX)this.GetOcx();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Invoked by the multicaster. The null test skips the call when nothing is subscribed, and
		/// handlers run synchronously on the caller's thread.
		/// </summary>
		internal void RaiseOnOnDataAvailable(object sender, EventArgs e)
		{
			if (this.dataAvailableHandler != null)
			{
				this.dataAvailableHandler(sender, e);
			}
		}
	}
}
