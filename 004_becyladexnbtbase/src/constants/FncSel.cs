/*
 * Selector codes 1 through 9, one distinct value per member.
 */
namespace be.cyladex.nbtbase.constants
{
    public enum FncSel
    {
        FNC		= 1,
        LD		= 2,
        LVL		= 3,
        FADEIN	= 4,
        FADEOUT	= 5,
        DLA		= 6, 
        ACTION  = 7,
        NEW	= 8,
        EDIT = 9
    }
}
