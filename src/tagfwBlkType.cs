/*
 * Names block types, with -1 marking an invalid one; tagFwDiagHeader uses it three times.
 */
namespace FWDETAILVIEWLib
{
    public enum tagfwBlkType
    {
        fwBlkTypeInvalid = -1,
        fwBlkTypeFB = 0,
        fwBlkTypeFC = 1,
        fwBlkTypeDB = 2,
        fwBlkTypeOB = 3
    }
}
