/*
 * Gives GetElement a second interface id. Imported interfaces don't lay out inherited members, so
 * the GetElement redeclared with new is what fills this interface's vtable slot.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FWDETAILVIEWLib
{
    [ComImport]
    [Guid("7E8F50D0-8E61-11D1-8194-00609774A39E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFwGetElementSymbList : IFwGetElement
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetElement([In] int Index, [MarshalAs(UnmanagedType.Struct)] out object pValue, out int Status);
    }
}
