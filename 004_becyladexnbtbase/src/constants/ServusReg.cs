namespace be.cyladex.nbtbase.constants
{
    public enum ServusReg
    {
        CAPTUREDELAY = 1,
        RINGVOLUME = 2,
        MINRINGS = 3,
        RINGSOUND = 4,
        TUNERSOUND = 5,

        //Menu Names van 1 tot MENUNAMES worden ruimte namen, MENUNAMES+1 tot MENUNAMES+4 worden de beidden vlaggenames (niet gebruikt zie is mee)
        //Vanaf MENUNAMES+5 t/m MENUNAMES*2+4 zijn de device/control knoppen namen 
        MENUNAMES = 256,
        /// <summary>
        /// 256 × 2 − 1 = 511, the last register of the name block.
        /// </summary>
        MENUNAMES_LASTREG = MENUNAMES * 2 - 1
    }
}
