/*
 * ON_* step 0, 64, 128, 192, 240; NIGHT_* use 0–15, with NIGHT_MIN sharing 0 with ON_MAX.
 */
namespace be.cyladex.nbtbase.constants
{
    public enum LedStates
    {
        ON_MAX		= 0,
        ON_75		= 64,
        ON_50		= 128,
        ON_25		= 192,
        ON_MIN		= 240,
        NIGHT_MAX	= 14,
        NIGHT_MEDIUM= 7,
        NIGHT_MIN	= 0,
        NIGHT_OFF	= 15
    }
}
