/*
 * Declares an outgoing indexed lookup in which the native caller receives a VARIANT value and an
 * int status for Index. The matching delegate lets managed code answer it as an event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FWDETAILVIEWLib
{
    [ComVisible(false)]
    public delegate void IFwGetElement_GetElementEventHandler([In] int Index, [MarshalAs(UnmanagedType.Struct)] out object pValue, out int Status);

    [ComImport]
    [Guid("1ACDD910-8DBF-11D1-B7F7-006008275BE8")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFwGetElement
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetElement([In] int Index, [MarshalAs(UnmanagedType.Struct)] out object pValue, out int Status);
    }
}
