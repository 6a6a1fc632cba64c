/*
 * Lets managed code subscribe to and unsubscribe from a COM component's outgoing events through
 * the standard connection-point mechanism. Each event provider wraps a connection-point container.
 * On the first subscription it looks up one connection point and keeps it. Every add creates a new
 * sink helper object, advises it on that connection point, stores the returned cookie, and sets
 * exactly one delegate field on it. Removes look up the helper by delegate, unadvise it by cookie,
 * and release the connection point once the last helper is gone. All helpers of a provider share
 * one list and one connection point, whatever event they serve. The COM interfaces and delegates
 * below give the dispatch IDs and signatures that calls and callbacks go through.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;
using System.Security.Permissions;
using System.Threading;

#pragma warning disable 1591

namespace VCProX
{
    internal sealed partial class IvcproIpClientEvents_EventProvider : IvcproIpClientEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and used only by Init, which asks it for the connection
        /// point. It is never released here.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Holds every sink helper this provider has advised, for all event kinds together. It is
        /// null until the first add and becomes null again when the last helper is removed, so
        /// remove methods must check it before use.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Null before the first add and after the last remove. The add methods use that null to
        /// decide whether Init must run again.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only from the add methods, while the lock is held and only when m_ConnectionPoint
        /// is null. It finds the connection point and starts a fresh, empty helper list. Any
        /// earlier list was already discarded when the connection point was released.
        /// </summary>
        private void Init()
        {
            // FindConnectionPoint takes the interface identifier of the outgoing event interface,
            // so this value must match the one the component publishes.
            Guid guid = new Guid("a34f8190-c6e3-4017-a094-af7abdb00a71");
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each call advises a separate helper, even for a delegate already added. Adding the same
        /// handler twice therefore makes it run twice per event, and it must be removed twice. If
        /// Init or Advise throws, the finally still releases the lock and nothing is added to the
        /// list.
        /// </summary>
        public void add_OnDataAvailable(IvcproIpClientEvents_OnDataAvailableEventHandler pDelegate)
        {
            // Locking on this serializes all adds and removes on this provider, so the list, the
            // connection point and its lazy creation stay consistent across threads.
            Monitor.Enter(this);
            try
            {
                // This lazy lookup means the component is never asked for a connection point until
                // someone actually subscribes.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IvcproIpClientEvents_SinkHelper ivcproIpClientEvents_SinkHelper = new IvcproIpClientEvents_SinkHelper();
                int adviseCookie = 0;
                // Advise hands the helper to the COM source, which will call it for every event on
                // this interface. The cookie it returns is the only handle Unadvise accepts later.
                this.m_ConnectionPoint.Advise(ivcproIpClientEvents_SinkHelper, out adviseCookie);
                ivcproIpClientEvents_SinkHelper.m_dwCookie = adviseCookie;
                // Only this one delegate field is set. Every other event the source raises on this
                // helper reaches it with its field for that event still unset.
                ivcproIpClientEvents_SinkHelper.m_OnDataAvailableDelegate = pDelegate;
                this.m_aEventSinkHelpers.Add(ivcproIpClientEvents_SinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes the first helper whose OnDataAvailable delegate equals pDelegate.
        /// Delegate.Equals matches the same target and method, so a handler recreated from the same
        /// instance method still finds its helper. If no helper matches, or nothing was ever added,
        /// the method returns without changing anything.
        /// </summary>
        public void remove_OnDataAvailable(IvcproIpClientEvents_OnDataAvailableEventHandler pDelegate)
        {
            Monitor.Enter(this);
            try
            {
                // The list is null before any add and after the last removal. In either case there
                // is nothing to unsubscribe.
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    // The count can be zero when Init ran but Advise then threw. This guard keeps
                    // the indexer below from being called on an empty list.
                    if (0 < count)
                    {
                        IvcproIpClientEvents_SinkHelper ivcproIpClientEvents_SinkHelper = null;
                        // A linear search by index. Example: with three helpers and the match at
                        // index 1, index 0 fails the test, i becomes 1, the test succeeds and the
                        // loop breaks with i = 1.
                        while (true)
                        {
                            ivcproIpClientEvents_SinkHelper = (IvcproIpClientEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            // The null test skips helpers added for other events, whose delegate
                            // for this event was never set.
                            if (ivcproIpClientEvents_SinkHelper.m_OnDataAvailableDelegate != null && ivcproIpClientEvents_SinkHelper.m_OnDataAvailableDelegate.Equals(pDelegate))
                            {
                                break;
                            }
                            i++;
                            if (i >= count)
                            {
                                // Leaving from inside the try still runs the finally, so the lock
                                // is released even when nothing matched.
                                return;
                            }
                        }
                        
                        // The helper is taken off the list before Unadvise. If Unadvise throws,
                        // the list no longer refers to it.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(ivcproIpClientEvents_SinkHelper.m_dwCookie);
                        // count was read before the removal, so this is true only when the removed
                        // helper was the last one. Example: count 3 keeps the connection point,
                        // count 1 releases it. Helpers for other events count too, so removing the
                        // last OnConnect handler keeps the connection while any other handler
                        // remains.
                        if (count <= 1)
                        {
                            // Releasing the runtime wrapper and nulling both fields returns the
                            // provider to its initial state, so the next add runs Init again.
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same pattern as add_OnDataAvailable, except the helper carries only an OnReceiveText
        /// delegate.
        /// </summary>
        public void add_OnReceiveText(IvcproIpClientEvents_OnReceiveTextEventHandler pDelegate)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IvcproIpClientEvents_SinkHelper ivcproIpClientEvents_SinkHelper = new IvcproIpClientEvents_SinkHelper();
                int adviseCookie = 0;
                this.m_ConnectionPoint.Advise(ivcproIpClientEvents_SinkHelper, out adviseCookie);
                ivcproIpClientEvents_SinkHelper.m_dwCookie = adviseCookie;
                ivcproIpClientEvents_SinkHelper.m_OnReceiveTextDelegate = pDelegate;
                this.m_aEventSinkHelpers.Add(ivcproIpClientEvents_SinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Same search, unadvise and release sequence as remove_OnDataAvailable, matching on the
        /// OnReceiveText delegate field only.
        /// </summary>
        public void remove_OnReceiveText(IvcproIpClientEvents_OnReceiveTextEventHandler pDelegate)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        IvcproIpClientEvents_SinkHelper ivcproIpClientEvents_SinkHelper = null;
                        while (true)
                        {
                            ivcproIpClientEvents_SinkHelper = (IvcproIpClientEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (ivcproIpClientEvents_SinkHelper.m_OnReceiveTextDelegate != null && ivcproIpClientEvents_SinkHelper.m_OnReceiveTextDelegate.Equals(pDelegate))
                            {
                                break;
                            }
                            i++;
                            if (i >= count)
                            {
                                return;
                            }
                        }
                        
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(ivcproIpClientEvents_SinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same as the other add methods. The new helper has only its OnConnect delegate set.
        /// </summary>
        public void add_OnConnect(IvcproIpClientEvents_OnConnectEventHandler pDelegate)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IvcproIpClientEvents_SinkHelper ivcproIpClientEvents_SinkHelper = new IvcproIpClientEvents_SinkHelper();
                int adviseCookie = 0;
                this.m_ConnectionPoint.Advise(ivcproIpClientEvents_SinkHelper, out adviseCookie);
                ivcproIpClientEvents_SinkHelper.m_dwCookie = adviseCookie;
                ivcproIpClientEvents_SinkHelper.m_OnConnectDelegate = pDelegate;
                this.m_aEventSinkHelpers.Add(ivcproIpClientEvents_SinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Matches on the OnConnect delegate field only, so a handler added for another event is
        /// never removed here, even if it is the same delegate.
        /// </summary>
        public void remove_OnConnect(IvcproIpClientEvents_OnConnectEventHandler pDelegate)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        IvcproIpClientEvents_SinkHelper ivcproIpClientEvents_SinkHelper = null;
                        while (true)
                        {
                            ivcproIpClientEvents_SinkHelper = (IvcproIpClientEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (ivcproIpClientEvents_SinkHelper.m_OnConnectDelegate != null && ivcproIpClientEvents_SinkHelper.m_OnConnectDelegate.Equals(pDelegate))
                            {
                                break;
                            }
                            i++;
                            if (i >= count)
                            {
                                return;
                            }
                        }
                        
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(ivcproIpClientEvents_SinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Same as the other add methods. The new helper has only its OnDisconnect delegate set.
        /// </summary>
        public void add_OnDisconnect(IvcproIpClientEvents_OnDisconnectEventHandler pDelegate)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IvcproIpClientEvents_SinkHelper ivcproIpClientEvents_SinkHelper = new IvcproIpClientEvents_SinkHelper();
                int adviseCookie = 0;
                this.m_ConnectionPoint.Advise(ivcproIpClientEvents_SinkHelper, out adviseCookie);
                ivcproIpClientEvents_SinkHelper.m_dwCookie = adviseCookie;
                ivcproIpClientEvents_SinkHelper.m_OnDisconnectDelegate = pDelegate;
                this.m_aEventSinkHelpers.Add(ivcproIpClientEvents_SinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Matches on the OnDisconnect delegate field only. The connection point is released only
        /// when this removes the provider's last helper of any kind.
        /// </summary>
        public void remove_OnDisconnect(IvcproIpClientEvents_OnDisconnectEventHandler pDelegate)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        IvcproIpClientEvents_SinkHelper ivcproIpClientEvents_SinkHelper = null;
                        while (true)
                        {
                            ivcproIpClientEvents_SinkHelper = (IvcproIpClientEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (ivcproIpClientEvents_SinkHelper.m_OnDisconnectDelegate != null && ivcproIpClientEvents_SinkHelper.m_OnDisconnectDelegate.Equals(pDelegate))
                            {
                                break;
                            }
                            i++;
                            if (i >= count)
                            {
                                return;
                            }
                        }
                        
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(ivcproIpClientEvents_SinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast makes the runtime query the COM object for IConnectionPointContainer, so an
        /// object without that interface fails here with InvalidCastException rather than at the
        /// first subscription.
        /// </summary>
        public IvcproIpClientEvents_EventProvider(object pContainer)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)pContainer;
        }

        /// <summary>
        /// Finalize is an ordinary method here, not a finalizer, so the garbage collector never
        /// runs it and GC.SuppressFinalize has nothing to suppress.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        event IvcproIpClientEvents_OnDataAvailableEventHandler IvcproIpClientEvents_Event.OnDataAvailable
        {
            add { this.add_OnDataAvailable(value); }
            remove { this.remove_OnDataAvailable(value); }
        }

        event IvcproIpClientEvents_OnReceiveTextEventHandler IvcproIpClientEvents_Event.OnReceiveText
        {
            add { this.add_OnReceiveText(value); }
            remove { this.remove_OnReceiveText(value); }
        }

        event IvcproIpClientEvents_OnConnectEventHandler IvcproIpClientEvents_Event.OnConnect
        {
            add { this.add_OnConnect(value); }
            remove { this.remove_OnConnect(value); }
        }

        event IvcproIpClientEvents_OnDisconnectEventHandler IvcproIpClientEvents_Event.OnDisconnect
        {
            add { this.add_OnDisconnect(value); }
            remove { this.remove_OnDisconnect(value); }
        }

        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (IvcproIpClientEvents_SinkHelper ivcproIpClientEvents_SinkHelper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(ivcproIpClientEvents_SinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    /// The COM-callable object that a MediaGate event provider advises on its connection point.
    /// ClassInterfaceType.None exposes only the implemented event interface to COM, and FHidden
    /// keeps the class out of type-library browsing.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IvcproMediaGateEvents_SinkHelper : IvcproMediaGateEvents
    {
        /// <summary>
        /// At most one of these four delegate fields is set on any one helper, by the provider's
        /// add method for that event.
        /// </summary>
        public IvcproMediaGateEvents_OnReceiveTextEventHandler m_OnReceiveTextDelegate;

        public IvcproMediaGateEvents_OnClientConnectEventHandler m_OnClientConnectDelegate;

        public IvcproMediaGateEvents_OnClientDisconnectEventHandler m_OnClientDisconnectDelegate;

        public IvcproMediaGateEvents_OnAcceptClientEventHandler m_OnAcceptClientDelegate;

        /// <summary>
        /// Advise cookie, 0 until the provider stores the value Advise returned. The provider
        /// passes it to Unadvise when this helper is removed.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The COM source calls this on every advised helper. Only the helper whose OnReceiveText
        /// delegate is set forwards it, and all the others ignore the call.
        /// </summary>
        public void OnReceiveText(int ConnId, string Text)
        {
            if (this.m_OnReceiveTextDelegate != null)
            {
                this.m_OnReceiveTextDelegate(ConnId, Text);
            }
        }

        /// <summary>
        /// Forwards only when this helper was added for OnClientConnect. Otherwise the call has no
        /// effect.
        /// </summary>
        public void OnClientConnect(int ConnId)
        {
            if (this.m_OnClientConnectDelegate != null)
            {
                this.m_OnClientConnectDelegate(ConnId);
            }
        }

        /// <summary>
        /// Forwards only when this helper was added for OnClientDisconnect.
        /// </summary>
        public void OnClientDisconnect(int ConnId)
        {
            if (this.m_OnClientDisconnectDelegate != null)
            {
                this.m_OnClientDisconnectDelegate(ConnId);
            }
        }

        /// <summary>
        /// Accept is passed by reference, so a value the handler assigns goes back to the COM
        /// caller. With no handler on this helper, Accept keeps the value the caller supplied. When
        /// several handlers are subscribed, each runs on its own helper, so the caller sees
        /// whichever assignment it reads last.
        /// </summary>
        public void OnAcceptClient(int ConnId, ref bool Accept)
        {
            if (this.m_OnAcceptClientDelegate != null)
            {
                this.m_OnAcceptClientDelegate(ConnId, ref Accept);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the event providers, can create
        /// helpers. The explicit assignments repeat the default values, leaving every delegate
        /// unset until an add method picks one.
        /// </summary>
        internal IvcproMediaGateEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnReceiveTextDelegate = null;
            this.m_OnClientConnectDelegate = null;
            this.m_OnClientDisconnectDelegate = null;
            this.m_OnAcceptClientDelegate = null;
        }

    }

    internal sealed partial class IvcproMediaGateEvents_EventProvider : IvcproMediaGateEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and used only by Init to look up the MediaGate connection
        /// point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// One list shared by the helpers of all four MediaGate events. It is null until the first
        /// add and after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// The null state is what the add methods test to decide on a new lookup.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Same lazy setup as the client provider, but for the MediaGate event interface. It runs
        /// only under the lock, and only while m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            // Must equal the identifier of the component's MediaGate outgoing interface, or
            // FindConnectionPoint finds no connection point.
            Guid guid = new Guid("fcbba6d7-7b68-431e-b0ce-ba5bffd54b4c");
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each call advises its own new helper, so an event with N subscribed handlers reaches N
        /// helpers, and each helper forwards only the event it was made for.
        /// </summary>
        public void add_OnReceiveText(IvcproMediaGateEvents_OnReceiveTextEventHandler pDelegate)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IvcproMediaGateEvents_SinkHelper ivcproMediaGateEvents_SinkHelper = new IvcproMediaGateEvents_SinkHelper();
                int adviseCookie = 0;
                // Between Advise and the assignment below, an OnReceiveText raised on this helper
                // finds its delegate null and is skipped by the helper's null check.
                this.m_ConnectionPoint.Advise(ivcproMediaGateEvents_SinkHelper, out adviseCookie);
                ivcproMediaGateEvents_SinkHelper.m_dwCookie = adviseCookie;
                ivcproMediaGateEvents_SinkHelper.m_OnReceiveTextDelegate = pDelegate;
                this.m_aEventSinkHelpers.Add(ivcproMediaGateEvents_SinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes only the first helper whose OnReceiveText delegate equals pDelegate. A handler
        /// added twice needs two calls. Returns quietly when nothing matches or the list is null.
        /// </summary>
        public void remove_OnReceiveText(IvcproMediaGateEvents_OnReceiveTextEventHandler pDelegate)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        IvcproMediaGateEvents_SinkHelper ivcproMediaGateEvents_SinkHelper = null;
                        while (true)
                        {
                            ivcproMediaGateEvents_SinkHelper = (IvcproMediaGateEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (ivcproMediaGateEvents_SinkHelper.m_OnReceiveTextDelegate != null && ivcproMediaGateEvents_SinkHelper.m_OnReceiveTextDelegate.Equals(pDelegate))
                            {
                                break;
                            }
                            i++;
                            if (i >= count)
                            {
                                return;
                            }
                        }
                        
                        // The list entry is removed before Unadvise, so the list no longer refers
                        // to the helper even if Unadvise throws.
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(ivcproMediaGateEvents_SinkHelper.m_dwCookie);
                        // Example: with two helpers, one for OnReceiveText and one for
                        // OnAcceptClient, removing the first sees count 2 and keeps the connection
                        // point for the second.
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Creates and advises a helper carrying only the OnClientConnect delegate. Init runs first
        /// if no connection point is held.
        /// </summary>
        public void add_OnClientConnect(IvcproMediaGateEvents_OnClientConnectEventHandler pDelegate)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IvcproMediaGateEvents_SinkHelper ivcproMediaGateEvents_SinkHelper = new IvcproMediaGateEvents_SinkHelper();
                int adviseCookie = 0;
                this.m_ConnectionPoint.Advise(ivcproMediaGateEvents_SinkHelper, out adviseCookie);
                ivcproMediaGateEvents_SinkHelper.m_dwCookie = adviseCookie;
                ivcproMediaGateEvents_SinkHelper.m_OnClientConnectDelegate = pDelegate;
                this.m_aEventSinkHelpers.Add(ivcproMediaGateEvents_SinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Matches on m_OnClientConnectDelegate alone, using the same linear search and last-helper
        /// release as the other remove methods.
        /// </summary>
        public void remove_OnClientConnect(IvcproMediaGateEvents_OnClientConnectEventHandler pDelegate)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        IvcproMediaGateEvents_SinkHelper ivcproMediaGateEvents_SinkHelper = null;
                        while (true)
                        {
                            ivcproMediaGateEvents_SinkHelper = (IvcproMediaGateEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (ivcproMediaGateEvents_SinkHelper.m_OnClientConnectDelegate != null && ivcproMediaGateEvents_SinkHelper.m_OnClientConnectDelegate.Equals(pDelegate))
                            {
                                break;
                            }
                            i++;
                            if (i >= count)
                            {
                                return;
                            }
                        }
                        
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(ivcproMediaGateEvents_SinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Creates and advises a helper carrying only the OnClientDisconnect delegate.
        /// </summary>
        public void add_OnClientDisconnect(IvcproMediaGateEvents_OnClientDisconnectEventHandler pDelegate)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IvcproMediaGateEvents_SinkHelper ivcproMediaGateEvents_SinkHelper = new IvcproMediaGateEvents_SinkHelper();
                int adviseCookie = 0;
                this.m_ConnectionPoint.Advise(ivcproMediaGateEvents_SinkHelper, out adviseCookie);
                ivcproMediaGateEvents_SinkHelper.m_dwCookie = adviseCookie;
                ivcproMediaGateEvents_SinkHelper.m_OnClientDisconnectDelegate = pDelegate;
                this.m_aEventSinkHelpers.Add(ivcproMediaGateEvents_SinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Matches on m_OnClientDisconnectDelegate alone. It releases the connection point only if
        /// the removed helper was the provider's last.
        /// </summary>
        public void remove_OnClientDisconnect(IvcproMediaGateEvents_OnClientDisconnectEventHandler pDelegate)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        IvcproMediaGateEvents_SinkHelper ivcproMediaGateEvents_SinkHelper = null;
                        while (true)
                        {
                            ivcproMediaGateEvents_SinkHelper = (IvcproMediaGateEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (ivcproMediaGateEvents_SinkHelper.m_OnClientDisconnectDelegate != null && ivcproMediaGateEvents_SinkHelper.m_OnClientDisconnectDelegate.Equals(pDelegate))
                            {
                                break;
                            }
                            i++;
                            if (i >= count)
                            {
                                return;
                            }
                        }
                        
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(ivcproMediaGateEvents_SinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes a handler that can set the Accept flag. With several such handlers, each gets
        /// its own helper and its own callback from the source.
        /// </summary>
        public void add_OnAcceptClient(IvcproMediaGateEvents_OnAcceptClientEventHandler pDelegate)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IvcproMediaGateEvents_SinkHelper ivcproMediaGateEvents_SinkHelper = new IvcproMediaGateEvents_SinkHelper();
                int adviseCookie = 0;
                this.m_ConnectionPoint.Advise(ivcproMediaGateEvents_SinkHelper, out adviseCookie);
                ivcproMediaGateEvents_SinkHelper.m_dwCookie = adviseCookie;
                ivcproMediaGateEvents_SinkHelper.m_OnAcceptClientDelegate = pDelegate;
                this.m_aEventSinkHelpers.Add(ivcproMediaGateEvents_SinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Matches on m_OnAcceptClientDelegate alone. Once removed, that handler no longer sees
        /// accept requests or changes Accept.
        /// </summary>
        public void remove_OnAcceptClient(IvcproMediaGateEvents_OnAcceptClientEventHandler pDelegate)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        IvcproMediaGateEvents_SinkHelper ivcproMediaGateEvents_SinkHelper = null;
                        while (true)
                        {
                            ivcproMediaGateEvents_SinkHelper = (IvcproMediaGateEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (ivcproMediaGateEvents_SinkHelper.m_OnAcceptClientDelegate != null && ivcproMediaGateEvents_SinkHelper.m_OnAcceptClientDelegate.Equals(pDelegate))
                            {
                                break;
                            }
                            i++;
                            if (i >= count)
                            {
                                return;
                            }
                        }
                        
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(ivcproMediaGateEvents_SinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// The cast queries the COM object for IConnectionPointContainer and throws
        /// InvalidCastException if it lacks that interface. No connection point is looked up until
        /// the first add.
        /// </summary>
        public IvcproMediaGateEvents_EventProvider(object pContainer)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)pContainer;
        }

        /// <summary>
        /// Finalize is an ordinary method here, not a finalizer, so the garbage collector never
        /// runs it and GC.SuppressFinalize has nothing to suppress.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        event IvcproMediaGateEvents_OnReceiveTextEventHandler IvcproMediaGateEvents_Event.OnReceiveText
        {
            add { this.add_OnReceiveText(value); }
            remove { this.remove_OnReceiveText(value); }
        }

        event IvcproMediaGateEvents_OnClientConnectEventHandler IvcproMediaGateEvents_Event.OnClientConnect
        {
            add { this.add_OnClientConnect(value); }
            remove { this.remove_OnClientConnect(value); }
        }

        event IvcproMediaGateEvents_OnClientDisconnectEventHandler IvcproMediaGateEvents_Event.OnClientDisconnect
        {
            add { this.add_OnClientDisconnect(value); }
            remove { this.remove_OnClientDisconnect(value); }
        }

        event IvcproMediaGateEvents_OnAcceptClientEventHandler IvcproMediaGateEvents_Event.OnAcceptClient
        {
            add { this.add_OnAcceptClient(value); }
            remove { this.remove_OnAcceptClient(value); }
        }

        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (IvcproMediaGateEvents_SinkHelper ivcproMediaGateEvents_SinkHelper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(ivcproMediaGateEvents_SinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }

    /// <summary>
    /// The COM-callable sink for the two WaveRiff events. Each instance serves one subscription,
    /// and the provider sets just one of its two delegates.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IvcproWaveRiffEvents_SinkHelper : IvcproWaveRiffEvents
    {
        /// <summary>
        /// Set only on helpers created by the OnDataAvailable add method of the WaveRiff provider.
        /// </summary>
        public IvcproWaveRiffEvents_OnDataAvailableEventHandler m_OnDataAvailableDelegate;

        /// <summary>
        /// Set only on helpers created by the OnStreamIsDone add method of the WaveRiff provider.
        /// </summary>
        public IvcproWaveRiffEvents_OnStreamIsDoneEventHandler m_OnStreamIsDoneDelegate;

        /// <summary>
        /// Cookie from Advise. The provider passes it to Unadvise when this helper's delegate is
        /// removed.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the source on every advised helper. Helpers added for OnStreamIsDone have this
        /// delegate unset and do nothing.
        /// </summary>
        public void OnDataAvailable()
        {
            if (this.m_OnDataAvailableDelegate != null)
            {
                this.m_OnDataAvailableDelegate();
            }
        }

        /// <summary>
        /// Helpers added for OnDataAvailable leave this delegate null, so only OnStreamIsDone
        /// subscribers react.
        /// </summary>
        public void OnStreamIsDone()
        {
            if (this.m_OnStreamIsDoneDelegate != null)
            {
                this.m_OnStreamIsDoneDelegate();
            }
        }

        /// <summary>
        /// Internal, so helpers can be created only inside this assembly. It starts with cookie 0
        /// and both delegates unset.
        /// </summary>
        internal IvcproWaveRiffEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnDataAvailableDelegate = null;
            this.m_OnStreamIsDoneDelegate = null;
        }

    }

    internal sealed partial class IvcproWaveRiffEvents_EventProvider : IvcproWaveRiffEvents_Event, IDisposable
    {
        /// <summary>
        /// Set by the constructor and used by Init to look up the WaveRiff connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;

        /// <summary>
        /// Shared by the OnDataAvailable and OnStreamIsDone helpers. Null before the first add and
        /// after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// The add methods test this for null to decide whether Init must run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs under the provider lock only when no connection point is held. It creates a new
        /// empty helper list each time.
        /// </summary>
        private void Init()
        {
            // The outgoing interface identifier the WaveRiff connection point is looked up by. It
            // has to match the component's own.
            Guid guid = new Guid("29ad3a71-2fcf-4880-942d-b10d3423db4a");
            this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Advises a new helper carrying only the OnDataAvailable delegate. The same handler added
        /// twice gets two helpers and runs twice per event.
        /// </summary>
        public void add_OnDataAvailable(IvcproWaveRiffEvents_OnDataAvailableEventHandler pDelegate)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IvcproWaveRiffEvents_SinkHelper ivcproWaveRiffEvents_SinkHelper = new IvcproWaveRiffEvents_SinkHelper();
                int adviseCookie = 0;
                this.m_ConnectionPoint.Advise(ivcproWaveRiffEvents_SinkHelper, out adviseCookie);
                ivcproWaveRiffEvents_SinkHelper.m_dwCookie = adviseCookie;
                ivcproWaveRiffEvents_SinkHelper.m_OnDataAvailableDelegate = pDelegate;
                this.m_aEventSinkHelpers.Add(ivcproWaveRiffEvents_SinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first helper whose OnDataAvailable delegate equals pDelegate, unadvises it
        /// by its cookie, and releases the connection point if it was the last helper.
        /// </summary>
        public void remove_OnDataAvailable(IvcproWaveRiffEvents_OnDataAvailableEventHandler pDelegate)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        IvcproWaveRiffEvents_SinkHelper ivcproWaveRiffEvents_SinkHelper = null;
                        while (true)
                        {
                            ivcproWaveRiffEvents_SinkHelper = (IvcproWaveRiffEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (ivcproWaveRiffEvents_SinkHelper.m_OnDataAvailableDelegate != null && ivcproWaveRiffEvents_SinkHelper.m_OnDataAvailableDelegate.Equals(pDelegate))
                            {
                                break;
                            }
                            i++;
                            if (i >= count)
                            {
                                return;
                            }
                        }
                        
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(ivcproWaveRiffEvents_SinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Advises a new helper carrying only the OnStreamIsDone delegate.
        /// </summary>
        public void add_OnStreamIsDone(IvcproWaveRiffEvents_OnStreamIsDoneEventHandler pDelegate)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IvcproWaveRiffEvents_SinkHelper ivcproWaveRiffEvents_SinkHelper = new IvcproWaveRiffEvents_SinkHelper();
                int adviseCookie = 0;
                this.m_ConnectionPoint.Advise(ivcproWaveRiffEvents_SinkHelper, out adviseCookie);
                ivcproWaveRiffEvents_SinkHelper.m_dwCookie = adviseCookie;
                ivcproWaveRiffEvents_SinkHelper.m_OnStreamIsDoneDelegate = pDelegate;
                this.m_aEventSinkHelpers.Add(ivcproWaveRiffEvents_SinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Example: one OnDataAvailable and one OnStreamIsDone helper give count 2, so removing the
        /// OnStreamIsDone handler keeps the connection point. A later removal of the other sees
        /// count 1 and releases it.
        /// </summary>
        public void remove_OnStreamIsDone(IvcproWaveRiffEvents_OnStreamIsDoneEventHandler pDelegate)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int i = 0;
                    if (0 < count)
                    {
                        IvcproWaveRiffEvents_SinkHelper ivcproWaveRiffEvents_SinkHelper = null;
                        while (true)
                        {
                            ivcproWaveRiffEvents_SinkHelper = (IvcproWaveRiffEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                            if (ivcproWaveRiffEvents_SinkHelper.m_OnStreamIsDoneDelegate != null && ivcproWaveRiffEvents_SinkHelper.m_OnStreamIsDoneDelegate.Equals(pDelegate))
                            {
                                break;
                            }
                            i++;
                            if (i >= count)
                            {
                                return;
                            }
                        }
                        
                        this.m_aEventSinkHelpers.RemoveAt(i);
                        this.m_ConnectionPoint.Unadvise(ivcproWaveRiffEvents_SinkHelper.m_dwCookie);
                        if (count <= 1)
                        {
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Casting queries the object for IConnectionPointContainer, so an unsuitable object fails
        /// here with InvalidCastException.
        /// </summary>
        public IvcproWaveRiffEvents_EventProvider(object pContainer)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)pContainer;
        }

        /// <summary>
        /// Finalize is an ordinary method here, not a finalizer, so the garbage collector never
        /// runs it and GC.SuppressFinalize has nothing to suppress.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        event IvcproWaveRiffEvents_OnDataAvailableEventHandler IvcproWaveRiffEvents_Event.OnDataAvailable
        {
            add { this.add_OnDataAvailable(value); }
            remove { this.remove_OnDataAvailable(value); }
        }

        event IvcproWaveRiffEvents_OnStreamIsDoneEventHandler IvcproWaveRiffEvents_Event.OnStreamIsDone
        {
            add { this.add_OnStreamIsDone(value); }
            remove { this.remove_OnStreamIsDone(value); }
        }

        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (IvcproWaveRiffEvents_SinkHelper ivcproWaveRiffEvents_SinkHelper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(ivcproWaveRiffEvents_SinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }


    /// <summary>
    /// Dual interface, callable through its vtable or through IDispatch with the dispatch IDs
    /// below. The Guid must match the component's interface identifier for the runtime's
    /// QueryInterface to succeed.
    /// </summary>
    [ComImport]
    [Guid("2AA525FD-F9FD-4570-947C-9ED0FD58B95C")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IvcproBase
    {
        /// <summary>
        /// Returns an int from the component. A failing HRESULT from the call surfaces as an
        /// exception, since PreserveSig is not set.
        /// </summary>
        [DispId(201)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetInstanceId();

        /// <summary>
        /// Returns the component's value as a plain int, with no marshaling beyond the integer
        /// itself.
        /// </summary>
        [DispId(202)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetInternalObject();
    }
    /// <summary>
    /// ComVisible(false) keeps this delegate type out of what COM clients see. Its empty signature
    /// matches OnDataAvailable below.
    /// </summary>
    [ComVisible(false)]
    public delegate void IvcproBaseEvents_OnDataAvailableEventHandler();

    /// <summary>
    /// Dispatch-only event interface: the component calls its members through IDispatch::Invoke by
    /// dispatch ID, so the IDs here must match the ones the component uses.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("7467CE6B-9A07-4194-B944-5F305F34F1F5")]
    public interface IvcproBaseEvents
    {
        /// <summary>
        /// PreserveSig means a failing HRESULT from this call is not turned into an exception.
        /// </summary>
        [DispId(201)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDataAvailable();
    }

    [ComEventInterface(typeof(IvcproBaseEvents), typeof(IvcproBaseEvents_EventProvider))]
    public interface IvcproBaseEvents_Event
    {
        event IvcproBaseEvents_OnDataAvailableEventHandler OnDataAvailable;
    }


    /// <summary>
    /// Dual interface for the conference server. The dispatch IDs matter to late-bound callers, and
    /// the member order matters to vtable callers.
    /// </summary>
    [ComImport]
    [Guid("90DC2716-3B29-414F-9EFE-C24B9E613408")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IvcproConferenceServerX
    {
        /// <summary>
        /// Takes the same ConnId value that the server events below pass to their handlers.
        /// </summary>
        [DispId(206)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DisconnectClient([In] int ConnId);

        /// <summary>
        /// Takes an int index and returns an int. The runtime throws if the component reports
        /// failure.
        /// </summary>
        [DispId(208)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetClientConnId([In] int ClientIndex);

        /// <summary>
        /// The BStr return is marshaled into a managed string. The second argument is a
        /// vcClientParam value passed straight to the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(209)]
        string GetClientParam([In] int ConnId, [In] vcClientParam ParamType);

        /// <summary>
        /// Text is marshaled as a BStr for the call.
        /// </summary>
        [DispId(210)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SendText([In] int ConnId, [In][MarshalAs(UnmanagedType.BStr)] string Text);
    }
    /// <summary>
    /// The Accept parameter is in/out, so a handler's assignment is passed back to the component.
    /// </summary>
    [ComVisible(false)]
    public delegate void IvcproConferenceServerEvents_OnAcceptClientEventHandler([In] int ConnId, [In][Out] ref bool Accept);
    /// <summary>
    /// Receives only the connection ID. ComVisible(false) hides the delegate type from COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void IvcproConferenceServerEvents_OnClientConnectEventHandler([In] int ConnId);
    /// <summary>
    /// Same shape as the connect handler, receiving only the connection ID.
    /// </summary>
    [ComVisible(false)]
    public delegate void IvcproConferenceServerEvents_OnClientDisconnectEventHandler([In] int ConnId);
    /// <summary>
    /// Text arrives as a BStr and is marshaled to a managed string before the handler sees it.
    /// </summary>
    [ComVisible(false)]
    public delegate void IvcproConferenceServerEvents_OnReceiveTextEventHandler([In] int ConnId, [In][MarshalAs(UnmanagedType.BStr)] string Text);

    /// <summary>
    /// Dispatch-only outgoing interface for the conference server. A sink for it has to answer
    /// Invoke calls on dispatch IDs 201 to 204 with these signatures.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("4F723D4D-8A60-4873-90E7-E837BBE017E3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IvcproConferenceServerEvents
    {
        /// <summary>
        /// Same signature as the MediaGate sink helper's OnReceiveText.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(201)]
        void OnReceiveText([In] int ConnId, [In][MarshalAs(UnmanagedType.BStr)] string Text);

        /// <summary>
        /// Dispatch ID 202. It carries the connection ID of the client that connected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(202)]
        void OnClientConnect([In] int ConnId);

        /// <summary>
        /// Dispatch ID 203. It carries the connection ID of the client that disconnected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(203)]
        void OnClientDisconnect([In] int ConnId);

        /// <summary>
        /// The in/out Accept lets the event's handler return a decision to the server through the
        /// same argument.
        /// </summary>
        [DispId(204)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnAcceptClient([In] int ConnId, [In][Out] ref bool Accept);
    }

    [ComEventInterface(typeof(IvcproConferenceServerEvents), typeof(IvcproConferenceServerEvents_EventProvider))]
    public interface IvcproConferenceServerEvents_Event
    {
        event IvcproConferenceServerEvents_OnReceiveTextEventHandler OnReceiveText;
        event IvcproConferenceServerEvents_OnClientConnectEventHandler OnClientConnect;
        event IvcproConferenceServerEvents_OnClientDisconnectEventHandler OnClientDisconnect;
        event IvcproConferenceServerEvents_OnAcceptClientEventHandler OnAcceptClient;
    }
}

#pragma warning restore 1591
