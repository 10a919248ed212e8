/*
 * Sink that implements the event interface; the provider passes its m_dwCookie to Unadvise when
 * disconnecting.
 */
using System.Runtime.InteropServices;

namespace GEVControl
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __GEViewer_SinkHelper : __GEViewer
    {
        // Fields
        public int m_dwCookie;

        // Methods
        internal __GEViewer_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}
