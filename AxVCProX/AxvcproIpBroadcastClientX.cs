/*
 * Hosts a COM ActiveX control, identified by its CLSID, inside a Windows Forms AxHost and exposes
 * its members as .NET properties, a method and an event. Every property and GetData forwards to
 * the interface held in ocx, which AttachInterfaces fills from GetOcx. CreateSink connects a
 * multicaster to the control's IvcproBaseEvents connection point and keeps the cookie so
 * DetachSink can disconnect it. When the control reports new data, the multicaster calls
 * RaiseOnOnDataAvailable, which invokes the delegates added through the OnDataAvailable event.
 * Until ocx is set, each wrapper throws InvalidActiveXStateException instead of touching COM.
 */
namespace AxVCProX {
  using System;
  using System.Runtime.InteropServices;
  using System.ComponentModel;
  using System.Windows.Forms;
  using System.Runtime.CompilerServices;

  [DesignTimeVisible(true)]
  [System.Windows.Forms.AxHost.ClsidAttribute("{4eeccba3-27f2-4ea3-8ef7-14b42f470806}")]
  public class AxvcproIpBroadcastClientX : System.Windows.Forms.AxHost {
    /// <summary>
    /// Stays null until AttachInterfaces casts the object from GetOcx. Every wrapper below tests it
    /// first and throws InvalidActiveXStateException naming the member and the kind of access.
    /// </summary>
    private VCProX.IvcproIpBroadcastClientX ocx;

    /// <summary>
    /// Created in CreateSink and given this host as its parent, so calls from the control can be
    /// routed back here.
    /// </summary>
    private AxvcproIpBroadcastClientXEventMulticaster eventMulticaster;

    /// <summary>
    /// Kept only so DetachSink can disconnect the sink. If CreateSink failed, it is still null, and
    /// DetachSink's catch absorbs the resulting exception.
    /// </summary>
    private AxHost.ConnectionPointCookie cookie;

    /// <summary>
    /// Backing delegate for OnDataAvailable. It is combined and split only inside the synchronized
    /// add and remove accessors.
    /// </summary>
    private System.EventHandler dataAvailableHandler;

    /// <summary>
    /// Passes the CLSID without braces to AxHost. It is the same value as the ClsidAttribute above.
    /// </summary>
    public AxvcproIpBroadcastClientX() : 
            base("4eeccba3-27f2-4ea3-8ef7-14b42f470806") {
    }
        
    /// <summary>
    /// Hidden keeps the designer from writing this property into generated code. Reading it before
    /// the control is attached would throw.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(201)]
    public virtual bool Active {
        get {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.Active;
        }
        set {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Active", AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.Active = value;
        }
    }
        
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(202)]
    public virtual bool AutoActivate {
        get {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AutoActivate", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.AutoActivate;
        }
        set {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("AutoActivate", AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.AutoActivate = value;
        }
    }
        
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(203)]
    public virtual string DumpInput {
        get {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DumpInput", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.DumpInput;
        }
        set {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DumpInput", AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.DumpInput = value;
        }
    }
        
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(204)]
    public virtual string DumpOutput {
        get {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DumpOutput", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.DumpOutput;
        }
        set {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DumpOutput", AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.DumpOutput = value;
        }
    }
        
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(205)]
    public virtual bool IsFormatProvider {
        get {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("IsFormatProvider", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.IsFormatProvider;
        }
        set {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("IsFormatProvider", AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.IsFormatProvider = value;
        }
    }
        
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(207)]
    public virtual string Port {
        get {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Port", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.Port;
        }
        set {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("Port", AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.Port = value;
        }
    }
        
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(208)]
    public virtual int DataSizeIn {
        get {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DataSizeIn", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.DataSizeIn;
        }
    }
        
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(209)]
    public virtual int DataSizeOut {
        get {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("DataSizeOut", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.DataSizeOut;
        }
    }
        
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(210)]
    public virtual bool SyncEvents {
        get {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SyncEvents", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.SyncEvents;
        }
        set {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("SyncEvents", AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.SyncEvents = value;
        }
    }
        
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(211)]
    public virtual string BindTo {
        get {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("BindTo", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.BindTo;
        }
        set {
            if ((this.ocx == null)) {
                throw new AxHost.InvalidActiveXStateException("BindTo", AxHost.ActiveXInvokeKind.PropertySet);
            }
            this.ocx.BindTo = value;
        }
    }
        
    /// <summary>
    /// Returns whatever object the COM method yields, without conversion. Its contents are decided
    /// by the control.
    /// </summary>
    public virtual object GetData() {
        if ((this.ocx == null)) {
            throw new AxHost.InvalidActiveXStateException("GetData", AxHost.ActiveXInvokeKind.MethodInvoke);
        }
        return this.ocx.GetData();
    }
        
    /// <summary>
    /// Registers the multicaster for the control's events. A failure is swallowed, leaving
    /// OnDataAvailable never raised.
    /// </summary>
    protected override void CreateSink() {
      try {
        this.eventMulticaster = new AxvcproIpBroadcastClientXEventMulticaster(this);
        // The interface type selects which connection point to use. The multicaster must implement
        // IvcproBaseEvents for the control to accept it. It reads ocx, so it depends on
        // AttachInterfaces having set it.
        this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(VCProX.IvcproBaseEvents));
      }
      catch (System.Exception) {
      }
    }
        
    /// <summary>
    /// Breaks the link made in CreateSink, so the control stops calling into the multicaster.
    /// </summary>
    protected override void DetachSink() {
      try {
        this.cookie.Disconnect();
      }
      catch (System.Exception) {
      }
    }
        
    protected override void AttachInterfaces() {
      try {
        // If the object does not implement IvcproIpBroadcastClientX, the cast throws and the catch
        // leaves ocx null. Every later member then throws InvalidActiveXStateException.
        this.ocx = ((VCProX.IvcproIpBroadcastClientX)(this.GetOcx()));
      }
      catch (System.Exception) {
      }
    }
    
    // Bridges Event From OCX by Raising
    internal void RaiseOnOnDataAvailable(object sender, System.EventArgs e) {
      // Events raised while no handler is attached are dropped.
      if (dataAvailableHandler != null) {
        dataAvailableHandler(sender, e);
      }
    }
    
    public  event System.EventHandler OnDataAvailable {
      // Synchronized locks on this instance, so concurrent subscribe and unsubscribe calls do not
      // lose delegates.
      [MethodImpl(MethodImplOptions.Synchronized)]
      add {
        this.dataAvailableHandler += value;
      }
      [MethodImpl(MethodImplOptions.Synchronized)]
      remove {
        this.dataAvailableHandler -= value;
      }
    }
  }
    
  // Handles Event From Default Interface
  [ClassInterface(ClassInterfaceType.None)]
  public class AxvcproIpBroadcastClientXEventMulticaster : VCProX.IvcproBaseEvents {
    /// <summary>
    /// Back reference used to raise .NET events on the host.
    /// </summary>
    private AxvcproIpBroadcastClientX parent;
    
    public AxvcproIpBroadcastClientXEventMulticaster(AxvcproIpBroadcastClientX parent) {
      this.parent = parent;
    }
    
    /// <summary>
    /// Called by the control through the connection point. It builds a fresh EventArgs and passes
    /// the host as sender, so subscribers see the control wrapper rather than this multicaster.
    /// </summary>
    public virtual void OnDataAvailable() {
      System.EventArgs e = new System.EventArgs();
      this.parent.RaiseOnOnDataAvailable(parent, e);
    }
  }
}
