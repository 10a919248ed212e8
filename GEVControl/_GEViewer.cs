/*
 * Declares the hidden dual dispatch interface of the viewer control, with three members identified
 * by fixed DispIds.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GEVControl
{
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("36AB822C-802B-4DAB-AB1F-045C0026CAF4")]
    public interface _GEViewer
    {
        /// <summary>
        /// Both window handles are passed by reference as 32-bit integers and marshaled in both
        /// directions, so the COM side can read and update them.
        /// </summary>
        [DispId(0x6003000D), MethodImpl(MethodImplOptions.InternalCall)]
        void HookGE([In, Out] ref int MainHwnd, [In, Out] ref int RendHwnd);
        [DispId(0x6003000E), MethodImpl(MethodImplOptions.InternalCall)]
        void DeHookGE();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6003000F)]
        void Destroy();
    }
}
