namespace be.cyladex.nbtbase.constants
{
    /// <summary>
    /// Bus errors use 101 to 239, device errors 240 to 255, and status codes below 11.
    /// </summary>
    public enum Errors
    {
        // bus errors 110-239
		BUS_ERR_SND_BUSY = 110,
        BUS_ERR_SND_NOTFOUND = 111,
        BUS_ERR_SND_BUSERROR= 112,
        BUS_ERR_SND_NOACK= 113,
        BUS_ERR_SND_WRONGACK= 114,

        BUS_ERR_RCV_NOCMD= 120,
        BUS_ERR_RCV_OTHERADDRESS= 121,
        BUS_ERR_RCV_DATAADDRESS= 122,
        BUS_ERR_RCV_ADDRESSDATA= 123,
        BUS_ERR_RCV_NODATA= 124,
        BUS_ERR_RCV_WRONGCHSUM= 125,
        BUS_ERR_RCV_TOLONG= 126,
        BUS_ERR_SND_TOEARLY=127,

		/// <summary>
		/// The SWBUG codes sit below the 110 bus range but still under MAX_BUS_ERROR.
		/// </summary>
		BUS_ERR_SWBUG1 =101,
		BUS_ERR_SWBUG2 =102,
		BUS_ERR_SWBUG3 =103,
		BUS_ERR_SWBUG4 =104,
		BUS_ERR_SWBUG5 =105,
		BUS_ERR_SWBUG6 =106,
		BUS_ERR_SWBUG7 =107,
		BUS_ERR_SWBUG8 =108,
		BUS_ERR_SWBUG9 =109,
		BUS_ERR_SWBUGA =137,

		MAX_BUS_ERROR =239,



		// device/mode errors NODATA... =255 ...240
		DEV_ERR_NODATA = 255,
		DEV_ERR_NOT_FOUND= 254,
		DEV_ERR_ERROR= 253,
		DEV_ERR_NOPOWER= 252,
		DEV_ERR_NOMESS= 251,
		DEV_ERR_NOLOOP= 250,
		DEV_ERR_NOSLAVE= 249,

		DEV_ERR_VERSION=240,// Module supports obsolete system version

		/// <summary>
		/// UnKnowLastOK at 1 sits between ERROR_NO (0) and ERROR_MULTIPLE (2).
		/// </summary>
		UnKnowLastOK = 1,
		ERROR_NO =0, // Last error OK
		ERROR_MULTIPLE =2, // Multiple modules with same bus adress
        ERROR_DEV_CENTRAL = 3, // device error
		ERROR_DEV_OVERHEAT= 4, // device error
		ERROR_DALI_LAMP= 5, // device error
		ERROR_DALI_BALLATST= 6, // device error
		ERROR_DALI_POWER= 7, // device error
		ERROR_DALI_NOTFOUND= 8, // device error
		ERROR_DALI_BUS= 9, // device error
		ERROR_HVAC_ERROR= 10,
	}
}
