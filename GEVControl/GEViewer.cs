/*
 * Lets code construct the COM viewer directly, exposing its methods and events.
 */
using System.Runtime.InteropServices;

namespace GEVControl
{
    [ComImport, CoClass(typeof(GEViewerClass)), Guid("36AB822C-802B-4DAB-AB1F-045C0026CAF4")]
    public interface GEViewer : _GEViewer, __GEViewer_Event
    {
    }
}
