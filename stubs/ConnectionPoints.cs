// Stand-in for a COM component's event source: a managed IConnectionPointContainer with one
// IConnectionPoint per outgoing interface. These machines have no COM, so the tests hand this
// object to an event provider in place of the component, and play the component's part by
// calling Raise, which makes a call on every advised sink.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ComStubs
{
    public sealed class ConnectionPointContainer : IConnectionPointContainer
    {
        // CONNECT_E_NOCONNECTION, the HRESULT of a lookup for an interface the source doesn't raise.
        internal const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private readonly Dictionary<Guid, ConnectionPoint> points = new Dictionary<Guid, ConnectionPoint>();

        /// <summary>One connection point for each outgoing interface, keyed by its Guid.</summary>
        public ConnectionPointContainer(params Type[] outgoing)
        {
            foreach (Type t in outgoing)
                points[t.GUID] = new ConnectionPoint();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ConnectionPoint cp;
            if (!points.TryGetValue(riid, out cp))
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            ppCP = cp;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        /// <summary>Calls <paramref name="call"/> on every sink advised on the connection point of TSink.</summary>
        public void Raise<TSink>(Action<TSink> call)
        {
            foreach (object sink in new List<object>(points[typeof(TSink).GUID].sinks.Values))
                call((TSink)sink);
        }
    }

    public sealed class ConnectionPoint : IConnectionPoint
    {
        internal readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
        private int lastCookie;

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            // The cookie names no advised sink.
            if (!sinks.Remove(dwCookie))
                throw new COMException("No sink with cookie " + dwCookie, ConnectionPointContainer.CONNECT_E_NOCONNECTION);
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotSupportedException();
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            throw new NotSupportedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotSupportedException();
        }
    }
}
