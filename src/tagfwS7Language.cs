/*
 * Lists the languages for tagFwDiagHeader.S7Language: -1 for invalid, and the others at 0, 16 and
 * 32.
 */
namespace FWDETAILVIEWLib
{
    public enum tagfwS7Language
    {
        fwS7LanguageInvalid = -1,
        fwS7LanguagePDIAG = 0,
        fwS7LanguageGraph7 = 16,
        fwS7LanguageHiGraph = 32
    }
}
