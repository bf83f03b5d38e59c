/*
 * Capacity limits; relays, dimmers and bus motors each allow 504.
 */
namespace be.cyladex.nbtbase.constants
{
    public enum micros
    {
        max_nc=251,
        max_audiozones=50,
        max_transfncs=250,
        max_timedfncs=250,
        max_ifelsefncs=500,
        max_fanfncs=250,
        max_motorfncs=250,
        max_localmoods=500,
        max_timedlmoods=50,
        max_generalmoods=50,
        max_relais=504,
        max_dimmers=504,
        max_sensors=50,
        max_conditions=500,
        max_messages=500,
        max_busmotors=504,
        max_procesfncs=250,
        max_flags=500,
        /// <summary>
        /// 511, one below general.max_seczones (512).
        /// </summary>
        max_seczones=511,
        max_clocks=500
    }

}  
