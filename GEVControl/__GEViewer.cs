/*
 * Identifies the viewer's hidden, dispatch-based event source interface by its GUID; it declares
 * no members.
 */
using System.Runtime.InteropServices;

namespace GEVControl
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden), Guid("DF1C0FE1-0995-42CD-AF2E-BCF70CADB3DD")]
    public interface __GEViewer
    {
    }
}
