using System.Runtime.InteropServices;
using GEVControl;

namespace GEVControl
{
    internal sealed partial class __GEViewer_EventProvider
    {
        // Methods
        public void Finalize()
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
    }
}
