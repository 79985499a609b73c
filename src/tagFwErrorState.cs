/*
 * Gives the PLC error state in tagFwDiagHeader.PlcError: none, present or gone.
 */
namespace FWDETAILVIEWLib
{
    public enum tagFwErrorState
    {
        fwErrorStateNoError = 0,
        fwErrorStateError = 1,
        fwErrorStateGone = 2
    }
}
