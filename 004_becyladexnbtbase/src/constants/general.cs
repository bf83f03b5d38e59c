/*
 * Fixed lengths and maximum counts, plus two orientation codes 0 and 1.
 */
namespace be.cyladex.nbtbase.constants
{
    public enum general
    {
        lengtenaam			= 50,
        lengtehalf			= 25,
        lengtedtmf			= 5,
        lengtegravering		= 7,
        lengtemessage		= 16,
        max_sw				= 8,
        max_op				= 8,
        max_lmfncset		= 10,
        max_gmfncset		= 5,
        max_seczones		= 512,
		max_rooms			= 50,	// 49 rooms + roomnr 0 = generieke items / iedereen 
        max_items			= 600,	// locmd options and others
		max_sens			= 6,
		max_list			= 50,
		/// <summary>
		/// Repeats Clocks.MAX_REGIMES (6) as a separate constant; changing one leaves the other.
		/// </summary>
		max_regimes			= 6,
		max_service			= 2,
        ORIENTATION_DEFAULT			= 0,
        ORIENTATION_ROTATED			= 1,
    }
}
