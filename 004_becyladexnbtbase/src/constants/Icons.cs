/*
 * Icon codes 0–13; LIGHT is 2 here but Gui.ICON_LIGHT is 1, so the two sets are not
 * interchangeable.
 */
namespace be.cyladex.nbtbase.constants
{
    public enum Icons
    {
        NONE		= 0,
        DEVICE	    = 1,
        LIGHT       = 2,
    	SENSOR      = 3,
        MTRPWR      = 4,
        MTRDIR      = 5,
        MOTOR       = 6,
        MOOD		= 7,
        CONTROL	    = 8,
        AUDIO	    = 9,
        MISC	    = 10,
        HEAT        = 11,
        CAMERA      = 12,
        CLOCK       = 13
    } 
}
