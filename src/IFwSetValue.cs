/*
 * Declares one hidden vtable method that pushes a VARIANT value, with a status and a loop id, into
 * the object; FwDetailViewClass implements it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FWDETAILVIEWLib
{
    [ComImport]
    [Guid("E6F2DCEC-D3BD-11D0-872B-00A024025418")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFwSetValue
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void SetValue([In][MarshalAs(UnmanagedType.Struct)] ref object pValue, [In] int Status, [In] int LoopId);
    }
}
