/*
 * Wraps a creatable COM control so managed code can drive it and receive its callbacks. Every
 * member is extern with InternalCall, so each call goes through the runtime's COM interop to the
 * native object; no managed code runs here. Control flows two ways. The host sets fonts and calls
 * the update and mode commands. The view raises the events of its three source interfaces, and
 * their ref and out parameters let a subscribed handler hand counts, headers, signals, elements
 * and strings back to it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FWDETAILVIEWLib
{
    /// <summary>
    /// The Guid is the class id used to create the native object. FCanCreate lets `new
    /// FwDetailViewClass()` do that. ClassInterfaceType.None adds no class interface, so the object
    /// is reached through the interfaces it lists. ComSourceInterfaces takes the outgoing interface
    /// names separated by null characters and ended by a double null, and each name must resolve to
    /// an interface type in this namespace.
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("4EAE6337-9D67-4302-AFA3-860BFC526808")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("FWDETAILVIEWLib.IFwDetailViewData\0FWDETAILVIEWLib.IFwGetElementSymbList\0FWDETAILVIEWLib.IFwStringStore\0\0")]
    public class FwDetailViewClass : IFwDetailView, FwDetailView, IFwDetailViewData_Event, IFwSetValue, IFwDetailViewUpdate, IFwGetElementSymbList_Event, IFwStringStore_Event
    {
        /// <summary>
        /// Sets the font through the stock Font dispatch id, -512. SpecialName marks this as a
        /// property accessor. FBindable with FRequestEdit lets the native side ask its container
        /// before the change and notify it afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        [DispId(-512)]
        public virtual extern void let_Font([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);

        /// <summary>
        /// This is the same pattern with dispatch id 7. Late-bound callers use the id, not the
        /// name, so it must equal the one on IFwDetailView.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(7)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        public virtual extern void let_HeaderFont([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);

        /// <summary>
        /// Together with 7 and -512, this id 9 is one of only three dispatch ids declared in the
        /// class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(9)]
        [TypeLibFunc(TypeLibFuncFlags.FBindable | TypeLibFuncFlags.FRequestEdit)]
        public virtual extern void let_CtlHeaderFont([In][MarshalAs(UnmanagedType.Interface)][ComAliasName("stdole.IFontDisp")] stdole.IFontDisp ppFont);

        /// <summary>
        /// The value crosses as a VARIANT, so pValue can hold any automation type. It is passed by
        /// reference but marked In, so the marshaler sends it without copying it back. FHidden
        /// keeps it out of type browsers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void SetValue([In][MarshalAs(UnmanagedType.Struct)] ref object pValue, [In] int Status, [In] int LoopId);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateAll();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateList();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateStates();

        /// <summary>
        /// Item crosses as a plain int, and managed code does no range check.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void UpdateItem(int Item);

        /// <summary>
        /// This takes an int, not a bool, so the value arrives as a 32-bit integer with no
        /// conversion to a COM boolean.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetPLCState(int bPLCState);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetErrState(int bErrState);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ToggleDispKind();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ToggleDispMode();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ToggleOperatorStyle();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DispModeWin();

        /// <summary>
        /// iMode is a plain int, so no enum limits the value at this boundary; the same holds for
        /// ChangeNetworkMode.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ChangeAnalyzeMode(int iMode);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ChangeNetworkMode(int iMode);

        /// <summary>
        /// The add_ and remove_ members of the event interfaces. The runtime routes them to the
        /// event provider that each event interface names, so they have no body of their own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetSignalCnt(IFwDetailViewData_GetSignalCntEventHandler handler);

        /// <summary>
        /// Removal works by passing the same delegate instance that was given to the matching add_
        /// call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetSignalCnt(IFwDetailViewData_GetSignalCntEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetHeader(IFwDetailViewData_GetHeaderEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetHeader(IFwDetailViewData_GetHeaderEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetHeaderNwList(IFwDetailViewData_GetHeaderNwListEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetHeaderNwList(IFwDetailViewData_GetHeaderNwListEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetSignal(IFwDetailViewData_GetSignalEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetSignal(IFwDetailViewData_GetSignalEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ChangeDispAttr(IFwDetailViewData_ChangeDispAttrEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ChangeDispAttr(IFwDetailViewData_ChangeDispAttrEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_ChangeFilter(IFwDetailViewData_ChangeFilterEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_ChangeFilter(IFwDetailViewData_ChangeFilterEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetHeaderStepListInitialStep(IFwDetailViewData_GetHeaderStepListInitialStepEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetHeaderStepListInitialStep(IFwDetailViewData_GetHeaderStepListInitialStepEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_SetDetailAnalyzeMode(IFwDetailViewData_SetDetailAnalyzeModeEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_SetDetailAnalyzeMode(IFwDetailViewData_SetDetailAnalyzeModeEventHandler handler);

        /// <summary>
        /// This uses the IFwGetElement delegate because IFwGetElementSymbList redeclares the
        /// identical GetElement signature. Since both parameters are out, a handler must assign
        /// pValue and Status before it returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetElement(IFwGetElement_GetElementEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetElement(IFwGetElement_GetElementEventHandler handler);

        /// <summary>
        /// The handler must assign pStr, which goes back to the native side as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void add_GetString(IFwStringStore_GetStringEventHandler handler);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void remove_GetString(IFwStringStore_GetStringEventHandler handler);
    }
}
