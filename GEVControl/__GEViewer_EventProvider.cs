/*
 * Connects event sinks to the COM object's connection point for the __GEViewer interface. The
 * constructor keeps the object as a connection point container. Init looks up the connection point
 * and creates the sink list. Unadvise runs from Dispose or the finalizer, unregisters each sink's
 * cookie and releases the connection point.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace GEVControl
{
    internal sealed class __GEViewer_EventProvider : __GEViewer_Event, IDisposable
    {
        // Fields
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        // Methods
        private void Init()
        {
            Guid guid = typeof(__GEViewer).GUID;
            // Unadvise skips all cleanup while this connection point is still null.
            m_ConnectionPointContainer.FindConnectionPoint(ref guid, out m_ConnectionPoint);
            m_aEventSinkHelpers = new ArrayList();
        }

        public __GEViewer_EventProvider(object RCWObj)
        {
            // The cast throws InvalidCastException if the object does not implement
            // IConnectionPointContainer.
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
            // Dispose has already unadvised, so the finalizer must not run Unadvise again.
            GC.SuppressFinalize(this);
        }
    }
}
