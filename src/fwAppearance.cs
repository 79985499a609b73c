/*
 * Lists the two appearance styles, flat as 0 and 3D as 1.
 */
namespace FWDETAILVIEWLib
{
    public enum fwAppearance
    {
        fwAppearanceFlat = 0,
        fwAppearance3D = 1
    }
}
