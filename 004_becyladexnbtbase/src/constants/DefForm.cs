/*
 * Form codes; ANALOG, DIGITAL and AUDIO follow GENERAL implicitly as 2, 3 and 4.
 */
namespace be.cyladex.nbtbase.constants
{
    public enum  DefForm
    {
        GENERAL = 1,
        ANALOG,
        DIGITAL,
        AUDIO,
        NEW = -1,
        INPUTS1 = 5,
        INPUTS2 = 6,
        INPUTS3 = 7,
        INPUTS4 = 8,
        INPUTSA = 9,
        REMOTE = 10,
        RELAIS=11,
        MOTOR = 12,
        DIMMER = 13,
        CONSTRUCTOR = 1024,

        CMBINTERFACESCHANGED = 1025,
        /// <summary>
        /// Takes 1026, one past CMBINTERFACESCHANGED.
        /// </summary>
        SWCHANGED
        
    }
}
