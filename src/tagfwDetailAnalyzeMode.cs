/*
 * Lists the two analyze modes, message as 0 and step as 1.
 */
namespace FWDETAILVIEWLib
{
    public enum tagfwDetailAnalyzeMode
    {
        fwDetailAnalyzeModeMsg = 0,
        fwDetailAnalyzeModeStep = 1
    }
}
