/*
 * Three groups (repeat periods, list kinds, views) get implicit numbers that restart at 0, so
 * members of different groups share values.
 */
namespace be.cyladex.nbtbase.constants
{
    public enum Clocks
    {
        MAX_REGIMES     = 6,
        /// <summary>
        /// 32767 is 0x7FFF: the low 15 bits set.
        /// </summary>
        REGIMES			=32767, //0b0111,1111,1111,1111

        RP_ONCE = 0,
        RP_MIN,
        RP_HOUR,
        RP_DAY,
        RP_WEEK,
        RP_MONTH,
        RP_WORKD,
        RP_WKEND,
        RP_YEAR,

        LST_CONT = 0,
        LST_WORKD,
        LST_WKEND,
        LST_SIMU,
        LST_SPEC,

        VIEW_ALL = 0,
        VIEW_THERMOSTAT,
        VIEW_NONE_THERMOSTAT,
    }
}
