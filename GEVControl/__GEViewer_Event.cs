/*
 * Maps the hidden event source onto .NET events through the named event provider.
 */
using System.Runtime.InteropServices;

namespace GEVControl
{
    [ComEventInterface(typeof(__GEViewer), typeof(__GEViewer_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __GEViewer_Event
    {
    }
}
