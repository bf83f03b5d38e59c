/*
 * Group codes: outputs take 1–4 and the others 6–12; no member has 5.
 */
namespace be.cyladex.nbtbase.constants
{
    public enum GROUPS
    {
        UNKNOW       =0, 
        OUT_ALL      =1,
        OUT_RELAYS   =2,
        OUT_DIMMERS  =3, 
        OUT_MOTORS   =4,
        INT_ALL      =6,
        INT_TOUCHPANELS=7, 
        INT_INPUTS   =8,
        INT_SENSORS  =9, 
        INT_AUDIOZONES=10, 
        INT_SPECIALS =11,
        IINTERFACES	 =12
    }
}
