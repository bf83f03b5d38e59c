/*
 * Two fan dimmer kinds: NONE as 0 and ANALOG as 1.
 */
namespace be.cyladex.nbtbase.constants
{
    public enum FanDimmers
    {
        NONE    = 0,
        ANALOG  = 1,
    }
}
