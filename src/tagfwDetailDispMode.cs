/*
 * Selects all, error-only or no items, and ChangeDispAttr carries it to the host.
 */
namespace FWDETAILVIEWLib
{
    public enum tagfwDetailDispMode
    {
        fwDetailDispModeAll = 0,
        fwDetailDispModeErr = 1,
        fwDetailDispModeNone = 2
    }
}
