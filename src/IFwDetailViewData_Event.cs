/*
 * Declares an add and a remove method for each of the eight events of IFwDetailViewData, through
 * which a program hands its handlers to that interface's event provider. The tests expect a
 * handler added here to be called when the control calls the same-named method on the advised
 * sinks. Five events are requests answered through ref arguments; ChangeDispAttr, ChangeFilter and
 * SetDetailAnalyzeMode are notifications with plain arguments.
 */
using System.Runtime.InteropServices;

namespace FWDETAILVIEWLib
{
    /// <summary>
    /// Event interface of the source interface IFwDetailViewData. The runtime creates the provider
    /// named here, handing it the control, when a handler is first added on the control.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComEventInterface(typeof(IFwDetailViewData), typeof(IFwDetailViewData_EventProvider))]
    public interface IFwDetailViewData_Event
    {
        /// <summary>
        /// The handler answers by writing pSignalCnt; with several handlers, each sees the value
        /// the one before it left.
        /// </summary>
        void add_GetSignalCnt(IFwDetailViewData_GetSignalCntEventHandler handler);

        void remove_GetSignalCnt(IFwDetailViewData_GetSignalCntEventHandler handler);

        void add_GetHeader(IFwDetailViewData_GetHeaderEventHandler handler);

        void remove_GetHeader(IFwDetailViewData_GetHeaderEventHandler handler);

        void add_GetHeaderNwList(IFwDetailViewData_GetHeaderNwListEventHandler handler);

        void remove_GetHeaderNwList(IFwDetailViewData_GetHeaderNwListEventHandler handler);

        /// <summary>
        /// The handler gets the item index and fills the tagFwDetailSignal it is passed.
        /// </summary>
        void add_GetSignal(IFwDetailViewData_GetSignalEventHandler handler);

        void remove_GetSignal(IFwDetailViewData_GetSignalEventHandler handler);

        void add_ChangeDispAttr(IFwDetailViewData_ChangeDispAttrEventHandler handler);

        void remove_ChangeDispAttr(IFwDetailViewData_ChangeDispAttrEventHandler handler);

        void add_ChangeFilter(IFwDetailViewData_ChangeFilterEventHandler handler);

        void remove_ChangeFilter(IFwDetailViewData_ChangeFilterEventHandler handler);

        void add_GetHeaderStepListInitialStep(IFwDetailViewData_GetHeaderStepListInitialStepEventHandler handler);

        void remove_GetHeaderStepListInitialStep(IFwDetailViewData_GetHeaderStepListInitialStepEventHandler handler);

        void add_SetDetailAnalyzeMode(IFwDetailViewData_SetDetailAnalyzeModeEventHandler handler);

        void remove_SetDetailAnalyzeMode(IFwDetailViewData_SetDetailAnalyzeModeEventHandler handler);
    }
}
