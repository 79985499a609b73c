/*
 * Declares an outgoing string lookup by numeric id and 16-bit language id that returns a BSTR. The
 * delegate lets managed code answer it as an event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FWDETAILVIEWLib
{
    [ComVisible(false)]
    public delegate void IFwStringStore_GetStringEventHandler([In] uint nStringID, [In] ushort langid, [Out] [MarshalAs(UnmanagedType.BStr)] out string pStr);

    [ComImport]
    [Guid("1D4A5951-6032-11D1-A3E0-00609783CE8D")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFwStringStore
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetString([In] uint nStringID, [In] ushort langid, [Out] [MarshalAs(UnmanagedType.BStr)] out string pStr);
    }
}
