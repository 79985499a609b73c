/*
 * Lists the Symbol, AWL and KOP display kinds as 0, 1 and 2.
 */
namespace FWDETAILVIEWLib
{
    public enum tagfwDetailDispKind
    {
        fwDetailDispKindSymbol = 0,
        fwDetailDispKindAWL = 1,
        fwDetailDispKindKOP = 2
    }
}
