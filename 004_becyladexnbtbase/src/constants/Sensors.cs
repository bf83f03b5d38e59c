/*
 * Sensor kinds, measurement limits, error codes, time bases, speed and mode settings and Modbus
 * brands share one enum, so values repeat across groups. For example, 1 is TEMP, TIMEBASE_SEC,
 * SPEED_NOCONTROL and MODE_COOL, and ToString on such a value may return any of them.
 */
namespace be.cyladex.nbtbase.constants
{
    public enum Sensors
    {
        NO              = 0,
        TEMP            = 1,
        VOCHT           = 2,
        DARK            = 3,
        DIM             = 4,
        SUN             = 5,
        AIRZ            = 6,
        ANALOG          = 7,
        PULSE           = 8,
        POWER           = 9,
        IPSensor        = 101,
        WIND            = 102,
        TEMP_Farenheit  = 103, 
        Modbus			= 104,
		/// <summary>
		/// (126 &lt;&lt; 7) - 1 is 126 × 128 − 1 = 16127.
		/// </summary>
		MAX_TEMP        = (126 << 7)-1,
        MAX_SENSANA		= 1023,
        MAX_SENS		= 32512,//32768-256
        MAX_PULSE		= 18000,
        MAX_LIGHT		= 200,
        MAX_HUM			= 100,
        /// <summary>
        /// The error codes sit from 32752 to 32767, above MAX_SENS (32512), within the 256 values
        /// it leaves below 32768.
        /// </summary>
        ERROR_SENS_NODATA=32767,//0x7fff
        ERROR_SENS_NOSENS=32766,//0x7ffe
        ERROR_SENS_ERROR=32765,//0x7ffd
        ERROR_SENS_NOPOWER=32764,//0x7ffc
        ERROR_SENS_NOMESS=32763,//0x7ffb
        ERROR_SENS_NOLOOP=32762,//0x7ffa
        ERROR_SENS_NOSLAVE=32761,//0x7ff9
        ERROR_SENS_VERSION=32752,// dev nbtversion to low for fsys

        TIMEBASE_SEC    = 0x01,
        TIMEBASE_MIN    = 0x02,
        TIMEBASE_UUR    = 0x03,
        TIMEBASE_DAG    = 0x04,
        TIMEBASE_24H    = 0x05,

        SPEED_NOCONTROL = 0x01,
        SPEED_LOWHIGH   = 0x02,
        SPEED_LOWMEDHIGH= 0x03,
        
        MODE_HEAT       = 0x0,
        MODE_COOL       = 0x1,
        MODE_VENT       = 0x2,
        MODE_DRY        = 0x3,

        /// <summary>
        /// MODBUS_* run 0x00–0x0A (0–10).
        /// </summary>
        MODBUS_UNDEFINED          = 0x00,
        MODBUS_DAIKIN             = 0x01,
        MODBUS_SANYO              = 0x02,
        MODBUS_Toshiba            = 0x03,
        MODBUS_Fujitsu            = 0x04,
        MODBUS_MitsuElectric      = 0x05,
        MODBUS_MitsuHeavy         = 0x06,
        MODBUS_LG                 = 0x07,
        MODBUS_Hitachi            = 0x08,
        MODBUS_Panasonic          = 0x09,
		MODBUS_GREE				  = 0x0A,
    }
}
