// Stands in for a COM control's connection point (IConnectionPoint) for one event interface: the sinks
// advised on it, to which the control raises that interface's events.
namespace AxHosting
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices.ComTypes;

    public class ConnectionPoint : IConnectionPoint
    {
        private readonly IConnectionPointContainer container;
        private readonly Type eventInterface;
        private readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
        private int nextCookie = 1;

        public ConnectionPoint(IConnectionPointContainer container, Type eventInterface)
        {
            this.container = container;
            this.eventInterface = eventInterface;
        }

        public Type EventInterface
        {
            get { return eventInterface; }
        }

        // The advised sinks, as a copy, so that a sink may unadvise while an event is raised.
        public object[] Sinks
        {
            get
            {
                lock (sinks)
                {
                    object[] copy = new object[sinks.Count];
                    sinks.Values.CopyTo(copy, 0);
                    return copy;
                }
            }
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = eventInterface.GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = container;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            if (!eventInterface.IsInstanceOfType(pUnkSink))
                throw new InvalidCastException("The sink does not implement " + eventInterface.FullName + ".");
            lock (sinks)
            {
                pdwCookie = nextCookie++;
                sinks.Add(pdwCookie, pUnkSink);
            }
        }

        public void Unadvise(int dwCookie)
        {
            lock (sinks)
            {
                if (!sinks.Remove(dwCookie))
                    throw new ArgumentException("No sink is advised with cookie " + dwCookie + ".");
            }
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotSupportedException();
        }
    }
}
