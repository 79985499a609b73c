/*
 * Codes the operator in tagFwDetailSignal.NfOperator. The values are not contiguous: they skip
 * several numbers below 14 and then jump from 14 to 82. Because of this, they can't serve as
 * indices, and a cast from an arbitrary int may give an unnamed value, so switches need a default
 * branch.
 */
namespace FWDETAILVIEWLib
{
    public enum tagfwDetailOperator
    {
        fwDetailOperator_NOP = 0,
        fwDetailOperator_ON_Open = 1,
        fwDetailOperator_AN_Open = 3,
        fwDetailOperator_ON_Signal = 4,
        fwDetailOperator_AN_Signal = 6,
        fwDetailOperator_O = 8,
        fwDetailOperator_O_Open = 9,
        fwDetailOperator_Close = 10,
        fwDetailOperator_A_Open = 11,
        fwDetailOperator_O_Signal = 12,
        fwDetailOperator_A_Signal = 14,
        fwDetailOperator_Eq_Signal = 82,
        fwDetailOperator_S_Signal = 83,
        fwDetailOperator_R_Signal = 84,
        fwDetailOperator_L_Signal = 85,
        fwDetailOperator_T_Signal = 86,
        fwDetailOperator_X_Signal = 87,
        fwDetailOperator_XN_Signal = 88,
        fwDetailOperator_FP_Signal = 89,
        fwDetailOperator_FN_Signal = 90,
        fwDetailOperator_X_Open = 91,
        fwDetailOperator_XN_Open = 92,
        fwDetailOperator_NOT = 93,
        fwDetailOperator_Label = 94,
        fwDetailOperator_Label_Const = 95
    }
}
