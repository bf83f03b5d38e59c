/*
 * Button codes, with no member for value 0. Many reuse the number of the matching Actions member,
 * e.g. AUD_VOL_UP 32 as AUDIOUP, AUD_MUTE 77 as AUDIOMUTE, and the MENU_* block 110–119.
 */
namespace be.cyladex.nbtbase.constants
{
    public enum Buttons // reserved:0
    {
        UP               = 1,
        DOWN             = 2,
        MENU             = 3,
        ONOFF            = 4, // open2
        MODE             = 5, // close2 Change aud source UP
        SPEED            = 6, // tmr open dimup
        DAY              = 7, // tmr close dimdown

        NIGHT            = 8,
        STANDBY          = 9,
        RESET            = 10,
        MENU_Struct      = 11,
        AUD_SRC_UP       = 12,
        AUD_SRC_DOWN     = 13,

        AUD_VOL_UP       = 32,
        AUD_VOL_DOWN     = 33,
        AUD_NEXT         = 88,
        AUD_PREV         = 89,

        AUD_ZONE_UP      = 16,
        AUD_ZONE_DOWN    = 17,
        AUD_MUTE         = 77,
        AUD_ONONF        = 34,
       
        /// <summary>
        /// AUD_PRESETn is 78 + n, so AUD_PRESET0 is 78 and AUD_PRESET9 is 87, the same numbers as
        /// Actions AUDIOKEY0–9.
        /// </summary>
        AUD_PRESET1      = 79,
        AUD_PRESET2      = 80,
        AUD_PRESET3      = 81,
        AUD_PRESET4      = 82,
        AUD_PRESET5      = 83,
        AUD_PRESET6      = 84,
        AUD_PRESET7      = 85,
        AUD_PRESET8      = 86,
        AUD_PRESET9      = 87,
        AUD_PRESET0      = 78,

        /// <summary>
        /// SENS_TARGET_UP 21 and SENS_TARGET_DOWN 22 match Actions TEMPUP and TEMPDOWN.
        /// </summary>
        SENS_TARGET_UP   = 21,
        SENS_TARGET_DOWN = 22,

        SENS_PRESET_UP   = 64,
        SENS_PRESET_DOWN = 50, // vis       
        SENS_MODE_UP     = 30,
        SENS_MODE_DOWN   = 52,
        SENS_ZONE_UP     = 53, // vis       
        SENS_ZONE_DOWN   = 54, // vis  
        SENS_ONOFF       = 104,
        SENS_SPEED_UP    = 31,
        SENS_SPEED_DOWN  = 55, // vis  

        /// <summary>
        /// These page codes run 101–103, while the Actions PAGE_* members use 124–126.
        /// </summary>
        PAGE_PREV        =101,
        PAGE_MAIN        =102,
        PAGE_NEXT        =103,

		MENU_CLEAR			= 110,
		MENU_SNOOZE			= 111,
		MENU_DOWN			= 112,
		MENU_UP				= 113,
		MENU2_DOWN			= 114,
		MENU2_UP			= 115,
		MENU3_DOWN			= 116,
		MENU3_UP			= 117,

		MENU_LEFT			= 118,
		MENU_RIGHT			= 119,

        SENS_SETTINGS       = 120 // AIRZONE

    }
}
