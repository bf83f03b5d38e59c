/*
 * Formats a sensor reading as text, choosing unit and precision by sensor type. An instance holds
 * either a float or an int value, and ToString passes the stored value to the matching static
 * overload. Int values are first narrowed to a byte and converted to a float by
 * ProsoftClass.GetFloatValue.
 */
using System;
using System.Globalization;
using be.cyladex.nbtbase.constants;

namespace be.cyladex.nbtbase.classes
{
    public class DudObject
    {
        private int mIndex;
        private float mFIndex;
        private int mType;
        private string mText = "";
        /// <summary>
        /// Set only by the float constructor; selects mFIndex over mIndex in GetFloatIndex and
        /// ToString.
        /// </summary>
        private bool mFloat = false;

        public DudObject(float index, int type)
        {
            this.mFIndex = index;
            this.mType = type;
            this.mFloat = true;
        }

        public DudObject(int index,int type){
            this.mIndex = index;
            this.mType = type;
        }
        public DudObject(int index, int type, string text)
        {
            this.mIndex = index;
            this.mText = text;
            this.mType = type;
        }

        public int GetIndex()
        {
            return this.mIndex;
        }

        /// <summary>
        /// An int-built instance returns its int widened to float, so callers get a number either
        /// way.
        /// </summary>
        public float GetFloatIndex()
        {
            if (!mFloat)
            {
                return mIndex;
            }
            return mFIndex;
        }

        public override string ToString()
        {
            if (mFloat)
                return StaticToString(mFIndex, mType, mText);
            else
                return StaticToString(mIndex, mType, mText);
        }

        public static string StaticToString(float val, int type)
        {
            return StaticGetString(val, type, "");
        }

        public static string StaticToString(int val, int type)
        {
            // The cast to byte keeps only the low 8 bits, so 300 becomes 44 before conversion.
            float b = ProsoftClass.GetFloatValue((byte)val, false, type);
            return StaticGetString(b, type, "");
        }

        private static string StaticToString(float val, int type, string text) {
            return StaticGetString(val, type, text);
        }

        private static string StaticToString(int val, int type, string text)
        {
            float b = ProsoftClass.GetFloatValue((byte)val, false, type);
            return StaticGetString(b, type, text);
        }

        private static string StaticGetString(float val, int type, string text)
        {
            // A new NumberFormatInfo is culture-independent, so temperatures use a period as the
            // decimal separator; 21.46 with format N and one digit gives "21.5 °C".
            NumberFormatInfo numberFormatInfo = new NumberFormatInfo();
            numberFormatInfo.NumberDecimalDigits = 1;
            switch (type)
            {
                case (int)Sensors.IPSensor:
                case (int)Sensors.Modbus:
                case (int)Sensors.AIRZ:
                case (int)Sensors.TEMP:
                    return val.ToString("N", numberFormatInfo) + " °C";
                case (int)Sensors.VOCHT:
                    return val + " %";
                case (int)Sensors.DARK:
                case (int)Sensors.DIM:
                case (int)Sensors.SUN:
                    // Precision falls as brightness rises: 0.5 gives "0.50Lx", 12.34 gives
                    // "12.3Lx", and 123.6 is rounded by Math.Round, whose default midpoint rule is
                    // to even, giving "124Lx".
                    if (val <= 1)
                        return val.ToString("0.00") + "Lx";
                    else if (val < 20)
                        return val.ToString("0.0") + "Lx";
                    else
                        return Math.Round(val, 0) + "Lx";
                case (int)Sensors.ANALOG:
                case (int)Sensors.PULSE:
                case (int)Sensors.POWER:
                case (int)Sensors.WIND:
                    // These types show the stored text, which is empty unless the three-argument
                    // int constructor supplied it.
                    return text;
            }
            return val.ToString();
        }
    }
}
