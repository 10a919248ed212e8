using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using GEVControl;

namespace GEVControl
{
    internal sealed partial class __GEViewer_EventProvider : __GEViewer_Event, IDisposable
    {
        // Fields
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        // Methods
        private void Init()
        {
            IConnectionPoint point = null;
            Guid guid = new Guid(new byte[] { 0xe1, 15, 0x1c, 0xdf, 0x95, 9, 0xcd, 0x42, 0xaf, 0x2e, 0xbc, 0xf7, 12, 0xad, 0xb3, 0xdd });
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out point);
            m_ConnectionPoint = (IConnectionPoint) point;
            m_aEventSinkHelpers = new ArrayList();
        }

        public __GEViewer_EventProvider(object RCWObj)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer) RCWObj;
        }

        ~__GEViewer_EventProvider()
        {
            Unadvise();
        }

        private void Unadvise()
        {
            lock (this)
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (__GEViewer_SinkHelper helper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
        }

        public void Dispose()
        {
            Unadvise();
            GC.SuppressFinalize(this);
        }
    }
}
