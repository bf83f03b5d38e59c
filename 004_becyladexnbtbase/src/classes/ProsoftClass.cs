using System;
using be.cyladex.nbtbase.constants;

namespace be.cyladex.nbtbase.classes
{
    /// <summary>
    /// Turns a raw sensor byte back into the value that it encodes, by sensor type.
    /// </summary>
    public class ProsoftClass
    {
        /// <summary>
        /// Temperatures (types 1, 6, 101, 104) are stored as (t + 40) * 2 and light levels (3 to 5)
        /// as log10(lx + 1) * 40; humidity (2) and every other type are the byte as it is. The
        /// flag changes nothing.
        /// </summary>
        public static float GetFloatValue(byte value, bool flag, int type)
        {
            switch (type)
            {
                case (int)Sensors.TEMP:
                case (int)Sensors.AIRZ:
                case (int)Sensors.IPSensor:
                case (int)Sensors.Modbus:
                    return value / 2f - 40;
                case (int)Sensors.DARK:
                case (int)Sensors.DIM:
                case (int)Sensors.SUN:
                    return (float)(Math.Pow(10, value / 40d) - 1);
            }
            return value;
        }
    }
}
