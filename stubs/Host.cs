// Stands in for the part of COM and ActiveX hosting that Mono leaves out: what AxHost does on
// Windows when a control's handle is made, and what the runtime does for += on a COM object's
// _Event interface. It calls the project's own code and repeats none of it.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;

namespace VCProX.Stubs
{
    public static class ActiveXHost
    {
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;
        static readonly FieldInfo instance = typeof(AxHost).GetField("instance", Private);
        static readonly Dictionary<AxHost, KeyValuePair<IConnectionPoint, int>> advised = new Dictionary<AxHost, KeyValuePair<IConnectionPoint, int>>();

        /// <summary>
        /// Hands the control its component, lets it attach its interfaces and make its sink, and
        /// advises that sink (its event multicaster) on the component's connection point. A
        /// control with no events has no sink to make: Windows' AxHost.CreateSink does nothing.
        /// </summary>
        public static void Attach(AxHost control, object component)
        {
            instance.SetValue(control, component);
            control.GetType().GetMethod("AttachInterfaces", Private).Invoke(control, null);
            MethodInfo createSink = control.GetType().GetMethod("CreateSink", Private);
            if (createSink.DeclaringType != typeof(AxHost))
                createSink.Invoke(control, null);
            object sink = control.GetType().GetField("eventMulticaster", Private)?.GetValue(control);
            if (sink == null)
                return;
            foreach (Type source in sink.GetType().GetInterfaces())
            {
                Guid iid = source.GUID;
                ((IConnectionPointContainer)component).FindConnectionPoint(ref iid, out IConnectionPoint point);
                point.Advise(sink, out int cookie);
                advised[control] = new KeyValuePair<IConnectionPoint, int>(point, cookie);
            }
        }

        /// <summary>
        /// Unadvises the control's sink and takes the component back, so that AxHost.Dispose does
        /// not hand a managed object to Marshal.ReleaseComObject. Call it before Dispose.
        /// </summary>
        public static void Release(AxHost control)
        {
            if (advised.TryGetValue(control, out KeyValuePair<IConnectionPoint, int> sink))
                sink.Key.Unadvise(sink.Value);
            advised.Remove(control);
            instance.SetValue(control, null);
        }
    }

    public static class ComEvents
    {
        /// <summary>
        /// The _Event interface T of a component, as the runtime builds it: the EventProvider that
        /// T's ComEventInterfaceAttribute names, made on the component.
        /// </summary>
        public static T Get<T>(object component)
        {
            ComEventInterfaceAttribute link = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(T), typeof(ComEventInterfaceAttribute));
            return (T)Activator.CreateInstance(link.EventProvider, component);
        }
    }
}
