namespace be.cyladex.nbtbase.constants
{
    public enum ServusConst
    {
        /// <summary>
        /// Bit flags that combine by OR, for example 0x06 is a read-only password field.
        /// </summary>
        NOTVIS = 0x01,//Regelt de zichtbaarheid van het registerveld in het webmenu
        PASSWD = 0x02,//Is het veld geen regel maar een passwd veld.
        READONLY = 0x04//Kan dit veld alleen gelezen wordt (mag niet veranderd worden).
    }
}
