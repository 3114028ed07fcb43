// Stand-in for the Windows-only COM component: the connection points through which its objects
// raise their events, joined to the interop's own event providers as the COM runtime joins them.
namespace ArcViewShapeFileDLL.Stub
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>Keeps the advised sinks of one source interface under their cookies.</summary>
    internal sealed class ConnectionPoint<TSource> : IConnectionPoint where TSource : class
    {
        private readonly IConnectionPointContainer container;
        private readonly SortedDictionary<int, TSource> sinks = new SortedDictionary<int, TSource>();
        private int lastCookie;

        internal ConnectionPoint(IConnectionPointContainer container) => this.container = container;

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, (TSource)pUnkSink);
        }

        public void Unadvise(int dwCookie) => this.sinks.Remove(dwCookie);

        public void GetConnectionInterface(out Guid pIID) => pIID = typeof(TSource).GUID;

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = this.container;

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();

        /// <summary>Calls each advised sink through the source interface, in the order advised.</summary>
        internal void Fire(Action<TSource> call)
        {
            foreach (TSource sink in this.sinks.Values.ToArray())
            {
                call(sink);
            }
        }
    }

    /// <summary>
    /// An event source: finds its connection point for its source interface, and hands its
    /// add_/remove_ calls to the interop's provider named by the event interface's
    /// [ComEventInterface], created once with this object as the container.
    /// </summary>
    public abstract class ConnectionPointContainer<TSource, TEvents> : IConnectionPointContainer where TSource : class
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private readonly ConnectionPoint<TSource> connectionPoint;
        private TEvents provider;

        protected ConnectionPointContainer() => this.connectionPoint = new ConnectionPoint<TSource>(this);

        protected TEvents Events => this.provider ??= (TEvents)Activator.CreateInstance(
            typeof(TEvents).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider, this);

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(TSource).GUID)
            {
                throw new COMException("No connection point for this interface.", CONNECT_E_NOCONNECTION);
            }
            ppCP = this.connectionPoint;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        protected void Raise(Action<TSource> call) => this.connectionPoint.Fire(call);
    }

    internal static class Variants
    {
        /// <summary>True for a VARIANT argument that the caller gave (not missing, not empty).</summary>
        internal static bool Given(object value) => value != null && !(value is Missing);

        internal static int ToInt(object value) => Convert.ToInt32(value, System.Globalization.CultureInfo.InvariantCulture);
    }
}
