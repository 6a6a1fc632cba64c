/*
 * Wraps a multi-band splitter ActiveX control as an AxHost control. AttachInterfaces stores the
 * COM interface in ocx, and every wrapped property and public method forwards to it. Each one
 * throws InvalidActiveXStateException through a throw expression when ocx is null. One event,
 * OnDataAvailable, comes through the IvcproBaseEvents connection point set up in CreateSink, via a
 * multicaster that calls RaiseOnOnDataAvailable. Exceptions in the attach and sink overrides are
 * swallowed without logging, so a failed attach or advise shows up only later.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace AxVCProX
{
	/// <summary>
	/// The CLSID in this attribute must match the string given to the base constructor.
	/// </summary>
	[DesignTimeVisible(true), AxHost.Clsid("{db895766-928b-46f5-af67-1137668fc156}")]
	public class AxvcproWaveMultiBandSplitterX : AxHost
	{
		/// <summary>
		/// Null until AttachInterfaces casts the hosted object; it stays null if the cast fails.
		/// </summary>
		private VCProX.IvcproWaveMultiBandSplitterX ocx;

		/// <summary>
		/// The sink passed to the connection point in CreateSink.
		/// </summary>
		private AxvcproWaveMultiBandSplitterXEventMulticaster eventMulticaster;

		/// <summary>
		/// Connection handle created in CreateSink and disconnected in DetachSink. It stays null if
		/// CreateSink failed.
		/// </summary>
		private ConnectionPointCookie cookie;

		/// <summary>
		/// Backing delegate for OnDataAvailable; it is null while nobody is subscribed.
		/// </summary>
		private EventHandler dataAvailableHandler;

		/// <summary>
		/// The getter uses a conditional with a throw expression. The setter writes only when ocx
		/// exists, and otherwise throws with the PropertySet kind.
		/// </summary>
		[DispId(201), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool Active
		{
			get => ocx != null ? ocx.Active : throw new InvalidActiveXStateException("Active", ActiveXInvokeKind.PropertyGet);
			set { if (ocx != null) ocx.Active = value; else throw new InvalidActiveXStateException("Active", ActiveXInvokeKind.PropertySet); }
		}

		[DispId(202), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool AutoActivate
		{
			get => ocx != null ? ocx.AutoActivate : throw new InvalidActiveXStateException("AutoActivate", ActiveXInvokeKind.PropertyGet);
			set { if (ocx != null) ocx.AutoActivate = value; else throw new InvalidActiveXStateException("AutoActivate", ActiveXInvokeKind.PropertySet); }
		}

		[DispId(203), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string DumpInput
		{
			get => ocx != null ? ocx.DumpInput : throw new InvalidActiveXStateException("DumpInput", ActiveXInvokeKind.PropertyGet);
			set { if (ocx != null) ocx.DumpInput = value; else throw new InvalidActiveXStateException("DumpInput", ActiveXInvokeKind.PropertySet); }
		}

		[DispId(204), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string DumpOutput
		{
			get => ocx != null ? ocx.DumpOutput : throw new InvalidActiveXStateException("DumpOutput", ActiveXInvokeKind.PropertyGet);
			set { if (ocx != null) ocx.DumpOutput = value; else throw new InvalidActiveXStateException("DumpOutput", ActiveXInvokeKind.PropertySet); }
		}

		[DispId(205), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool IsFormatProvider
		{
			get => ocx != null ? ocx.IsFormatProvider : throw new InvalidActiveXStateException("IsFormatProvider", ActiveXInvokeKind.PropertyGet);
			set { if (ocx != null) ocx.IsFormatProvider = value; else throw new InvalidActiveXStateException("IsFormatProvider", ActiveXInvokeKind.PropertySet); }
		}

		[DispId(206), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int OverNum
		{
			get => ocx != null ? ocx.OverNum : throw new InvalidActiveXStateException("OverNum", ActiveXInvokeKind.PropertyGet);
			set { if (ocx != null) ocx.OverNum = value; else throw new InvalidActiveXStateException("OverNum", ActiveXInvokeKind.PropertySet); }
		}

		[DispId(207), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int PcmBitsPerSample
		{
			get => ocx != null ? ocx.PcmBitsPerSample : throw new InvalidActiveXStateException("PcmBitsPerSample", ActiveXInvokeKind.PropertyGet);
			set { if (ocx != null) ocx.PcmBitsPerSample = value; else throw new InvalidActiveXStateException("PcmBitsPerSample", ActiveXInvokeKind.PropertySet); }
		}

		[DispId(208), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int PcmNumChannels
		{
			get => ocx != null ? ocx.PcmNumChannels : throw new InvalidActiveXStateException("PcmNumChannels", ActiveXInvokeKind.PropertyGet);
			set { if (ocx != null) ocx.PcmNumChannels = value; else throw new InvalidActiveXStateException("PcmNumChannels", ActiveXInvokeKind.PropertySet); }
		}

		[DispId(209), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int PcmSamplesPerSec
		{
			get => ocx != null ? ocx.PcmSamplesPerSec : throw new InvalidActiveXStateException("PcmSamplesPerSec", ActiveXInvokeKind.PropertyGet);
			set { if (ocx != null) ocx.PcmSamplesPerSec = value; else throw new InvalidActiveXStateException("PcmSamplesPerSec", ActiveXInvokeKind.PropertySet); }
		}

		/// <summary>
		/// Expression-bodied and read-only; it has no setter.
		/// </summary>
		[DispId(212), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int DataSizeIn => ocx != null ? ocx.DataSizeIn : throw new InvalidActiveXStateException("DataSizeIn", ActiveXInvokeKind.PropertyGet);

		[DispId(213), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int DataSizeOut => ocx != null ? ocx.DataSizeOut : throw new InvalidActiveXStateException("DataSizeOut", ActiveXInvokeKind.PropertyGet);

		[DispId(214), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool SyncEvents
		{
			get => ocx != null ? ocx.SyncEvents : throw new InvalidActiveXStateException("SyncEvents", ActiveXInvokeKind.PropertyGet);
			set { if (ocx != null) ocx.SyncEvents = value; else throw new InvalidActiveXStateException("SyncEvents", ActiveXInvokeKind.PropertySet); }
		}

		/// <summary>
		/// Forwarded without validation; any allowed range is enforced by the COM control.
		/// </summary>
		[DispId(215), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int NumBands
		{
			get => ocx != null ? ocx.NumBands : throw new InvalidActiveXStateException("NumBands", ActiveXInvokeKind.PropertyGet);
			set { if (ocx != null) ocx.NumBands = value; else throw new InvalidActiveXStateException("NumBands", ActiveXInvokeKind.PropertySet); }
		}

		[DispId(216), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual VCProX.unaFreqAssignMode FreqAssignMode
		{
			get => ocx != null ? ocx.FreqAssignMode : throw new InvalidActiveXStateException("FreqAssignMode", ActiveXInvokeKind.PropertyGet);
			set { if (ocx != null) ocx.FreqAssignMode = value; else throw new InvalidActiveXStateException("FreqAssignMode", ActiveXInvokeKind.PropertySet); }
		}

		/// <summary>
		/// Custom synchronized accessors keep subscribers in dataAvailableHandler, so
		/// RaiseOnOnDataAvailable can invoke them. Combine with null returns the new handler, and
		/// removing the last one leaves null.
		/// </summary>
		public event EventHandler OnDataAvailable { [MethodImpl(MethodImplOptions.Synchronized)] add { dataAvailableHandler = (EventHandler)System.Delegate.Combine(dataAvailableHandler, value); } [MethodImpl(MethodImplOptions.Synchronized)] remove { dataAvailableHandler = (EventHandler)System.Delegate.Remove(dataAvailableHandler, value); } }

		/// <summary>
		/// Returns the COM value as object, so callers cast it themselves.
		/// </summary>
		public virtual object GetData()
		{
			if (ocx == null) throw new InvalidActiveXStateException("GetData", ActiveXInvokeKind.MethodInvoke);
			return ocx.GetData();
		}

		/// <summary>
		/// value is passed by reference, so changes made by the COM control reach the caller.
		/// </summary>
		public virtual void SetData(ref object value)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetData", ActiveXInvokeKind.MethodInvoke);
			ocx.SetData(ref value);
		}

		/// <summary>
		/// index is passed unchecked to the COM control; bounds handling is left to it.
		/// </summary>
		public virtual float GetFrequency(int index)
		{
			if (ocx == null) throw new InvalidActiveXStateException("GetFrequency", ActiveXInvokeKind.MethodInvoke);
			return ocx.GetFrequency(index);
		}

		public virtual void SetFrequency(int index, float value)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetFrequency", ActiveXInvokeKind.MethodInvoke);
			ocx.SetFrequency(index, value);
		}

		public virtual void Flush()
		{
			if (ocx == null) throw new InvalidActiveXStateException("Flush", ActiveXInvokeKind.MethodInvoke);
			ocx.Flush();
		}

		/// <summary>
		/// Reads the per-index pass-through flag from the COM control; index is not checked here.
		/// </summary>
		public virtual bool GetPassThrough(int index)
		{
			if (ocx == null) throw new InvalidActiveXStateException("GetPassThrough", ActiveXInvokeKind.MethodInvoke);
			return ocx.GetPassThrough(index);
		}

		public virtual void SetPassThrough(int index, bool value)
		{
			if (ocx == null) throw new InvalidActiveXStateException("SetPassThrough", ActiveXInvokeKind.MethodInvoke);
			ocx.SetPassThrough(index, value);
		}

		/// <summary>
		/// Passes the CLSID, without braces, to AxHost, which creates the COM object from it.
		/// </summary>
		public AxvcproWaveMultiBandSplitterX() : base("db895766-928b-46f5-af67-1137668fc156")
		{
		}

		/// <summary>
		/// Advises IvcproBaseEvents, the interface the multicaster implements. Any failure is
		/// swallowed silently, leaving cookie null and events never raised.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				eventMulticaster = new AxvcproWaveMultiBandSplitterXEventMulticaster(this);
				cookie = new ConnectionPointCookie(ocx, eventMulticaster, typeof(VCProX.IvcproBaseEvents));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Exceptions from Disconnect, including the one from a null cookie, are discarded.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				cookie.Disconnect();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// A failed cast is discarded, leaving ocx null, so members throw
		/// InvalidActiveXStateException later.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				ocx = (VCProX.IvcproWaveMultiBandSplitterX)GetOcx();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Called by the multicaster; it does nothing when there are no subscribers.
		/// </summary>
		internal void RaiseOnOnDataAvailable(object sender, System.EventArgs e)
		{
			if (dataAvailableHandler != null)
				dataAvailableHandler(sender, e);
		}
	}

	/// <summary>
	/// COM sees this object only through IvcproBaseEvents, because no class interface is generated.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public class AxvcproWaveMultiBandSplitterXEventMulticaster : VCProX.IvcproBaseEvents
	{
		private AxvcproWaveMultiBandSplitterX parent;

		public AxvcproWaveMultiBandSplitterXEventMulticaster(AxvcproWaveMultiBandSplitterX parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// COM callback turned into the parent's OnDataAvailable event, with the parent as sender
		/// and empty EventArgs.
		/// </summary>
		public virtual void OnDataAvailable()
		{
			System.EventArgs e = new System.EventArgs();
			parent.RaiseOnOnDataAvailable(parent, e);
		}
	}
}
