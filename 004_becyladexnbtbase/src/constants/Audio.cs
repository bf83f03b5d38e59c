/*
 * Holds audio system kinds 1–6 together with RS232 limits and start sectors in one enum.
 */
namespace be.cyladex.nbtbase.constants
{
    public enum Audio
    {
        MRX     = 1,
        RC5ESI  = 2,
        IR      = 3, // Oude IR
        BEO     = 4, // Bang&Olufsen
        BOSE    = 5,
		LIFESTYLE = 6,

    	maxSource          = 16,
        RS232_MAX_AMP      = 24,
        RS232_MAX_SRC      = 16,
        /// <summary>
        /// RS232_MAX_OTH shares 5 with BOSE, so ToString on 5 may yield either name.
        /// </summary>
        RS232_MAX_OTH      = 5,
        RS232_MAX_AMP_CODES= 40,
        RS232_MAX_SRC_CODES= 25,
        RS232_MAX_OTH_CODES= 40,
        RS232_STARTSECTOR_CONFIG = 0,
        RS232_STARTSECTOR_SETUP = 21,
        RS232_STARTSECTOR_CODES = 32
    }
}
