// Stand-in, not the product: the MouseConfig ActiveX control's event side (its connection point
// container and its one connection point for _DMouseConfigEvents), and the one step of the
// runtime that Mono lacks, creating the event provider that the ComEventInterface attribute of
// _DMouseConfigEvents_Event names. Neither the control nor COM exists on Linux; the tests and the
// example compile this file in.
namespace PrimaryInterOp.MouseConfig
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    public sealed class MouseConfigControl : UCOMIConnectionPointContainer, UCOMIConnectionPoint
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        private readonly SortedDictionary<int, _DMouseConfigEvents> sinks = new SortedDictionary<int, _DMouseConfigEvents>();
        private int lastCookie;
        private _DMouseConfigEvents_Event events;

        /// <summary>
        /// The runtime's step: the provider that the ComEventInterface attribute names, created
        /// once for this control with the control as its connection point container.
        /// </summary>
        public _DMouseConfigEvents_Event Events
        {
            get
            {
                if (this.events == null)
                {
                    ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_DMouseConfigEvents_Event), typeof(ComEventInterfaceAttribute));
                    this.events = (_DMouseConfigEvents_Event)Activator.CreateInstance(attribute.EventProvider, this);
                }
                return this.events;
            }
        }

        public int AdvisedSinks
        {
            get { return this.sinks.Count; }
        }

        /// <summary>
        /// Raises an event as the control does: calls it on every advised sink.
        /// </summary>
        public void Raise(Action<_DMouseConfigEvents> raise)
        {
            foreach (_DMouseConfigEvents sink in new List<_DMouseConfigEvents>(this.sinks.Values))
            {
                raise(sink);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP)
        {
            if (riid != typeof(_DMouseConfigEvents).GUID)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.lastCookie;
            this.sinks.Add(pdwCookie, (_DMouseConfigEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!this.sinks.Remove(dwCookie))
            {
                throw new COMException("No sink advised under cookie " + dwCookie, CONNECT_E_NOCONNECTION);
            }
        }

        public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            throw new NotImplementedException();
        }

        public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC)
        {
            throw new NotImplementedException();
        }

        public void EnumConnections(out UCOMIEnumConnections ppEnum)
        {
            throw new NotImplementedException();
        }
    }
}
