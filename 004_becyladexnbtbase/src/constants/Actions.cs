namespace be.cyladex.nbtbase.constants
{
    /// <summary>
    /// Values are wire codes, not a sequence, and several names share one value (DIM and MTR_DOWN
    /// are both 2, MTRUPDOWN and SENS_SPEED_DOWN are both 55). Enum.ToString and switch statements
    /// cannot tell such aliases apart, so compare numbers, not names.
    /// </summary>
    public enum Actions
    {
        MTR_UP               = 1, // motor up
        MTR_DOWN             = 2, // motor down

        /// <summary>
        /// 55 is shared with SENS_SPEED_DOWN, and the same code appears as Functions.MTRUPDOWN.
        /// </summary>
        MTRUPDOWN            = 55, // motor up/down

		/// <summary>
		/// 6, 7 and 8 are also TEMPDIR6, TEMPDIR1 and TEMPDIR2 further down, so reading one of
		/// these back as an enum can give the wrong name.
		/// </summary>
		MTRSTARTSTOP			= 6, // motor start-stop
		MTRUPSTOP			= 7, // motor up - stop
		MTRDOWNSTOP			= 8, // motor dn - stop

        MTRCONT_STARTSTOP	= 17, // motor cont up after push
		
		MTRCONT_UPSTOP		= 9, // motor continuous up when pressed
        MTRCONT_DOWNSTOP    = 10, // motor continuous down when pressed

        /// <summary>
        /// DIM shares 2 with MTR_DOWN, so the target type, not this value, tells which meaning
        /// applies.
        /// </summary>
        DIM                  = 2, // dimmer ON/OFF/TOGGLE
        /// <summary>
        /// 16 is also AUD_ZONE_UP, and 17 below is both MTRCONT_STARTSTOP and AUD_ZONE_DOWN.
        /// </summary>
        DIMUPDOWN            = 16, // dimmer UP/DOWN

        DIMUP                = 18, // dimmer UP
        DIMDOWN              = 19, // dimmer DOWN

        /// <summary>
        /// The DIMLVL codes 40 to 43 overlap AUDIOTAPE through AUDIOLVIDEO.
        /// </summary>
        DIMLVL               = 40, // set level
        DIMLVLOFF            = 41, // back to level or off when already level
        DIMLVLLAST           = 42, // back to level or last
        DIMLVLLAST100        = 43,  // back to level or last or 100%

        AUD_SRC_UP           = 12, // 1 source + 
        AUD_SRC_DOWN         = 13, // 1 source -

        AUD_ZONE_UP          = 16, // 1 zone +
        AUD_ZONE_DOWN        = 17, // 1 zone -

        /// <summary>
        /// The extras run in one step from 18 to 27, so extra n is 17 + n, for example AUD_EXTRA3
        /// is 20. They overlap DIMUP, DIMDOWN and the TEMP codes.
        /// </summary>
        AUD_EXTRA1           = 18,
        AUD_EXTRA2           = 19,
        AUD_EXTRA3           = 20,
        AUD_EXTRA4           = 21,
        AUD_EXTRA5           = 22,
        AUD_EXTRA6           = 23,
        AUD_EXTRA7           = 24,
        AUD_EXTRA8           = 25,
        AUD_EXTRA9           = 26,
        AUD_EXTRA10          = 27,

		/// <summary>
		/// 88 and 89 are also TEMPSETSTANDBY and TEMPSPAUTO and match Buttons.AUD_NEXT and
		/// AUD_PREV.
		/// </summary>
		AUD_NEXT			 = 88,
		AUD_PREV 			 = 89,
        
		AUDIOUP              = 32, // audio source/zone up
        AUDIODOWN            = 33, // audio source/zone down

        AUDIOSWITCH          = 34, // x->source0, source0->x

        AUDIOLAUX            = 35, // Last AUX

        AUDIOON              = 36, // switch on
        AUDIOOFF             = 37, // switch off
        AUDIOFM              = 38, // FM tuner
        AUDIOCD              = 39, // CD player
        AUDIOTAPE            = 40, // Tape player
        AUDIOVIDEO           = 41, // Video player
        AUDIOAUX             = 42, // Auxiliary input

        AUDIOLVIDEO          = 43, // Last Video player
        AUDIOKEY             = 44, // SOURCE KEY Source Up/Dn Numeric shortcut
        AUDIOLON             = 45, // last switch on
        AUDIOLOFF            = 46, // last switch off
        AUDIOLFM             = 47, // last FM tuner
        AUDIOLCD             = 48, // last CD player
        AUDIOLTAPE           = 49, // last Tape player

        AUDIOSRC6            = 71, // source 6
        AUDIOSRC7            = 72, // source 7
        AUDIOSRC8            = 73, // source 8

        AUDIOLSRC6           = 74, // last source 6
        AUDIOLSRC7           = 75, // last source 7
        AUDIOLSRC8           = 76, // last source 8

        AUDIOMUTE            = 77, //  Bose specific als sourceselectie
 
        /// <summary>
        /// The key codes are consecutive, so digit d is AUDIOKEY0 + d, for example 5 is 83.
        /// AUDIOKEY9 at 87 equals TEMPMANUAL_TARGET.
        /// </summary>
        AUDIOKEY0            = 78, //  ASCII CODES
        AUDIOKEY1            = 79,
        AUDIOKEY2            = 80,
        AUDIOKEY3            = 81,
        AUDIOKEY4            = 82,
        AUDIOKEY5            = 83,
        AUDIOKEY6            = 84,
        AUDIOKEY7            = 85,
        AUDIOKEY8            = 86,
        AUDIOKEY9            = 87,
        /// <summary>
        /// AUDIO_DETAILS, SENS_DETAILS and REGIME_SHOWCLOCK all use 51. The callback is told apart
        /// by context only.
        /// </summary>
        AUDIO_DETAILS        = 51, // callback

        SENS_TARGET          = 20,
        TEMPUP               = 21,
        TEMPDOWN             = 22,
        TEMPDAYNIGHT         = 23,
        TEMPFROST            = 24,
        TEMPNACHT            = 25,
        TEMPDAG              = 26,
        TEMPSETNACHT         = 27,
        SENS_LEVEL           = 28,
        TEMPSETDAG           = 29,
        TEMP_MODE            = 30,
        TEMP_SPEED           = 31,
        /// <summary>
        /// The values here match the Buttons codes of the same name (50, 52, 53, 54, 55).
        /// </summary>
        SENS_PRESET_DOWN     = 50, // vis
        SENS_MODE_DOWN       = 52,
        SENS_ZONE_UP         = 53, // vis
        SENS_ZONE_DOWN       = 54, // vis
        SENS_SPEED_DOWN      = 55, // vis
        TEMPPRESET           = 64,
        SENS_LVLTARGET       = 65,
        TEMPMANUAL_TARGET    = 87,
        //AIRZONE
        TEMPSETSTANDBY       = 88,
        TEMPSPAUTO           = 89,
        TEMPDAYSTANDBY       = 90,
        TEMPSTANDBYNIGHT     = 91,
        TEMPWINDOWOPEN       = 92,
        TEMPSTANDBY          = 93,
        TEMPAUTO             = 94,
        TEMPHEAT             = 95,
        TEMPCOOL             = 96,
        TEMPSPLOW            = 97,
        TEMPSPMED            = 98,
        TEMPSPHIGH           = 99,
        SENS_SETTINGS        = 120, // AIRZONE


        SENS_DETAILS         = 51, // sensor callback

		GUI_GOTO			 = 101, // Goto page
		TS_POWER			 = 102,
		TS_SCREENSAVER		 = 103,
		GUI_GOTO_AND_MAIL    = 109, // Goto page and send mailmessage
		IP_VIDEO_DOORPHONE	= 218, // ip_video_doorphone
        /// <summary>
        /// URL, EXT_PROGRAM, GRAFIEK and CAM (110 to 113) are also MENU_CLEAR to MENU_UP.
        /// </summary>
        URL                  = 110, // open URL in browser
        EXT_PROGRAM          = 111, // open EXT program
        GRAFIEK              = 112, // change one field in grafiek tabel

        CAM                  = 113, // image for camera

        /// <summary>
        /// These page codes differ from Buttons.PAGE_* (101 to 103), so the two enums cannot be
        /// cast into each other here.
        /// </summary>
        PAGE_PREV            = 124, // goto prev page
        PAGE_MAIN            = 125, // goto main page
        PAGE_NEXT            = 126, // goto next page

        // visueel
        TEMPONOFF            = 104,
        TEMPVENT             = 105,
        TEMPSTOP             = 106,
        TEMPHEATP            = 107, //     TEMPHEAT in Autonics
        TEMPDRY              = 108,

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

       
        REGIME_NEXT          = 121, // Goto next regime
        REGIME_PREV          = 122, // Goto prev regime
        REGIME_SHOWCLOCK     = 51, // callback klok regime

        /// <summary>
        /// TEMPDIR0 to 6 reuse 0 to 6; swing is the out-of-range 255 so it never clashes with a
        /// step.
        /// </summary>
        TEMPDIR0			= 0,
        TEMPDIR1			= 1,
        TEMPDIR2			= 2,
        TEMPDIR3			= 3,
        TEMPDIR4			= 4,
        TEMPDIR5			= 5,
        TEMPDIR6			= 6,
        TEMPDIRSWING		= 255
    }
}
