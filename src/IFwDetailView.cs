/*
 * Declares the dual COM interface through which a host sets the control's three fonts, by vtable
 * slot or by dispatch id.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FWDETAILVIEWLib
{
    /// <summary>
    /// InterfaceIsDual fixes the vtable slots after IDispatch by member order, so reordering these
    /// members breaks early-bound calls; the DispIds serve late-bound ones.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("C8798643-E773-11D2-98C0-0020AFCB7415")]
    public interface IFwDetailView
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(-512)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        void let_Font([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(7)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        void let_HeaderFont([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(9)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        void let_CtlHeaderFont([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);
    }
}
