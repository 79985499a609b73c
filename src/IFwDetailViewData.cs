/*
 * Defines the outgoing interface through which the view queries its host, plus one delegate per
 * method so managed code can subscribe to each call as an event. Each query passes its result slot
 * by reference, and a handler answers by writing into it: a count, a header struct, a signal
 * struct for one item index, or a VARIANT list. The other methods carry a display mode, a filter
 * or an analyze mode to the host.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FWDETAILVIEWLib
{
    /// <summary>
    /// ComVisible(false) keeps these delegates out of what COM sees; they exist for managed
    /// subscribers.
    /// </summary>
    [ComVisible(false)]
    public delegate void IFwDetailViewData_ChangeDispAttrEventHandler(tagfwDetailDispMode DetailDispMode);

    [ComVisible(false)]
    public delegate void IFwDetailViewData_ChangeFilterEventHandler(tagfwDetailSignalFilter DetailSignalFilter);

    [ComVisible(false)]
    public delegate void IFwDetailViewData_GetHeaderEventHandler(ref tagFwDiagHeader pDiagHeader);

    /// <summary>
    /// The handler fills this VARIANT, and its content type is not fixed here.
    /// </summary>
    [ComVisible(false)]
    public delegate void IFwDetailViewData_GetHeaderNwListEventHandler([MarshalAs(UnmanagedType.Struct)] ref object pVal);

    [ComVisible(false)]
    public delegate void IFwDetailViewData_GetHeaderStepListInitialStepEventHandler([MarshalAs(UnmanagedType.Struct)] ref object pVal);

    [ComVisible(false)]
    public delegate void IFwDetailViewData_GetSignalCntEventHandler(ref int pSignalCnt);

    /// <summary>
    /// Item selects the signal, and the handler fills the referenced tagFwDetailSignal in place.
    /// </summary>
    [ComVisible(false)]
    public delegate void IFwDetailViewData_GetSignalEventHandler(int Item, ref tagFwDetailSignal pDetailSignal);

    [ComVisible(false)]
    public delegate void IFwDetailViewData_SetDetailAnalyzeModeEventHandler(int iMode);

    /// <summary>
    /// This is IUnknown-only and bound by vtable, so the method order below must match the native
    /// interface exactly.
    /// </summary>
    [ComImport]
    [Guid("B79F5AD0-F339-11D2-9D60-006097A33465")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFwDetailViewData
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void GetSignalCnt(ref int pSignalCnt);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void GetHeader(ref tagFwDiagHeader pDiagHeader);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void GetHeaderNwList([MarshalAs(UnmanagedType.Struct)] ref object pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void GetSignal(int Item, ref tagFwDetailSignal pDetailSignal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void ChangeDispAttr(tagfwDetailDispMode DetailDispMode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void ChangeFilter(tagfwDetailSignalFilter DetailSignalFilter);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void GetHeaderStepListInitialStep([MarshalAs(UnmanagedType.Struct)] ref object pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void SetDetailAnalyzeMode(int iMode);
    }
}
