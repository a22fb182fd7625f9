// Stands in for AxHost.ConnectionPointCookie: connects a sink to the control's connection point for an
// event interface, as COM's IConnectionPointContainer/IConnectionPoint do, until Disconnect.
namespace AxHosting
{
    using System;
    using System.Runtime.InteropServices.ComTypes;

    public abstract partial class AxHost
    {
        public class ConnectionPointCookie
        {
            private IConnectionPoint connectionPoint;
            private int cookie;

            public ConnectionPointCookie(object source, object sink, Type eventInterface)
            {
                IConnectionPointContainer container = source as IConnectionPointContainer;
                if (container == null)
                    throw new InvalidCastException("The source object does not expose IConnectionPointContainer.");
                if (!eventInterface.IsInstanceOfType(sink))
                    throw new InvalidCastException("The sink object does not implement " + eventInterface.FullName + ".");
                Guid iid = eventInterface.GUID;
                IConnectionPoint point;
                container.FindConnectionPoint(ref iid, out point);
                if (point == null)
                    throw new ArgumentException("The source object has no connection point for " + eventInterface.FullName + ".");
                point.Advise(sink, out cookie);
                connectionPoint = point;
            }

            public void Disconnect()
            {
                if (connectionPoint != null)
                {
                    // An Unadvise failure propagates from this stub, unlike AxHost's
                    // ConnectionPointCookie, which catches non-critical exceptions from Unadvise
                    // and still drops the connection point.
                    connectionPoint.Unadvise(cookie);
                    connectionPoint = null;
                }
            }
        }
    }
}
