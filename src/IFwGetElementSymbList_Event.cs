using System.Runtime.InteropServices;

namespace FWDETAILVIEWLib
{
    /// <summary>
    /// Event interface of the source interface IFwGetElementSymbList, joined to its provider like
    /// the other event interfaces.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComEventInterface(typeof(IFwGetElementSymbList), typeof(IFwGetElementSymbList_EventProvider))]
    public interface IFwGetElementSymbList_Event
    {
        void add_GetElement(IFwGetElement_GetElementEventHandler handler);

        void remove_GetElement(IFwGetElement_GetElementEventHandler handler);
    }
}
