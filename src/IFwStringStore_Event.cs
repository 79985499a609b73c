using System.Runtime.InteropServices;

namespace FWDETAILVIEWLib
{
    /// <summary>
    /// Event interface of the source interface IFwStringStore, joined to its provider like the
    /// other event interfaces.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComEventInterface(typeof(IFwStringStore), typeof(IFwStringStore_EventProvider))]
    public interface IFwStringStore_Event
    {
        void add_GetString(IFwStringStore_GetStringEventHandler handler);

        void remove_GetString(IFwStringStore_GetStringEventHandler handler);
    }
}
