/*
 * Is the filter for ChangeFilter: all items as 0, or signal items only as 1.
 */
namespace FWDETAILVIEWLib
{
    public enum tagfwDetailSignalFilter
    {
        fwDetailSignalFilterAllItem = 0,
        fwDetailSignalFilterOnlySignalItem = 1
    }
}
