/*
 * Hosts a COM ActiveX control in Windows Forms through AxHost and exposes its interface as .NET
 * properties, one method and one event. AxHost creates the control from the class id given to the
 * constructor. AttachInterfaces then stores the typed COM object in ocx, and CreateSink connects
 * an event multicaster to it. Calls flow one way: every property and SetData forward to ocx.
 * Events flow the other way: the control calls the multicaster, which calls
 * RaiseOnOnDataAvailable, which runs the handlers added through OnDataAvailable.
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
	[DesignTimeVisible(true), AxHost.Clsid("{a46a6925-c693-47e0-ba6c-1fddb4ac8656}")]
	public class AxvcproIpBroadcastServerX : AxHost
	{
		/// <summary>
		/// Typed COM interface of the hosted control. It stays null until AttachInterfaces
		/// succeeds, which is why each member checks it before forwarding.
		/// </summary>
		private VCProX.IvcproIpBroadcastServerX ocx;

		/// <summary>
		/// Sink registered with the control in CreateSink. The control calls its OnDataAvailable to
		/// report data.
		/// </summary>
		private AxvcproIpBroadcastServerXEventMulticaster eventMulticaster;

		/// <summary>
		/// Registration returned by ConnectionPointCookie, which DetachSink uses to unhook the
		/// sink. It is not set if CreateSink failed.
		/// </summary>
		private ConnectionPointCookie cookie;

		/// <summary>
		/// Backing delegate for OnDataAvailable. It is null while nobody is subscribed.
		/// </summary>
		private EventHandler dataAvailableHandler;

		/// <summary>
		/// DispId binds the property to the COM dispatch member with that id. Hidden stops the
		/// Forms designer from writing the value into generated code.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(201)]
		public virtual bool Active
		{
			get
			{
				// Every member shares this guard. Before the control exists, or if
				// AttachInterfaces failed, the call throws instead of dereferencing null. The
				// exception carries the member name and whether it was a get, a set or a method
				// call.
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

        [DispId(202), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(204)]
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(205)]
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

        [DispId(207), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string Port
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Port", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Port;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Port", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Port = value;
			}
		}

        /// <summary>
        /// Read-only: only a getter is exposed, so assigning it will not compile.
        /// </summary>
        [DispId(208), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(209)]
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

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(210)]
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

        [DispId(211), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string BindTo
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BindTo", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.BindTo;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("BindTo", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.BindTo = value;
			}
		}

		/// <summary>
		/// The accessors are Synchronized, so they lock on this instance and two threads adding or
		/// removing at once cannot overwrite each other's result. Delegate.Combine on a null field
		/// yields just the new handler, and Delegate.Remove yields null again once the last handler
		/// is gone.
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
		/// AxHost creates the COM control from this class id, which is the same one named in the
		/// Clsid attribute.
		/// </summary>
		public AxvcproIpBroadcastServerX() : base("a46a6925-c693-47e0-ba6c-1fddb4ac8656")
		{
		}

		/// <summary>
		/// Passed by reference, so the COM method can replace the object held in the caller's
		/// variable.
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
		/// Builds the multicaster and connects it to the control's IvcproBaseEvents connection
		/// point. This reads ocx, so it relies on AttachInterfaces having set it. Any failure is
		/// swallowed: calls still work, but OnDataAvailable never fires.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				this.eventMulticaster = new AxvcproIpBroadcastServerXEventMulticaster(this);
				this.cookie = new ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(VCProX.IvcproBaseEvents));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Releases the connection made in CreateSink. If that failed, cookie is null, and the
		/// resulting exception is caught along with any COM error.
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
		/// A failure in GetOcx or in the cast is swallowed, so ocx stays null. The problem then
		/// surfaces later as InvalidActiveXStateException from whichever member is used first.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				this.ocx = (VCProX.IvcproIpBroadcastServerX)this.GetOcx();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Handlers run synchronously on the thread that called the multicaster. When no handler is
		/// subscribed, the field is null and the call does nothing.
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
