/*
 * Interface type codes: the input members lie in 1–51 and the output members in 101–257, so the
 * two ranges never overlap. Values 3 and 7 have no member.
 */
namespace be.cyladex.nbtbase.constants
{
    public enum Interfaces
    {
        // input interfaces
        REMOTE          = 1,
        TP2B            = 2,
        TP4B            = 4,
        TPLCD           = 5,
        TDS12006        = 6,
        TP8B            = 8,
        DIGINP          = 9,
        DIGINP_I          = 10,
        ANAINP          = 11,
        ANAINP_I          = 12,
        TELTO           = 13,
        AUDIO_ACCESS    = 14,
        /// <summary>
        /// RC5ESI is 15 here but 2 in Audio; BEO, BOSE and LIFESTYLE likewise differ, being 22, 27
        /// and 40 here against 4, 5 and 6 there.
        /// </summary>
        RC5ESI          = 15,
        TDS12005        = 16,
        /// <summary>
        /// INPUTS1–INPUTSA run 17–21 here, while DefForm gives the same names 5–9.
        /// </summary>
        INPUTS1         = 17,
        INPUTS2         = 18,
        INPUTS3         = 19,
        INPUTS4         = 20,
        INPUTSA         = 21,
        BEO             = 22,
        BEOEXT          = 23,
        GALAXY          = 24,
        CARDREADER      = 25,
        TPITVFD         = 26,
        BOSE            = 27,
        BOSEEXT         = 28,
        SERVUS          = 29,
        DIGINP_16A       = 30,
        DIGINP_16B      = 31,
        ILLUS           = 32,
        TVINT           = 33,
        DIGINPFB        = 34,
        PROXIMITY       = 35,
        LEARNABLE       = 36,
        XANTECH         = 37,
        LATUS1          = 38,
        LATUS2          = 39,
        LIFESTYLE       = 40,
        LIFESTYLE2      = 41,
        AIRZONE         = 42,
        LATUSLCD1       = 43,
        LATUSLCD2       = 44,
        DAIKIN          = 45,
        RS232           = 46,
        AURUS_4         = 47, //	TVAIRN4
        AURUS_OLED      = 48, //	TVAIRN6OLED
        MITSUBISHI      = 49,
        AURUS_2         = 50, //	TVAIRN2
		AURUS_TFT		= 51, //	TVAIRN6TFT

        // output interfaces
        MICOUT1         = 101, // Micro Output Interfaces
        MICOUT2         = 102,
        MICOUT3         = 103,
        OUT08R          = 111,
        OUT08RCO        = 112,
        OUT08SSR        = 113,
        OUT08SSRD       = 114,
        DIMMOD          = 131,
        D_TO_R          = 140,
        TDS13500        = 151,
        MOTORMOD        =201,
        MOTORDC         = 202,
        /// <summary>
        /// TDS14061 through ETHERNET fill 241–254 without gaps.
        /// </summary>
        TDS14061        = 241,
        TDS13620        = 242,
        TDS13502        = 243,
        Cookie          = 244,
        Cookie_FB       = 245,
        TDS12310        = 246,
        TDS12309        = 247,
        TDS13501        = 248,
        TLREL           = 249,
        TLDIM           = 250,
        BUSDIM8         = 251,
        MICDIM          = 252,
        DMX8			= 253,
        ETHERNET        = 254,
        /// <summary>
        /// GUI is 257, the only member above 255, so it needs more than a byte; Functions.GUI is
        /// 216.
        /// </summary>
        GUI             = 257
    } 
}
