/*
 * View codes 1–5, one value per member.
 */
namespace be.cyladex.nbtbase.constants
{
    public enum Views
    {
        INTERFACE       = 1,
        LMD_TOGGLE      = 2,
        LMD_NTOGGLE     = 3,
        COND            = 4,
        DISABLED_ON     = 5
    }
}
