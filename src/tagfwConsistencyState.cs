/*
 * Grades consistency from 0, consistent, to 2, total inconsistency, for
 * tagFwDiagHeader.Consistency.
 */
namespace FWDETAILVIEWLib
{
    public enum tagfwConsistencyState
    {
        fwConsistent = 0,
        fwSimpleInconsistency = 1,
        fwTotalInconsistency = 2
    }
}
