/*
 * Declares the COM-imported viewer control class, which exposes the dispatch interface and the
 * event source interface. Its three methods are extern, so each call goes to the COM object rather
 * than to managed code.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GEVControl
{
    /// <summary>
    /// The null-separated string names the event source interface, and FControl marks the type as a
    /// control in the type library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FControl), ComSourceInterfaces("GEVControl.__GEViewer\0\0"), Guid("C91B4255-0229-4EA2-8F4E-983951922092")]
    [ComImport]
    public class GEViewerClass : _GEViewer, GEViewer, __GEViewer_Event
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000D)]
        public virtual extern void HookGE([In, Out] ref int MainHwnd, [In, Out] ref int RendHwnd);
        /// <summary>
        /// These DispIds match the ones on _GEViewer, so both declarations reach the same COM
        /// members.
        /// </summary>
        [DispId(0x6003000E), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DeHookGE();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000F)]
        public virtual extern void Destroy();
    }
}
