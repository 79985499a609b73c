/*
 * Lists the first and current update modes as 0 and 1.
 */
namespace FWDETAILVIEWLib
{
    public enum tagfwDetailUpdateMode
    {
        fwDetailUpdateModeFirst = 0,
        fwDetailUpdateModeCurrent = 1
    }
}
