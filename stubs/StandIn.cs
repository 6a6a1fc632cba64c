// Stand-in for the component server, which is a Windows binary that can't be had here: what its
// components have in common. Properties keep what is set, data passes through, and events go out
// through connection points to the sinks advised at that moment.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace VCProX.Stubs
{
    public abstract class StandIn : IConnectionPointContainer
    {
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        const int CONNECT_E_CANNOTCONNECT = unchecked((int)0x80040202);

        readonly Dictionary<Guid, ConnectionPoint> points = new Dictionary<Guid, ConnectionPoint>();
        byte[] pending;
        byte[] last;

        /// <param name="sources">the source interfaces that the component's coclass names</param>
        protected StandIn(params Type[] sources)
        {
            foreach (Type source in sources)
                points[source.GUID] = new ConnectionPoint(this, source);
        }

        public virtual bool Active { get; set; }
        public bool AutoActivate { get; set; }
        public bool CalcVolume { get; set; }
        public string DumpInput { get; set; }
        public string DumpOutput { get; set; }
        public bool IsFormatProvider { get; set; }
        public int OverNum { get; set; }
        public int PcmBitsPerSample { get; set; } = 16;
        public int PcmNumChannels { get; set; } = 1;
        public int PcmSamplesPerSec { get; set; } = 44100;
        public bool RealTime { get; set; }
        public bool AddSilence { get; set; }
        public bool SyncEvents { get; set; }
        public unaSilenceDetectionMode SilenceDetectionMode { get; set; }
        public int DeviceId { get; set; }
        public int FormatTag { get; set; } = 1;
        public string Port { get; set; }
        public string BindTo { get; set; }
        public int DataSizeIn { get; private set; }
        public int DataSizeOut { get; private set; }

        /// <summary>How many sinks are advised on all connection points.</summary>
        public int SinkCount => points.Values.Sum(p => p.Sinks.Count);

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (!points.TryGetValue(riid, out ConnectionPoint point))
                throw new COMException("no connection point for " + riid, CONNECT_E_NOCONNECTION);
            ppCP = point;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();

        /// <summary>Calls the event on every sink of T advised at this moment.</summary>
        protected void Raise<T>(Action<T> call)
        {
            foreach (object sink in points[typeof(T).GUID].Sinks.Values.ToList())
                call((T)sink);
        }

        protected virtual void RaiseDataAvailable() => Raise<IvcproBaseEvents>(s => s.OnDataAvailable());

        public virtual void SetData(ref object value)
        {
            byte[] data = (byte[])value;
            TakeIn(data);
            Output(data);
        }

        protected void TakeIn(byte[] data) => DataSizeIn += data.Length;

        /// <summary>Makes data the component's output, which GetData hands out.</summary>
        protected void Output(byte[] data)
        {
            pending = last = data;
            DataSizeOut += data.Length;
            RaiseDataAvailable();
        }

        public object GetData()
        {
            byte[] data = pending;
            pending = null;
            return data;
        }

        public void Flush() => pending = null;

        /// <summary>The peak of one channel of the last data, read as 16-bit samples.</summary>
        public int GetVolume(int Channel)
        {
            int peak = 0;
            if (last == null)
                return 0;
            for (int i = 2 * Channel; i + 1 < last.Length; i += 2 * PcmNumChannels)
                peak = Math.Max(peak, Math.Abs((int)BitConverter.ToInt16(last, i)));
            return peak;
        }

        /// <summary>No dialog can be shown here, so no format is chosen.</summary>
        public bool FormatChoose(string Title, int Handle) => false;

        sealed class ConnectionPoint : IConnectionPoint
        {
            readonly StandIn container;
            readonly Type source;
            int lastCookie;
            public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();

            public ConnectionPoint(StandIn container, Type source)
            {
                this.container = container;
                this.source = source;
            }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                if (!source.IsInstanceOfType(pUnkSink))
                    throw new COMException("the sink does not implement " + source.Name, CONNECT_E_CANNOTCONNECT);
                pdwCookie = ++lastCookie;
                Sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                if (!Sinks.Remove(dwCookie))
                    throw new COMException("no sink with cookie " + dwCookie, CONNECT_E_NOCONNECTION);
            }

            public void GetConnectionInterface(out Guid pIID) => pIID = source.GUID;

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = container;

            public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();
        }
    }
}
