/*
 * Function and item type codes in one enum; each member has its own value, so a value maps back to
 * exactly one name. All members fit in 0–255 except the block from IXDAZO up, which runs
 * 1000–1011.
 */
namespace be.cyladex.nbtbase.constants
{
    public enum Functions
    {
        NO              = 0,
        REL             = 1,
        DIM             = 2,
        PROCES          = 3,
        IFELSE          = 4,
        TIMED           = 5,
        FAN             = 7,
        LMD             = 8,
        TLM             = 9,
        GMD             =10,
        TRANS           =11,
        MOTION          =12,
        REGIME          =14,
        FLAG            =15,
        OLED            =16,

		// meerdere targets
        MTRSTARTSTOP	= 6,
        TOUCHSCREEN		= 18,
        /// <summary>
        /// MTRSTARTSTOP (6) and MTRUPDOWN (55) carry the same numbers as the Actions members of
        /// those names, as does IP_VIDEO_DOORPHONE (218).
        /// </summary>
        MTRUPDOWN       = 55,
        BUSMOTOR        = 103,
		
		// readers?
        SENSOR          = 20,
        LCD             = 30,

        // meerdere sources + readers?
        AUDZONE         = 31,
        AUDSOURCE       = 119,

        /// <summary>
        /// TPBEEP through SPEEDOR take 51–57, with MTRUPDOWN at 55 between them.
        /// </summary>
        TPBEEP          = 51, //Remote tcpip TP_BEEP
        TPKEY           = 52, // "" TP_KEY new audiocmds
        SERVICE         =53, // "" TP_SERVICE new event commands 0-19
        TPDISP          = 54, //Remote TP_DISP
        SPEEDAND        = 56, // CLKFCN - Digggy
        SPEEDOR         = 57, // CLKFCN - Diggy

        COND            = 60, // in LMFNCX special
        SECZONE1        = 61, // IN LMFNCX speclia
        SENSEXT         = 65, 
        AUDEXT          = 66,
		OPTION			= 67,	// Audio input optie
        TPLCDS          = 68,
        CLKFNC          = 69, // Clock
        SERVUS          = 70, // Servus event commands 0-19

        OTHERSERIALDEV = 129, // serial interface

        STEP            = 118,// Step in LMD of GMD

        REMOTEESC       = 120,    // Autos
        REMOTEPTV        = 121,
        REMOTEF1        = 122,
        REMOTEF2        = 123,   // music
        /// <summary>
        /// REMOTEESC through REMOTEDOWN run 120–128 with no gaps, between AUDSOURCE (119) and
        /// OTHERSERIALDEV (129).
        /// </summary>
        REMOTEUP        = 124,
        REMOTELEFT      = 125,
        REMOTEENTER     = 126,
        REMOTERIGHT     = 127,
        REMOTEDOWN      = 128,

        /// <summary>
        /// IINTERF, ROOM, LOAD, READERS and OINTERF fill 100–105 together with BUSMOTOR at 103.
        /// </summary>
        IINTERF       = 100, // Input interface
        ROOM            = 101,
        LOAD            = 102,
        READERS         = 104,
        OINTERF         = 105, // Output ineterface
        /// <summary>
        /// INPUTn is 110 + n, e.g. INPUT5 is 115.
        /// </summary>
        INPUT0          = 110, 
        INPUT1          = 111,
        INPUT2          = 112,
        INPUT3          = 113,
        INPUT4          = 114, 
        INPUT5          = 115,
        INPUT6          = 116, 
        INPUT7          = 117,
        
        /// <summary>
        /// SERVUSVOLUME through SERVUSPIC run 153–158.
        /// </summary>
        SERVUSVOLUME    = 153,
        SERVUSROOM      = 154,
        TV              = 155,
        RADIO           = 156,
        CAMERA          = 157,
        SERVUSPIC       = 158, //opmerking is SERVUS_PICTURE in edit.frm

        SECZONE2        = 189,

        SERVUSICON      = 201, //force no change in lmgrpid
        CARDSOFT        = 202, // omgekeerde volgorde 
        INPUTS          = 203,
        OUTPUTS         = 204,
		FUNCTIONS		= 206,
        OINTERFACES     = 207,
        RELAYLIST       = 208,
        DIMMERLIST      = 209,
        MOTORLIST       = 210,
        IINTERFACES     = 211,
        AUDZONES        = 212,
        SENSZONES       = 213,
        INPUTLIST       = 214,
        SERVUSSCREEN    = 215,
        /// <summary>
        /// 216 here, while Interfaces.GUI is 257.
        /// </summary>
        GUI             = 216,
		RGB				= 217,
		IP_VIDEO_DOORPHONE  = 218,

        CENTRALE        = 250,

        LOGS            = 255,

        /// <summary>
        /// From here the values pass 255, so they need more than a byte.
        /// </summary>
        IXDAZO         = 1000,
        PROSOFTFNC      = 1001,
        GUIGOTOPAGE     = 1002,
        CAM1            = 1003,
        RGB_GUI1		= 1004,
        URL1			= 1005,
        RGBUPDOWN		= 1006,
		RGBUP			= 1007,
		RGBDOWN			= 1008,
        EXT_PROGRAM1	= 1009,
        GRAFIEK1        = 1010,
        VIDEO_DOORPHONE	= 1011
    }

}
