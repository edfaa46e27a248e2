// Stand-in for a COM object that raises events through connection points (the quantity object,
// the timer, the dialogs). There is no COM on this machine, so this class plays the source: it
// keeps the sinks that the event providers advise and calls them when an event is raised.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace Stubs
{
    public sealed class ComEventSource : IConnectionPointContainer
    {
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        const int CONNECT_E_CANNOTCONNECT = unchecked((int)0x80040202);

        readonly Dictionary<Guid, Point> points = new Dictionary<Guid, Point>();

        /// <summary>Creates a source with one connection point for each outgoing interface.</summary>
        public ComEventSource(params Type[] sourceInterfaces)
        {
            foreach (Type sourceInterface in sourceInterfaces)
            {
                points.Add(sourceInterface.GUID, new Point(this, sourceInterface));
            }
        }

        /// <summary>
        /// Calls the event method on every sink advised for the interface. By-ref arguments are
        /// written back into args, so what a handler writes reaches the caller.
        /// </summary>
        public void Raise(Type sourceInterface, string eventName, params object[] args)
        {
            var method = sourceInterface.GetMethod(eventName);
            foreach (object sink in new List<object>(points[sourceInterface.GUID].sinks.Values))
            {
                method.Invoke(sink, args);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            Point point;
            if (!points.TryGetValue(riid, out point))
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = point;
        }

        sealed class Point : IConnectionPoint
        {
            readonly ComEventSource container;
            readonly Type sourceInterface;
            internal readonly SortedDictionary<int, object> sinks = new SortedDictionary<int, object>();
            int lastCookie;

            internal Point(ComEventSource container, Type sourceInterface)
            {
                this.container = container;
                this.sourceInterface = sourceInterface;
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                pIID = sourceInterface.GUID;
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
            {
                ppCPC = container;
            }

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                if (!sourceInterface.IsInstanceOfType(pUnkSink))
                {
                    throw new COMException("The sink does not implement " + sourceInterface.Name, CONNECT_E_CANNOTCONNECT);
                }
                pdwCookie = ++lastCookie;
                sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                if (!sinks.Remove(dwCookie))
                {
                    throw new COMException("No sink has cookie " + dwCookie, CONNECT_E_NOCONNECTION);
                }
            }

            public void EnumConnections(out IEnumConnections ppEnum)
            {
                throw new NotImplementedException();
            }
        }
    }
}
