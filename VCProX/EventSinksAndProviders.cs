/*
 * Routes COM connection-point notifications from the component to .NET delegates. Each event
 * provider wraps an object that must be an IConnectionPointContainer. The first add_ call runs
 * Init, which looks up the connection point for one outgoing interface and creates an empty list
 * of sinks. Every add_ call creates its own sink helper, advises the connection point with it,
 * stores the returned cookie and the handler in the sink, and keeps the sink in the list. The
 * component then calls the sink's methods, which pass the call on to the stored delegate. A
 * remove_ call finds the first sink with an equal delegate, drops it from the list and unadvises
 * its cookie; if it was the last sink, the connection point is released and the provider goes back
 * to its unset state.
 */
namespace VCProX {
    using System.Runtime.InteropServices;

    /// <summary>
    /// Sink for the conference server events; the provider creates one instance per subscription.
    /// Only the delegate field set by that add_ call is non-null, so each instance passes on
    /// exactly one kind of event and ignores the other callbacks. ClassInterfaceType.None exposes
    /// only the implemented event interface to COM, and FHidden hides the type from type-library
    /// browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IvcproConferenceServerEvents_SinkHelper : IvcproConferenceServerEvents
    {
        /// <summary>
        /// Handler for incoming text; when it is null, OnReceiveText does nothing.
        /// </summary>
        public IvcproConferenceServerEvents_OnReceiveTextEventHandler m_OnReceiveTextDelegate;
        /// <summary>
        /// Handler for client connections; it is set only on sinks created by add_OnClientConnect.
        /// </summary>
        public IvcproConferenceServerEvents_OnClientConnectEventHandler m_OnClientConnectDelegate;
        /// <summary>
        /// Handler for client disconnections; it is set only on sinks created by
        /// add_OnClientDisconnect.
        /// </summary>
        public IvcproConferenceServerEvents_OnClientDisconnectEventHandler m_OnClientDisconnectDelegate;
        /// <summary>
        /// Handler for accept requests; it is set only on sinks created by add_OnAcceptClient.
        /// </summary>
        public IvcproConferenceServerEvents_OnAcceptClientEventHandler m_OnAcceptClientDelegate;

        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink; remove_ passes it to Unadvise,
        /// so it must be stored before the sink can be unsubscribed.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the component through the COM callable wrapper; the handle and text go to the
        /// handler unchanged.
        /// </summary>
        public void OnReceiveText(int handle, string text)
        {
            // A sink created for a different event has this field null, so this callback is
            // ignored on that sink.
            if (m_OnReceiveTextDelegate != null)
            {
                m_OnReceiveTextDelegate(handle, text);
                return;
            }
        }

        /// <summary>
        /// Passes the connecting client's handle to the handler, if this sink holds one.
        /// </summary>
        public void OnClientConnect(int handle)
        {
            if (m_OnClientConnectDelegate != null)
            {
                m_OnClientConnectDelegate(handle);
                return;
            }
        }

        /// <summary>
        /// Passes the disconnecting client's handle to the handler, if this sink holds one.
        /// </summary>
        public void OnClientDisconnect(int handle)
        {
            if (m_OnClientDisconnectDelegate != null)
            {
                m_OnClientDisconnectDelegate(handle);
                return;
            }
        }

        /// <summary>
        /// The accept flag is passed by reference, so a value the handler assigns flows back to the
        /// component. With no handler, accept keeps whatever value the component passed in.
        /// </summary>
        public void OnAcceptClient(int handle, ref bool accept)
        {
            if (m_OnAcceptClientDelegate != null)
            {
                // The same ref variable is handed on, so the handler's write reaches the caller's
                // argument directly.
                m_OnAcceptClientDelegate(handle, ref accept);
                return;
            }
        }

        /// <summary>
        /// Internal, so only providers in this assembly can create sinks. Each sink starts with
        /// cookie 0 and no handler, and the provider's add_ method fills them in after Advise.
        /// </summary>
        internal IvcproConferenceServerEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnReceiveTextDelegate = null;
            m_OnClientConnectDelegate = null;
            m_OnClientDisconnectDelegate = null;
            m_OnAcceptClientDelegate = null;
        }
    }

    /// <summary>
    /// Implements the add/remove pairs of the conference server event interface on top of one
    /// connection point. m_ConnectionPoint being null marks the uninitialized state that every add_
    /// checks, and m_aEventSinkHelpers being null marks the state in which remove_ has nothing to
    /// search.
    /// </summary>
    sealed internal class IvcproConferenceServerEvents_EventProvider : IvcproConferenceServerEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Container passed to the constructor; it is used only by Init to find the connection
        /// point.
        /// </summary>
        System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One sink per live subscription, in the order the subscriptions were added; remove_
        /// searches it from the front.
        /// </summary>
        System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the outgoing event interface; it is null until the first add_ and
        /// again after the last sink is removed.
        /// </summary>
        System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only from add_ while holding the lock and only when m_ConnectionPoint is null. It
        /// replaces the sink list with a new empty one, so it must never run while sinks are still
        /// registered.
        /// </summary>
        private void Init()
        {
            // Request outgoing interface IID
            System.Guid outGoingIID = new System.Guid(new byte[] { 0x4d, 0x3d, 0x72, 0x4f, 0x60, 0x8a, 0x73, 0x48, 0x90, 0xe7, 0xe8, 0x37, 0xbb, 0xe0, 0x17, 0xe3 });
            // If the container has no connection point for this interface, the failing HRESULT is
            // raised as an exception, and m_ConnectionPoint stays null.
            m_ConnectionPointContainer.FindConnectionPoint(ref outGoingIID, out m_ConnectionPoint);

            // Create sink helper list.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call creates a separate sink and a separate Advise. Adding the same handler twice
        /// registers two sinks, the handler then runs twice per event, and it takes two remove_
        /// calls to drop both.
        /// </summary>
        public void add_OnReceiveText(IvcproConferenceServerEvents_OnReceiveTextEventHandler handler)
        {
            // Locks on the provider so that Init, Advise and list updates do not interleave with
            // other add_ or remove_ calls on this provider. The lock does not cover the event
            // callbacks, which arrive on the sinks.
            lock(this)
            {
                // If connection point not set up then set it up
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink
                IvcproConferenceServerEvents_SinkHelper EventSink = new IvcproConferenceServerEvents_SinkHelper();

                // Advise the connection point - pass the ccw for the sink and get back the cookie
                int cookie = 0;
                // If Advise throws, the sink is neither stored nor added to the list. If Init ran
                // just before, the connection point stays set with an empty list.
                m_ConnectionPoint.Advise(EventSink, out cookie);

                // Store the cookie
                EventSink.m_dwCookie = cookie;

                // Store the delegate
                EventSink.m_OnReceiveTextDelegate = handler;

                // Add the sink
                m_aEventSinkHelpers.Add(EventSink);
            }
        }

        /// <summary>
        /// Matches with Delegate.Equals, so a handler built from the same target and method matches
        /// even if it is a different delegate instance. Only the first match is removed, and a
        /// handler that is not found is ignored.
        /// </summary>
        public void remove_OnReceiveText(IvcproConferenceServerEvents_OnReceiveTextEventHandler handler)
        {
            lock(this)
            {
                // A null list means no add_ has run yet or the last sink was already removed;
                // either way there is nothing to unsubscribe.
                if (m_aEventSinkHelpers != null)
                {
                    // Find the removed delegate in the sink helpers
                    int count = m_aEventSinkHelpers.Count;
                    // count is read once before any removal. This works only because the loop
                    // breaks right after RemoveAt, so the old count is never used to index the
                    // shortened list.
                    for (int index = 0; index < count; ++ index)
                    {
                        IvcproConferenceServerEvents_SinkHelper EventSink = (IvcproConferenceServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Sinks created for other events have this field null and are skipped, so
                        // removing a text handler never touches connect or accept subscriptions.
                        if (EventSink.m_OnReceiveTextDelegate != null && EventSink.m_OnReceiveTextDelegate.Equals(handler) == true)
                        {
                            // If this is the helper being removed then remove it
                            m_aEventSinkHelpers.RemoveAt(index);

                            // Unadvise with the stored cookie stops the component from calling
                            // this sink. The sink has already left the list, so it will not be
                            // found again.
                            m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
                            // Clean up when last sink is removed
                            if (count == 1)
                            {
                                // Releases the runtime wrapper's reference to the connection
                                // point. The container stays referenced and can be queried again
                                // by Init.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Resetting to null makes the next add_ call Init, which finds the
                                // connection point again and starts a new list.
                                m_ConnectionPoint = null;
                                          
                                // A null list makes later remove_ calls return at once until an
                                // add_ runs again.
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }        
        }

        /// <summary>
        /// Same subscribe sequence as add_OnReceiveText, but it fills only the client-connect
        /// delegate of the new sink.
        /// </summary>
        public void add_OnClientConnect(IvcproConferenceServerEvents_OnClientConnectEventHandler handler)
        {
            lock(this)
            {
                // If connection point not set up then set it up
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink
                IvcproConferenceServerEvents_SinkHelper EventSink = new IvcproConferenceServerEvents_SinkHelper();

                // Advise the connection point - pass the ccw for the sink and get back the cookie
                int cookie = 0;
                // The cookie from this Advise is specific to this sink; remove_OnClientConnect
                // needs it to unadvise.
                m_ConnectionPoint.Advise(EventSink, out cookie);

                // Store the cookie
                EventSink.m_dwCookie = cookie;

                // Store the delegate
                EventSink.m_OnClientConnectDelegate = handler;

                // Add the sink
                m_aEventSinkHelpers.Add(EventSink);
            }
        }

        /// <summary>
        /// Removes one sink whose client-connect delegate equals handler and unadvises it; it
        /// releases the connection point when that sink was the only one in the list.
        /// </summary>
        public void remove_OnClientConnect(IvcproConferenceServerEvents_OnClientConnectEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Find the removed delegate in the sink helpers
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++ index)
                    {
                        IvcproConferenceServerEvents_SinkHelper EventSink = (IvcproConferenceServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // This comparison looks only at the connect field, so an equal delegate
                        // stored for another event cannot match here.
                        if (EventSink.m_OnClientConnectDelegate != null && EventSink.m_OnClientConnectDelegate.Equals(handler) == true)
                        {
                            // If this is the helper being removed then remove it
                            m_aEventSinkHelpers.RemoveAt(index);

                            m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
                            // Clean up when last sink is removed
                            if (count == 1)
                            {
                                // Runs only when the removed sink was the last one of any event
                                // kind, because the list holds sinks for all four events.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                          
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }      
        }

        /// <summary>
        /// Subscribes a disconnect handler through its own new sink and cookie; the connection
        /// point is found on first use.
        /// </summary>
        public void add_OnClientDisconnect(IvcproConferenceServerEvents_OnClientDisconnectEventHandler handler)
        {
            lock(this)
            {
                // If connection point not set up then set it up
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink
                IvcproConferenceServerEvents_SinkHelper EventSink = new IvcproConferenceServerEvents_SinkHelper();

                // Advise the connection point - pass the ccw for the sink and get back the cookie
                int cookie = 0;
                m_ConnectionPoint.Advise(EventSink, out cookie);

                // Store the cookie
                EventSink.m_dwCookie = cookie;

                // Store the delegate
                EventSink.m_OnClientDisconnectDelegate = handler;

                // Add the sink
                m_aEventSinkHelpers.Add(EventSink);
            }
        }

        /// <summary>
        /// Unsubscribes the first sink whose disconnect delegate equals handler; a handler that is
        /// not found changes nothing.
        /// </summary>
        public void remove_OnClientDisconnect(IvcproConferenceServerEvents_OnClientDisconnectEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Find the removed delegate in the sink helpers
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++ index)
                    {
                        IvcproConferenceServerEvents_SinkHelper EventSink = (IvcproConferenceServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (EventSink.m_OnClientDisconnectDelegate != null && EventSink.m_OnClientDisconnectDelegate.Equals(handler) == true)
                        {
                            // If this is the helper being removed then remove it
                            m_aEventSinkHelpers.RemoveAt(index);

                            m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
                            // Clean up when last sink is removed
                            if (count == 1)
                            {
                                // The list was shared with the other three events, so reaching
                                // count 1 here means no subscription of any kind remains.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                          
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }     
        }

        /// <summary>
        /// Subscribes an accept handler through a new sink; that handler then decides each accept
        /// request by setting its ref argument.
        /// </summary>
        public void add_OnAcceptClient(IvcproConferenceServerEvents_OnAcceptClientEventHandler handler)
        {
            lock(this)
            {
                // If connection point not set up then set it up
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink
                IvcproConferenceServerEvents_SinkHelper EventSink = new IvcproConferenceServerEvents_SinkHelper();

                // Advise the connection point - pass the ccw for the sink and get back the cookie
                int cookie = 0;
                // After this Advise the component can call OnAcceptClient on the new sink at once,
                // and it may do so before the delegate is stored below. Such a call is passed to
                // no handler, and accept keeps its incoming value.
                m_ConnectionPoint.Advise(EventSink, out cookie);

                // Store the cookie
                EventSink.m_dwCookie = cookie;

                // Store the delegate
                EventSink.m_OnAcceptClientDelegate = handler;

                // Add the sink
                m_aEventSinkHelpers.Add(EventSink);
            }
        }

        /// <summary>
        /// Unsubscribes the first sink holding an equal accept delegate. After that sink's
        /// Unadvise, the component no longer sends it accept requests.
        /// </summary>
        public void remove_OnAcceptClient(IvcproConferenceServerEvents_OnAcceptClientEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Find the removed delegate in the sink helpers
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++ index)
                    {
                        IvcproConferenceServerEvents_SinkHelper EventSink = (IvcproConferenceServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (EventSink.m_OnAcceptClientDelegate != null && EventSink.m_OnAcceptClientDelegate.Equals(handler) == true)
                        {
                            // If this is the helper being removed then remove it
                            m_aEventSinkHelpers.RemoveAt(index);

                            m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
                            // Clean up when last sink is removed
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                          
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }      
        }

        /// <summary>
        /// Only stores the container; no COM call is made until the first add_. A pCPC that does
        /// not implement IConnectionPointContainer fails this cast with InvalidCastException.
        /// </summary>
        public IvcproConferenceServerEvents_EventProvider(object pCPC)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pCPC;
        }

        public void Dispose()
        {
            Finalize();
            // Finalize is an ordinary method here, not a finalizer, so the garbage collector
            // never runs it and this call has nothing to suppress.
            System.GC.SuppressFinalize(this);
        }

        event IvcproConferenceServerEvents_OnReceiveTextEventHandler IvcproConferenceServerEvents_Event.OnReceiveText
        {
            add { add_OnReceiveText(value); }
            remove { remove_OnReceiveText(value); }
        }

        event IvcproConferenceServerEvents_OnClientConnectEventHandler IvcproConferenceServerEvents_Event.OnClientConnect
        {
            add { add_OnClientConnect(value); }
            remove { remove_OnClientConnect(value); }
        }

        event IvcproConferenceServerEvents_OnClientDisconnectEventHandler IvcproConferenceServerEvents_Event.OnClientDisconnect
        {
            add { add_OnClientDisconnect(value); }
            remove { remove_OnClientDisconnect(value); }
        }

        event IvcproConferenceServerEvents_OnAcceptClientEventHandler IvcproConferenceServerEvents_Event.OnAcceptClient
        {
            add { add_OnAcceptClient(value); }
            remove { remove_OnAcceptClient(value); }
        }

        /// <summary>
        /// Unadvises every sink still in the list and releases the connection point. Dispose calls
        /// it; like a finalizer it lets no exception out.
        /// </summary>
        public void Finalize()
        {
            lock(this)
            {
                try
                {
                    if (m_ConnectionPoint != null)
                    {
                        foreach (IvcproConferenceServerEvents_SinkHelper EventSink in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }
    }

    /// <summary>
    /// Sink for the base event interface, which has only a data-available notification. One
    /// instance exists per add_OnDataAvailable call on the matching provider.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IvcproBaseEvents_SinkHelper: IvcproBaseEvents
    {
        /// <summary>
        /// Handler called for each data-available notification; when it is null, the callback does
        /// nothing.
        /// </summary>
        public IvcproBaseEvents_OnDataAvailableEventHandler m_OnDataAvailableDelegate;

        /// <summary>
        /// Advise cookie that remove_OnDataAvailable passes to Unadvise for this sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The notification carries no arguments, so the handler only learns that new data exists
        /// and has to fetch it elsewhere.
        /// </summary>
        public void OnDataAvailable()
        {
            if (m_OnDataAvailableDelegate != null)
            {
                m_OnDataAvailableDelegate();
                return;
            }
        }

        /// <summary>
        /// Creates a sink with no handler and cookie 0; the provider fills both in after Advise.
        /// </summary>
        internal IvcproBaseEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnDataAvailableDelegate = null;
        }
    }

    /// <summary>
    /// Provider for the base event interface. It follows the same lazy-init, one-sink-per-handler
    /// and release-on-last-remove cycle as the conference server provider, but for a single event.
    /// </summary>
    sealed internal class IvcproBaseEvents_EventProvider : IvcproBaseEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Container whose connection point for the base interface is looked up on the first add_.
        /// </summary>
        System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sinks for live data-available subscriptions, in the order they were added; it is null
        /// before the first add_ and after the last remove_.
        /// </summary>
        System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means the connection point is not set up; add_OnDataAvailable checks this to decide
        /// whether to call Init.
        /// </summary>
        System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Called only under the lock from add_OnDataAvailable while m_ConnectionPoint is null; it
        /// also starts an empty sink list.
        /// </summary>
        private void Init()
        {
            // Request outgoing interface IID
            System.Guid outGoingIID = new System.Guid(new byte[] { 0x6b, 0xce, 0x67, 0x74, 0x7, 0x9a, 0x94, 0x41, 0xb9, 0x44, 0x5f, 0x30, 0x5f, 0x34, 0xf1, 0xf5 });
            // If the container has no connection point for this interface, the exception leaves
            // the provider uninitialized.
            m_ConnectionPointContainer.FindConnectionPoint(ref outGoingIID, out m_ConnectionPoint);

            // Create sink helper list.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Each call advises a separate sink, so every registered handler gets its own callback
        /// from the component.
        /// </summary>
        public void add_OnDataAvailable(IvcproBaseEvents_OnDataAvailableEventHandler handler)
        {
            lock(this)
            {
                // If connection point not set up then set it up
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink
                IvcproBaseEvents_SinkHelper EventSink = new IvcproBaseEvents_SinkHelper();

                // Advise the connection point - pass the ccw for the sink and get back the cookie
                int cookie = 0;
                // A failure here leaves the list unchanged, because the sink is added only after
                // Advise returns.
                m_ConnectionPoint.Advise(EventSink, out cookie);

                // Store the cookie
                EventSink.m_dwCookie = cookie;

                // Store the delegate
                EventSink.m_OnDataAvailableDelegate = handler;

                // Add the sink
                m_aEventSinkHelpers.Add(EventSink);
            }
        }

        /// <summary>
        /// Removes only the first sink whose delegate equals handler, so duplicates need one call
        /// each.
        /// </summary>
        public void remove_OnDataAvailable(IvcproBaseEvents_OnDataAvailableEventHandler handler)
        {
            lock(this)
            {
                // Guards against calls before any add_ or after the list was cleared by the last
                // removal.
                if (m_aEventSinkHelpers != null)
                {
                    // Find the removed delegate in the sink helpers
                    int count = m_aEventSinkHelpers.Count;
                    // The fixed count is used safely only because the loop breaks immediately
                    // after RemoveAt.
                    for (int index = 0; index < count; ++ index)
                    {
                        IvcproBaseEvents_SinkHelper EventSink = (IvcproBaseEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Delegate.Equals compares target and method, so an equivalent handler
                        // matches even if it is a new delegate instance.
                        if (EventSink.m_OnDataAvailableDelegate != null && EventSink.m_OnDataAvailableDelegate.Equals(handler) == true)
                        {
                            // If this is the helper being removed then remove it
                            m_aEventSinkHelpers.RemoveAt(index);

                            // Unadvising with the sink's own cookie leaves other subscriptions on
                            // the same connection point in place.
                            m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
                            // Clean up when last sink is removed
                            if (count == 1)
                            {
                                // count equal to 1 means the list held only this sink; the
                                // connection point is released and the next add_ looks it up
                                // again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                          
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }        
        }

        /// <summary>
        /// Stores the container only; it fails with InvalidCastException if pCPC is not an
        /// IConnectionPointContainer.
        /// </summary>
        public IvcproBaseEvents_EventProvider(object pCPC)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pCPC;
        }

        public void Dispose()
        {
            Finalize();
            // Finalize is an ordinary method here, not a finalizer, so the garbage collector
            // never runs it and this call has nothing to suppress.
            System.GC.SuppressFinalize(this);
        }

        event IvcproBaseEvents_OnDataAvailableEventHandler IvcproBaseEvents_Event.OnDataAvailable
        {
            add { add_OnDataAvailable(value); }
            remove { remove_OnDataAvailable(value); }
        }

        /// <summary>
        /// Unadvises every sink still in the list and releases the connection point. Dispose calls
        /// it; like a finalizer it lets no exception out.
        /// </summary>
        public void Finalize()
        {
            lock(this)
            {
                try
                {
                    if (m_ConnectionPoint != null)
                    {
                        foreach (IvcproBaseEvents_SinkHelper EventSink in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }
    }

    /// <summary>
    /// Sink for the IP server events, which combine the data-available notification with the four
    /// client events. As with the other sinks, each instance is made for a single subscription and
    /// has only one delegate set.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IvcproIpServerEvents_SinkHelper : IvcproIpServerEvents
    {
        /// <summary>
        /// Handler for data-available notifications; it is set only on sinks created by
        /// add_OnDataAvailable.
        /// </summary>
        public IvcproIpServerEvents_OnDataAvailableEventHandler m_OnDataAvailableDelegate;
        /// <summary>
        /// Handler for incoming text; it receives the client handle and the text unchanged.
        /// </summary>
        public IvcproIpServerEvents_OnReceiveTextEventHandler m_OnReceiveTextDelegate;
        /// <summary>
        /// Handler for a connecting client's handle; when it is null, the callback is ignored.
        /// </summary>
        public IvcproIpServerEvents_OnClientConnectEventHandler m_OnClientConnectDelegate;
        /// <summary>
        /// Handler for a disconnecting client's handle; when it is null, the callback is ignored.
        /// </summary>
        public IvcproIpServerEvents_OnClientDisconnectEventHandler m_OnClientDisconnectDelegate;
        /// <summary>
        /// Handler that can set the accept flag for a client; when it is null, the component's own
        /// value stands.
        /// </summary>
        public IvcproIpServerEvents_OnAcceptClientEventHandler m_OnAcceptClientDelegate;

        /// <summary>
        /// Advise cookie kept for the matching remove_ call.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the component without arguments; it is passed on only if this sink was created
        /// for data-available.
        /// </summary>
        public void OnDataAvailable()
        {
            if (m_OnDataAvailableDelegate != null)
            {
                m_OnDataAvailableDelegate();
                return;
            }
        }

        /// <summary>
        /// Passes the client handle and the text to the handler, if one is stored.
        /// </summary>
        public void OnReceiveText(int handle, string text)
        {
            if (m_OnReceiveTextDelegate != null)
            {
                m_OnReceiveTextDelegate(handle, text);
                return;
            }
        }

        /// <summary>
        /// Passes the handle of a newly connected client to the handler, if one is stored.
        /// </summary>
        public void OnClientConnect(int handle)
        {
            if (m_OnClientConnectDelegate != null)
            {
                m_OnClientConnectDelegate(handle);
                return;
            }
        }

        /// <summary>
        /// Passes the handle of a disconnected client to the handler, if one is stored.
        /// </summary>
        public void OnClientDisconnect(int handle)
        {
            if (m_OnClientDisconnectDelegate != null)
            {
                m_OnClientDisconnectDelegate(handle);
                return;
            }
        }

        /// <summary>
        /// The ref flag lets the handler's answer reach the component. With no handler on this
        /// sink, the flag is left as the component passed it.
        /// </summary>
        public void OnAcceptClient(int handle, ref bool accept)
        {
            if (m_OnAcceptClientDelegate != null)
            {
                m_OnAcceptClientDelegate(handle, ref accept);
                return;
            }
        }

        /// <summary>
        /// Each new sink has all five delegates null and cookie 0 until the provider's add_ method
        /// sets one delegate and the cookie.
        /// </summary>
        internal IvcproIpServerEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnDataAvailableDelegate = null;
            m_OnReceiveTextDelegate = null;
            m_OnClientConnectDelegate = null;
            m_OnClientDisconnectDelegate = null;
            m_OnAcceptClientDelegate = null;
        }
    }

    /// <summary>
    /// Provider for the IP server events. One sink list serves all five events, so the connection
    /// point is released only when the last subscription of any kind is removed.
    /// </summary>
    sealed internal class IvcproIpServerEvents_EventProvider : IvcproIpServerEvents_Event, System.IDisposable
    {
        /// <summary>
        /// Container used by Init to find the IP server connection point.
        /// </summary>
        System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Mixed list of sinks for all five events; each remove_ looks only at its own delegate
        /// field.
        /// </summary>
        System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until first use and again after full cleanup; every add_ checks it before calling
        /// Init.
        /// </summary>
        System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Must run under the lock and only while m_ConnectionPoint is null, because it replaces
        /// the sink list.
        /// </summary>
        private void Init()
        {
            // Request outgoing interface IID
            System.Guid outGoingIID = new System.Guid(new byte[] { 0xfc, 0x75, 0x31, 0xa2, 0xe8, 0xc3, 0xa3, 0x4a, 0xb1, 0xf3, 0x40, 0x28, 0xec, 0xc8, 0x16, 0x4e });
            // If the container has no connection point for this interface, the exception leaves
            // the provider uninitialized for the next attempt.
            m_ConnectionPointContainer.FindConnectionPoint(ref outGoingIID, out m_ConnectionPoint);

            // Create sink helper list.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Registers a data-available handler through a separate sink and Advise.
        /// </summary>
        public void add_OnDataAvailable(IvcproIpServerEvents_OnDataAvailableEventHandler handler)
        {
            lock(this)
            {
                // If connection point not set up then set it up
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink
                IvcproIpServerEvents_SinkHelper EventSink = new IvcproIpServerEvents_SinkHelper();

                // Advise the connection point - pass the ccw for the sink and get back the cookie
                int cookie = 0;
                // The cookie must be stored on the sink below, or remove_OnDataAvailable would
                // unadvise the wrong registration.
                m_ConnectionPoint.Advise(EventSink, out cookie);

                // Store the cookie
                EventSink.m_dwCookie = cookie;

                // Store the delegate
                EventSink.m_OnDataAvailableDelegate = handler;

                // Add the sink
                m_aEventSinkHelpers.Add(EventSink);
            }
        }

        /// <summary>
        /// Removes one matching data-available sink; sinks registered for the other four events are
        /// skipped because their data field is null.
        /// </summary>
        public void remove_OnDataAvailable(IvcproIpServerEvents_OnDataAvailableEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Find the removed delegate in the sink helpers
                    int count = m_aEventSinkHelpers.Count;
                    // The loop stops at the first match, which keeps the count read before
                    // RemoveAt from indexing past the end.
                    for (int index = 0; index < count; ++ index)
                    {
                        IvcproIpServerEvents_SinkHelper EventSink = (IvcproIpServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (EventSink.m_OnDataAvailableDelegate != null && EventSink.m_OnDataAvailableDelegate.Equals(handler) == true)
                        {
                            // If this is the helper being removed then remove it
                            m_aEventSinkHelpers.RemoveAt(index);

                            // Stops callbacks for this subscription only; other sinks stay
                            // advised.
                            m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
                            // Clean up when last sink is removed
                            if (count == 1)
                            {
                                // Reached only when this was the sole remaining sink across all
                                // five events.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                          
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }        
        }

        /// <summary>
        /// Subscribes a text handler with its own sink and cookie.
        /// </summary>
        public void add_OnReceiveText(IvcproIpServerEvents_OnReceiveTextEventHandler handler)
        {
            lock(this)
            {
                // If connection point not set up then set it up
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink
                IvcproIpServerEvents_SinkHelper EventSink = new IvcproIpServerEvents_SinkHelper();

                // Advise the connection point - pass the ccw for the sink and get back the cookie
                int cookie = 0;
                m_ConnectionPoint.Advise(EventSink, out cookie);

                // Store the cookie
                EventSink.m_dwCookie = cookie;

                // Store the delegate
                EventSink.m_OnReceiveTextDelegate = handler;

                // Add the sink
                m_aEventSinkHelpers.Add(EventSink);
            }
        }

        /// <summary>
        /// Finds the first sink whose text delegate equals handler, then unadvises it and drops it
        /// from the list.
        /// </summary>
        public void remove_OnReceiveText(IvcproIpServerEvents_OnReceiveTextEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Find the removed delegate in the sink helpers
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++ index)
                    {
                        IvcproIpServerEvents_SinkHelper EventSink = (IvcproIpServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (EventSink.m_OnReceiveTextDelegate != null && EventSink.m_OnReceiveTextDelegate.Equals(handler) == true)
                        {
                            // If this is the helper being removed then remove it
                            m_aEventSinkHelpers.RemoveAt(index);

                            m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
                            // Clean up when last sink is removed
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                          
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }        
        }

        /// <summary>
        /// Subscribes a client-connect handler; it initializes the connection point if this is the
        /// first subscription.
        /// </summary>
        public void add_OnClientConnect(IvcproIpServerEvents_OnClientConnectEventHandler handler)
        {
            lock(this)
            {
                // If connection point not set up then set it up
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink
                IvcproIpServerEvents_SinkHelper EventSink = new IvcproIpServerEvents_SinkHelper();

                // Advise the connection point - pass the ccw for the sink and get back the cookie
                int cookie = 0;
                m_ConnectionPoint.Advise(EventSink, out cookie);

                // Store the cookie
                EventSink.m_dwCookie = cookie;

                // Store the delegate
                EventSink.m_OnClientConnectDelegate = handler;

                // Add the sink
                m_aEventSinkHelpers.Add(EventSink);
            }
        }

        /// <summary>
        /// Unsubscribes the first matching client-connect sink; nothing happens if none matches or
        /// the list is null.
        /// </summary>
        public void remove_OnClientConnect(IvcproIpServerEvents_OnClientConnectEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Find the removed delegate in the sink helpers
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++ index)
                    {
                        IvcproIpServerEvents_SinkHelper EventSink = (IvcproIpServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (EventSink.m_OnClientConnectDelegate != null && EventSink.m_OnClientConnectDelegate.Equals(handler) == true)
                        {
                            // If this is the helper being removed then remove it
                            m_aEventSinkHelpers.RemoveAt(index);

                            m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
                            // Clean up when last sink is removed
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                          
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }      
        }

        /// <summary>
        /// Subscribes a client-disconnect handler through a new sink and Advise.
        /// </summary>
        public void add_OnClientDisconnect(IvcproIpServerEvents_OnClientDisconnectEventHandler handler)
        {
            lock(this)
            {
                // If connection point not set up then set it up
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink
                IvcproIpServerEvents_SinkHelper EventSink = new IvcproIpServerEvents_SinkHelper();

                // Advise the connection point - pass the ccw for the sink and get back the cookie
                int cookie = 0;
                m_ConnectionPoint.Advise(EventSink, out cookie);

                // Store the cookie
                EventSink.m_dwCookie = cookie;

                // Store the delegate
                EventSink.m_OnClientDisconnectDelegate = handler;

                // Add the sink
                m_aEventSinkHelpers.Add(EventSink);
            }
        }

        /// <summary>
        /// Unsubscribes the first matching client-disconnect sink, releasing the connection point
        /// if that empties the list.
        /// </summary>
        public void remove_OnClientDisconnect(IvcproIpServerEvents_OnClientDisconnectEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Find the removed delegate in the sink helpers
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++ index)
                    {
                        IvcproIpServerEvents_SinkHelper EventSink = (IvcproIpServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (EventSink.m_OnClientDisconnectDelegate != null && EventSink.m_OnClientDisconnectDelegate.Equals(handler) == true)
                        {
                            // If this is the helper being removed then remove it
                            m_aEventSinkHelpers.RemoveAt(index);

                            m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
                            // Clean up when last sink is removed
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                          
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }     
        }

        /// <summary>
        /// Subscribes an accept handler; its ref argument carries the decision back to the
        /// component.
        /// </summary>
        public void add_OnAcceptClient(IvcproIpServerEvents_OnAcceptClientEventHandler handler)
        {
            lock(this)
            {
                // If connection point not set up then set it up
                if (m_ConnectionPoint == null)
                    Init();

                // Create a new sink
                IvcproIpServerEvents_SinkHelper EventSink = new IvcproIpServerEvents_SinkHelper();

                // Advise the connection point - pass the ccw for the sink and get back the cookie
                int cookie = 0;
                m_ConnectionPoint.Advise(EventSink, out cookie);

                // Store the cookie
                EventSink.m_dwCookie = cookie;

                // Store the delegate
                EventSink.m_OnAcceptClientDelegate = handler;

                // Add the sink
                m_aEventSinkHelpers.Add(EventSink);
            }
        }

        /// <summary>
        /// Unsubscribes the first matching accept sink; after its Unadvise, accept requests no
        /// longer reach that handler.
        /// </summary>
        public void remove_OnAcceptClient(IvcproIpServerEvents_OnAcceptClientEventHandler handler)
        {
            lock(this)
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Find the removed delegate in the sink helpers
                    int count = m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; ++ index)
                    {
                        IvcproIpServerEvents_SinkHelper EventSink = (IvcproIpServerEvents_SinkHelper)m_aEventSinkHelpers[index];
                        if (EventSink.m_OnAcceptClientDelegate != null && EventSink.m_OnAcceptClientDelegate.Equals(handler) == true)
                        {
                            // If this is the helper being removed then remove it
                            m_aEventSinkHelpers.RemoveAt(index);

                            m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
                            // Clean up when last sink is removed
                            if (count == 1)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                          
                                m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }      
        }

        /// <summary>
        /// Defers every COM call until the first add_; a pCPC without IConnectionPointContainer
        /// fails this cast.
        /// </summary>
        public IvcproIpServerEvents_EventProvider(object pCPC)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pCPC;
        }

        /// <summary>
        /// Runs Finalize, an ordinary method here and not a finalizer, so the garbage collector
        /// never runs it and SuppressFinalize has nothing to suppress.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            System.GC.SuppressFinalize(this);
        }

        event IvcproIpServerEvents_OnDataAvailableEventHandler IvcproIpServerEvents_Event.OnDataAvailable
        {
            add { add_OnDataAvailable(value); }
            remove { remove_OnDataAvailable(value); }
        }

        event IvcproIpServerEvents_OnReceiveTextEventHandler IvcproIpServerEvents_Event.OnReceiveText
        {
            add { add_OnReceiveText(value); }
            remove { remove_OnReceiveText(value); }
        }

        event IvcproIpServerEvents_OnClientConnectEventHandler IvcproIpServerEvents_Event.OnClientConnect
        {
            add { add_OnClientConnect(value); }
            remove { remove_OnClientConnect(value); }
        }

        event IvcproIpServerEvents_OnClientDisconnectEventHandler IvcproIpServerEvents_Event.OnClientDisconnect
        {
            add { add_OnClientDisconnect(value); }
            remove { remove_OnClientDisconnect(value); }
        }

        event IvcproIpServerEvents_OnAcceptClientEventHandler IvcproIpServerEvents_Event.OnAcceptClient
        {
            add { add_OnAcceptClient(value); }
            remove { remove_OnAcceptClient(value); }
        }

        /// <summary>
        /// Unadvises every sink still in the list and releases the connection point. Dispose calls
        /// it; like a finalizer it lets no exception out.
        /// </summary>
        public void Finalize()
        {
            lock(this)
            {
                try
                {
                    if (m_ConnectionPoint != null)
                    {
                        foreach (IvcproIpServerEvents_SinkHelper EventSink in m_aEventSinkHelpers)
                            m_ConnectionPoint.Unadvise(EventSink.m_dwCookie);
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                    }
                }
                catch (System.Exception)
                {
                }
            }
        }
    }

    /// <summary>
    /// Sink for the IP client events: data available, incoming text, and the client's own connect
    /// and disconnect, which carry no handle. The same rule holds as for the other sinks: one
    /// instance per subscription with a single delegate set.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IvcproIpClientEvents_SinkHelper : IvcproIpClientEvents
    {
        /// <summary>
        /// Handler for data-available notifications; when it is null, they are ignored.
        /// </summary>
        public IvcproIpClientEvents_OnDataAvailableEventHandler m_OnDataAvailableDelegate;
        /// <summary>
        /// Handler for text; it receives the handle and the text as the component passes them.
        /// </summary>
        public IvcproIpClientEvents_OnReceiveTextEventHandler m_OnReceiveTextDelegate;
        /// <summary>
        /// Handler run when the client's connection is made; it takes no arguments.
        /// </summary>
        public IvcproIpClientEvents_OnConnectEventHandler m_OnConnectDelegate;
        /// <summary>
        /// Handler run when the client's connection ends; it takes no arguments.
        /// </summary>
        public IvcproIpClientEvents_OnDisconnectEventHandler m_OnDisconnectDelegate;

        /// <summary>
        /// Advise cookie for this sink, set by whatever code advises it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Passes the notification on only if this sink holds a data-available handler.
        /// </summary>
        public void OnDataAvailable()
        {
            if (m_OnDataAvailableDelegate != null)
            {
                m_OnDataAvailableDelegate();
                return;
            }
        }

        /// <summary>
        /// Passes the handle and the text unchanged to the handler, if one is stored.
        /// </summary>
        public void OnReceiveText(int handle, string text)
        {
            if (m_OnReceiveTextDelegate != null)
            {
                m_OnReceiveTextDelegate(handle, text);
                return;
            }
        }

        /// <summary>
        /// Called when the connection is made; it is passed on only if a connect handler is stored.
        /// </summary>
        public void OnConnect()
        {
            if (m_OnConnectDelegate != null)
            {
                m_OnConnectDelegate();
                return;
            }
        }

        /// <summary>
        /// Called when the connection ends; it is passed on only if a disconnect handler is stored.
        /// </summary>
        public void OnDisconnect()
        {
            if (m_OnDisconnectDelegate != null)
            {
                m_OnDisconnectDelegate();
                return;
            }
        }

        /// <summary>
        /// Internal constructor that starts with cookie 0 and no handlers; the caller sets one
        /// delegate and the cookie after advising.
        /// </summary>
        internal IvcproIpClientEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnDataAvailableDelegate = null;
            m_OnReceiveTextDelegate = null;
            m_OnConnectDelegate = null;
            m_OnDisconnectDelegate = null;
        }
    }
}
