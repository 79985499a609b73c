/*
 * Lists the Step and Trans network modes, numbered 0 and 2 with no member for 1.
 */
namespace FWDETAILVIEWLib
{
    public enum tagfwDetailNetworkMode
    {
        fwDetailNetworkModeStep = 0,
        fwDetailNetworkModeTrans = 2
    }
}
