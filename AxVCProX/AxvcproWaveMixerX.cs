/*
 * Hosts a COM ActiveX audio mixer control on a Windows Forms surface. AxvcproWaveMixerX forwards
 * each property and method to the control's typed interface pointer.
 * AxvcproWaveMixerXEventMulticaster receives the control's callbacks and turns them into a .NET
 * event. The AxHost base calls AttachInterfaces, which obtains the pointer, and CreateSink, which
 * connects the callback object. Until that pointer is set, every forwarding member throws
 * InvalidActiveXStateException. A DataAvailable callback from the control travels through the
 * multicaster to RaiseOnOnDataAvailable and then to the OnDataAvailable subscribers.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
 
namespace AxVCProX
{
	/// <summary>
	/// The class id in this attribute and the string passed to the base constructor name the same
	/// control and must stay identical.
	/// </summary>
	[DesignTimeVisible(true)]
	[AxHost.ClsidAttribute("{1a3e6b03-937a-434a-927c-77b7e129fb3f}")]
	public class AxvcproWaveMixerX : AxHost
	{
	        /// <summary>
	        /// Typed interface pointer to the hosted control. It is null until AttachInterfaces
	        /// succeeds, and every member tests it before forwarding.
	        /// </summary>
	        private VCProX.IvcproWaveMixerX ocx = null;
		/// <summary>
		/// Keeps a reference to the callback object handed to the control's connection point, so it
		/// stays reachable while connected.
		/// </summary>
		private AxvcproWaveMixerXEventMulticaster eventMulticaster;
		/// <summary>
		/// Connection handle created in CreateSink and used by DetachSink to disconnect. It stays
		/// null if CreateSink failed before assigning it.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		/// <summary>
		/// Backing delegate for OnDataAvailable; it is null while nobody is subscribed.
		/// </summary>
		private System.EventHandler dataAvailableHandler;

		/// <summary>
		/// The base class creates the ActiveX control from this class id string.
		/// </summary>
		public AxvcproWaveMixerX() : base("1a3e6b03-937a-434a-927c-77b7e129fb3f")
		{
		}

		/// <summary>
		/// Every property below follows this pattern. A null ocx means the control is not attached
		/// yet, so the accessor throws with the member name and access kind. Otherwise it reads or
		/// writes the control directly, with no caching here. Hidden keeps the designer from
		/// writing these values into generated form code.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(201)]
		public virtual bool Active
		{
			get
			{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Active;
			}
			set
			{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.Active = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(202)]
		public virtual bool AutoActivate
		{
			get
			{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("AutoActivate", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.AutoActivate;
			}
			set
			{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("AutoActivate", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.AutoActivate = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(203)]
		public virtual bool CalcVolume
		{
			get
			{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("CalcVolume", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.CalcVolume;
			}
			set
			{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("CalcVolume", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.CalcVolume = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(206)]
		public virtual string DumpInput
		{
			get
			{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("DumpInput", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.DumpInput;
			}
			set
			{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("DumpInput", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.DumpInput = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(207)]
		public virtual string DumpOutput
		{
			get
			{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("DumpOutput", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.DumpOutput;
			}
			set
			{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("DumpOutput", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.DumpOutput = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(211)]
		public virtual bool IsFormatProvider
		{
			get
			{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("IsFormatProvider", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.IsFormatProvider;
			}
			set
			{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("IsFormatProvider", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.IsFormatProvider = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(214)]
		public virtual int OverNum 
		{
			get
			{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("OverNum", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.OverNum;
			}
			set
			{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("OverNum", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.OverNum = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(215)]
		public virtual int PcmBitsPerSample 
		{
			get
			{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("PcmBitsPerSample", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.PcmBitsPerSample;
			}
			set
			{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("PcmBitsPerSample", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.PcmBitsPerSample = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(216)]
		public virtual int PcmNumChannels 
		{
			get
			{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("PcmNumChannels", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.PcmNumChannels;
			}
			set
			{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("PcmNumChannels", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.PcmNumChannels = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(217)]
		public virtual int PcmSamplesPerSec 
		{
			get
			{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("PcmSamplesPerSec", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.PcmSamplesPerSec;
			}
			set
			{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("PcmSamplesPerSec", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.PcmSamplesPerSec = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(221)]
		public virtual bool AddSilence 
		{
			get
			{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("AddSilence", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.AddSilence;
			}
			set
			{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("AddSilence", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.AddSilence = value;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(204)]
		public virtual bool RealTime 
		{
			get
			{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("RealTime", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.RealTime;
			}
			set
			{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("RealTime", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.RealTime = value;
			}
		}

		/// <summary>
		/// Only a getter is exposed, so DataSizeIn and DataSizeOut are read-only through this
		/// wrapper.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(208)]
		public virtual int DataSizeIn
		{
			get
			{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("DataSizeIn", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.DataSizeIn;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(209)]
		public virtual int DataSizeOut
		{
			get
			{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("DataSizeOut", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.DataSizeOut;
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(212)]
		public virtual bool SyncEvents
		{
			get
			{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("SyncEvents", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.SyncEvents;
			}
			set
			{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("SyncEvents", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.SyncEvents = value;
			}
		}

 		/// <summary>
 		/// Uses the enum type from the interop assembly, so values pass to the control unconverted.
 		/// </summary>
 		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispIdAttribute(218)]
		public virtual VCProX.unaSilenceDetectionMode SilenceDetectionMode 
	 	{
			get
			{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("SilenceDetectionMode", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.SilenceDetectionMode;
			}
			set
			{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("SilenceDetectionMode", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.SilenceDetectionMode = value;
			}
		}

		/// <summary>
		/// Handlers are stored on the wrapper, not on the COM object. They run only when the
		/// control calls back through the multicaster.
		/// </summary>
		public event System.EventHandler OnDataAvailable 
		{
			// Synchronized locks on this instance, so concurrent subscribe and unsubscribe calls
			// cannot lose an update to the delegate.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add	{ dataAvailableHandler += value;	}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove	{ dataAvailableHandler -= value;	}
		}
 
		/// <summary>
		/// Returns whatever object the control hands back, without conversion.
		/// </summary>
		public virtual System.Object GetData()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetData", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.GetData();
		}

		/// <summary>
		/// Because the argument is passed by ref, anything the control writes back replaces the
		/// caller's variable.
		/// </summary>
		public virtual void SetData(ref System.Object value)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("SetData", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.SetData(ref value);
		}

		public virtual void Flush()
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("Flush", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Flush();
		}

		public virtual int GetVolume(int channel)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("GetVolume", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.GetVolume(channel);
		}

		public virtual bool FormatChoose(string title, int handle)
		{
			if (ocx == null)
				throw new AxHost.InvalidActiveXStateException("FormatChoose", AxHost.ActiveXInvokeKind.MethodInvoke);
			return ocx.FormatChoose(title, handle);
		}

		/// <summary>
		/// The base calls this after the control exists, and it relies on AttachInterfaces having
		/// set ocx. The cookie subscribes the multicaster to the control's IvcproBaseEvents
		/// connection point. Any exception is caught and dropped, which leaves cookie unassigned
		/// and OnDataAvailable never raised.
		/// </summary>
		protected override void CreateSink()
		{
			try 
			{
				eventMulticaster = new AxvcproWaveMixerXEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(VCProX.IvcproBaseEvents));
			}
			catch(Exception){}
		}
		/// <summary>
		/// The base calls this at teardown to stop callbacks into the multicaster. If CreateSink
		/// never assigned the cookie, the resulting exception is caught here and teardown
		/// continues.
		/// </summary>
		protected override void DetachSink()
		{
			try	
			{
				cookie.Disconnect();
			}  
			catch(Exception){}
		}
		/// <summary>
		/// Casts the raw object from GetOcx to the typed interface. If the cast throws, the
		/// exception is dropped and ocx keeps its previous value. On a first attach that value is
		/// null, so every member then throws InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try 
 			{
				ocx = (VCProX.IvcproWaveMixerX) this.GetOcx(); 
			} 
			catch (Exception){}
 		}

		/// <summary>
		/// The multicaster calls this to reach subscribers; it does nothing when no handler is
		/// subscribed.
		/// </summary>
		internal void RaiseOnOnDataAvailable(object sender, System.EventArgs e)
		{
			if (dataAvailableHandler != null)
				dataAvailableHandler(sender, e);
		}

	}

	/// <summary>
	/// ClassInterfaceType.None means no class interface is generated, so COM sees only the
	/// IvcproBaseEvents methods implemented here.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxvcproWaveMixerXEventMulticaster : VCProX.IvcproBaseEvents
	{

		/// <summary>
		/// The wrapper whose OnDataAvailable event this object raises.
		/// </summary>
		private AxvcproWaveMixerX parent;

		public AxvcproWaveMixerXEventMulticaster(AxvcproWaveMixerX parent)
		{
			this.parent = parent;
 		}

		/// <summary>
		/// The control calls this through the connection point. A fresh EventArgs is built for each
		/// callback, and the wrapper is passed as sender, so handlers see the form control rather
		/// than the COM object.
		/// </summary>
		public virtual void OnDataAvailable()
		{
			System.EventArgs e = new System.EventArgs();
			this.parent.RaiseOnOnDataAvailable(parent, e);
		}

	}
}
