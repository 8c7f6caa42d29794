// Stand-in for the media engine's event source, for machines without COM: its connection point
// container and its one connection point, for _IPlayerEvents. It keeps the sinks that are advised
// and, as the engine does, sends each notification to every one of them.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using APlayer3Lib;

namespace Stubs
{
    public sealed class Engine : IConnectionPointContainer, IConnectionPoint
    {
        private readonly Dictionary<int, _IPlayerEvents> sinks = new Dictionary<int, _IPlayerEvents>();
        private int lastCookie;

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_IPlayerEvents).GUID)
            {
                throw new COMException("CONNECT_E_NOCONNECTION", unchecked((int) 0x80040200));
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, (_IPlayerEvents) pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            this.sinks.Remove(dwCookie);
        }

        public void Send(Action<_IPlayerEvents> notification)
        {
            foreach (_IPlayerEvents sink in new List<_IPlayerEvents>(this.sinks.Values))
            {
                notification(sink);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
        public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
    }
}
