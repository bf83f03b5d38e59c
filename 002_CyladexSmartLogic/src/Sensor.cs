/*
 * Describes one configured sensor and turns its readings into display text. A raw integer goes
 * through GetDisplayVal(int), which either maps a status code to a fixed message or picks the
 * converter matching mType, then a formatter that applies mDecimals and a unit. The constructors
 * fill different subsets of fields. mMinValue, mMaxValue and mSignal are shared: they act as range
 * and signal kind in analog conversion, and as pulse scaling and time base in pulse conversion.
 * Static helpers convert dimmer, temperature, humidity and lux values in both directions.
 */
using System;
using System.Runtime.CompilerServices;
using be.cyladex.nbtbase.constants;

namespace Cyladex.SmartLogic
{
    public class Sensor
    {
        public string mName;
        public string mUnit;
        public string mRTUnit;
        public bool mShowRealTime;
        public int mType;
        public int mSignal;
        public int mDecimals;
        private float mMinValue = 0;
        private float mMaxValue = 0;

        /// <summary>
        /// Backed by mMinValue, the same field analog conversion uses as its range minimum.
        /// </summary>
        public float PulseCountPerTotalUnit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.mMinValue;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.mMinValue = value;
            }
        }
        /// <summary>
        /// Backed by mMaxValue, which is shared with the analog range maximum, so one sensor cannot
        /// hold both meanings at once.
        /// </summary>
        public float RTUnitsPerTotalUnit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.mMaxValue;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.mMaxValue = value;
            }
        }
        /// <summary>
        /// Backed by mSignal, which ConvertSensValToAnalog reads as the signal kind and
        /// ConvertSensValToPulse passes to GetSecondsFromUnit.
        /// </summary>
        public int TimeBase
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this.mSignal;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.mSignal = value;
            }
        }

        //Group
        public int[] mFnc;
        public int[] mLd1;
        public int[] mLd2;
        public int[] mLd3;

        //Values
        public int mLevel;//temp speed humidity 
        public int mMode = 0;
        public int mPreset = 0;
        public int mTarget = 0;
        public int mValue;//lux co2 aircon
        public bool mProtection = false;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Sensor(String name, int type, int[] fnc, int[] ld1, int[] ld2, int[] ld3)
        {
            // Units start empty, so the formatters append nothing unless a constructor or a caller
            // sets them.
            this.mUnit = "";
            this.mRTUnit = "";
            mName = name;
            mType = type;
            mFnc = fnc;
            mLd1 = ld1;
            mLd2 = ld2;
            mLd3 = ld3;
        }

        /// <summary>
        /// Fills the fields that ConvertSensValToAnalog and Round read; mRTUnit stays empty and
        /// mShowRealTime stays false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Sensor(String name, int type, int[] fnc, int[] ld1, int[] ld2, int[] ld3, float min, float max, string unit, int dec, int sign)
        {
            this.mUnit = "";
            this.mRTUnit = "";
            mName = name;
            mType = type;
            mFnc = fnc;
            mLd1 = ld1;
            mLd2 = ld2;
            mLd3 = ld3;
            this.mMaxValue = max;
            this.mMinValue = min;
            this.mUnit = unit;
            this.mDecimals = dec;
            this.mSignal = sign;
        }

        /// <summary>
        /// Sets its values through the properties, so pulseperunit lands in mMinValue,
        /// rtunitsperunit in mMaxValue and timebase in mSignal.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Sensor(String name, int type, int[] fnc, int[] ld1, int[] ld2, int[] ld3, int pulseperunit, string unit, string rtunit, int dec, bool showRt, int rtunitsperunit, int timebase)
        {
            this.mUnit = "";
            this.mRTUnit = "";
            mName = name;
            mType = type;

            mFnc = fnc;
            mLd1 = ld1;
            mLd2 = ld2;
            mLd3 = ld3;

            this.PulseCountPerTotalUnit = pulseperunit;
            this.mUnit = unit;
            this.mRTUnit = rtunit;
            this.mDecimals = dec;
            this.mShowRealTime = showRt;
            this.RTUnitsPerTotalUnit = rtunitsperunit;
            this.TimeBase = timebase;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string getModeString()
        {
            // Any mMode value not listed, including the default 0, gives "Unknown Mode".
            switch (this.mMode)
            {
                case 107: return "Protection";
                case 95: return "Power Off";
                case 105: return "Eco";
                case 96: return "Comfort";
                case 94: return "Turbo";
                case 106: return "Comfort -1";
                case 108: return "Comfort -2"; 
            }
            return "Unknown Mode";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsTempSensor()
        {
            // Accepts the same three types that GetDisplayVal shows with one decimal and a degree
            // sign.
            if (this.mType == (int)Sensors.TEMP || this.mType == (int)Sensors.AIRZ || this.mType == (int)Sensors.IPSensor)
                return true;
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetDisplayVal(double value)
        {
            String display = "";
            switch (this.mType)
            {
                case (int)Sensors.TEMP:
                case (int)Sensors.AIRZ:
                case (int)Sensors.IPSensor:
                    display = value.ToString("0.0") + "\u00B0";
                    break;
                case (int)Sensors.VOCHT:
                    display = (int)value + "%";
                    break;
                case (int)Sensors.ANALOG:
                case (int)Sensors.WIND:
                    display = this.Round(value);
                    break;
                case (int)Sensors.PULSE:
                case (int)Sensors.POWER:
                    display = this.PulsCountFormatString(value);
                    break;
                default:
                    display = this.LuxFormatString(value);
                    break;
            }
            return display;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetDisplayVal(int value)
        {
            String display = "";
            double dVal;
            // Raw values at or above Sensors.MAX_SENS are status codes, not readings; any unlisted
            // code shows "INVALID!".
            if (value >= (int)Sensors.MAX_SENS)
            {
                switch (value)
                {
                    case (int)Sensors.ERROR_SENS_NODATA:
                        display = "Com. error";
                        break;
                    case (int)Sensors.ERROR_SENS_NOLOOP:
                        display = "Com. busy";
                        break;
                    case (int)Sensors.ERROR_SENS_NOMESS:
                        display = "No Com.";
                        break;
                    case (int)Sensors.ERROR_SENS_NOSENS:
                        display = "SHORT-CIRCUIT";
                        break;
                    case (int)Sensors.ERROR_SENS_NOPOWER:
                        display = "Com. error";
                        break;
                    case (int)Sensors.ERROR_SENS_VERSION:
                        display = "Sensor error";
                        break;
                    default:
                        display = "INVALID!";
                        break;
                }
            }
            else
            {
                switch (this.mType)
                {
                    case (int)Sensors.TEMP:
                    case (int)Sensors.AIRZ:
                    case (int)Sensors.IPSensor:
                        // Example: a raw 2930 becomes 2930 / 10 - 273 = 20.0, which is shown as
                        // 20.0 followed by a degree sign.
                        display = ConvertSensValToTemp(value).ToString("0.0") + "\u00B0";
                        break;
                    case (int)Sensors.VOCHT:
                        display = ConvertSensValToHum(value) + "%";
                        break;
                    case (int)Sensors.ANALOG:
                    case (int)Sensors.WIND:
                        // With mDecimals 0, Math.Round first turns 2.7 into 3, so the truncating
                        // int cast in Round shows 3 instead of 2.
                        dVal = Math.Round(this.ConvertSensValToAnalog(value), this.mDecimals);
                        display = this.Round(dVal);
                        break;
                    case (int)Sensors.PULSE:
                    case (int)Sensors.POWER:
                        dVal = Math.Round(this.ConvertSensValToPulse(value), this.mDecimals);
                        display = this.PulsCountFormatString(dVal);
                        break;
                    default:
                        // Any type not listed above is converted and formatted as lux.
                        double lval = ConvertSensValToLux(value);
                        display = LuxFormatString(lval);
                        break;
                }
            }
            return display;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string LuxFormatString(double c)
        {
            String t = "lx";
            // s takes c's text before any scaling, and a zero input keeps that text. Examples:
            // 12345 becomes 12.345 and shows as "12.3klx", 0 gives "0lx", and 0.5 gives "0.5lx".
            String s = "" + c;
            if (c >= 10000)
            {
                t = "klx";
                c = c / 1000;
            }
            try
            {
                if (c > 20)
                    s = "" + Math.Round(c, 0);
                else if (c >= 1)
                    s = "" + Math.Round(c, 1);
                else if (c == 0)
                    c = 0;
                else
                    s = "" + Math.Round(c, 2);
            }
            catch (Exception)
            {
            }

            return s + t;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string Round(double c)
        {
            string s = "";
            // Any mDecimals other than 1 or 2 truncates toward zero. Texts longer than six
            // characters, unit included, become "Overload": for example, 1234.56 with two decimals
            // and no unit is seven characters.
            if (this.mDecimals == 2)//two decimals
                s = c.ToString("0.00");
            else if (this.mDecimals == 1)//one decimal
                s = c.ToString("0.0");
            else
                s = "" + (int)c;

            s += this.mUnit;
            if (s.Length > 6)
                s = "Overload";

            return s;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string PulsCountFormatString(double c)
        {
            string s = "";
            if (this.mDecimals == 2)//two decimals
                s = c.ToString("0.00");
            else if (this.mDecimals == 1)//one decimal
                s = c.ToString("0.0");
            else
                s = "" + (int)c;
            // The real-time unit is used whenever mShowRealTime is set, which matches the
            // real-time scaling in ConvertSensValToPulse.
            if (this.mShowRealTime)
                s += this.mRTUnit;
            else
                s += this.mUnit;
            // If the text is too long, the unit is removed, along with every other occurrence of
            // its text, and the number is checked again. For example, "1234.5" plus a three-letter
            // unit is nine characters, but "1234.5" alone fits.
            if (s.Length > 6)
            {
                // An empty unit leaves nothing to remove.
                if (this.mShowRealTime && mRTUnit != "")
                    s = s.Replace(mRTUnit, "");
                else if (!this.mShowRealTime && this.mUnit != "")
                    s = s.Replace(this.mUnit, "");
                if (s.Length > 6)
                    s = "Overload";
            }
            return s;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private int GetSecondsFromUnit(int c)
        {
            // Any value not listed counts as one second.
            switch (c)
            {
                case (int)Sensors.TIMEBASE_SEC://second
                    return 1;
                case (int)Sensors.TIMEBASE_MIN://minute
                    return 60;
                case (int)Sensors.TIMEBASE_UUR://hour
                    return 3600;
                case (int)Sensors.TIMEBASE_DAG://day
                case (int)Sensors.TIMEBASE_24H:
                    return 86400;
            }
            return 1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ConvertDimValToPerc(int val)
        {
            // Index i holds the raw value for i percent, so an exact match returns its index.
            // Values between entries fall back to val / 255 * 100, so 1 gives 0.39, which rounds
            // to 0. Raw 3 is absent from the table and returns 255, which reverses
            // ConvertPercToDimVal's special case.
            int[] b = { 0, 2, 5, 7, 10, 12, 15, 17, 20, 22, 25, 28, 30, 33, 35, 38, 40, 43, 45, 48, 51, 53, 56, 58, 61, 63, 66, 68, 71, 73, 76, 79, 81, 84, 86, 89, 91, 94, 96, 99, 102, 104, 107, 109, 112, 114, 117, 119, 122, 124, 127, 130, 132, 135, 137, 140, 142, 145, 147, 150, 153, 155, 158, 160, 163, 165, 168, 170, 173, 175, 178, 181, 183, 186, 188, 191, 193, 196, 198, 201, 204, 206, 209, 211, 214, 216, 219, 221, 224, 226, 229, 232, 234, 237, 239, 242, 244, 247, 249, 252, 255 };
            for (int i = 0; i < b.Length; i++)
            {
                if (val == b[i])
                    return i;
            }
            if (val == 3)
                return 255;

            return (int)Math.Round((double)val / 255 * 100, 0);
        }//berekent dim-value na 0->255 naar percentage

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ConvertPercToDimVal(int val)
        {
            // Indexes 0 to 100 give the raw value for each percentage. 255 maps to 3 through its
            // own check, and every other input returns 0.
            int[] b = { 0, 2, 5, 7, 10, 12, 15, 17, 20, 22, 25, 28, 30, 33, 35, 38, 40, 43, 45, 48, 51, 53, 56, 58, 61, 63, 66, 68, 71, 73, 76, 79, 81, 84, 86, 89, 91, 94, 96, 99, 102, 104, 107, 109, 112, 114, 117, 119, 122, 124, 127, 130, 132, 135, 137, 140, 142, 145, 147, 150, 153, 155, 158, 160, 163, 165, 168, 170, 173, 175, 178, 181, 183, 186, 188, 191, 193, 196, 198, 201, 204, 206, 209, 211, 214, 216, 219, 221, 224, 226, 229, 232, 234, 237, 239, 242, 244, 247, 249, 252, 255, 3 };
            if (val >= 0 && val <= 100)
                return b[val];
            if (val == 255)
                return 3;
            return 0;
        }//berekent dim-percentage naar 0->255

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double ConvertSensValToTemp(int val)
        {
            // Raw values count tenths minus a 273 offset, so 2930 gives 20.0. Values from 32765 up
            // are returned unchanged.
            if (val < 32765)
                return ((double)val / 10) - 273;
            else
                return val;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ConvertTempToSensVal(double val)
        {
            // Uses half-degree steps offset by 40, so 21.5 gives (21.5 + 40) * 2 = 123. Inputs
            // outside -40 to 80 return 0, as -40 itself does.
            if (val < -40 || val > 80.0)
                return 0;
            return (int)((val + 40) * 2);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ConvertSensValToHum(int val)
        {
            // Values above 100 map to 0, and negative values pass through.
            if (val <= 100)
                return val;
            else
                return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ConvertHumToSensVal(double val)
        {
            // Math.Round uses banker's rounding, so 50.5 gives 50 and 51.5 gives 52. Out-of-range
            // input returns 0, the same as a real 0.
            if (val < 0 || val > 100)
                return 0;
            else
                return (int)Math.Round(val, 0);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static double ConvertSensValToLux(int val)
        {
            double dRet = 0;
            if (val <= 240)
            {
                // The scale is logarithmic with 40 steps per decade: 80 gives 10^2 - 1 = 99, and
                // 240 gives 999999. Inputs above 240 return 0.
                dRet = Math.Pow(10, (double)val / 40) - 1;
                if (dRet == 255)
                    dRet = 254;
                // Uses the same rounding tiers as LuxFormatString.
                if (dRet > 20)
                    dRet = Math.Round(dRet, 0);
                else if (dRet >= 1)
                    dRet = Math.Round(dRet, 1);
                else
                    dRet = Math.Round(dRet, 2);
            }
            return dRet;
        }//berekent lux-val (0->240) factor 40 naar 0->999999 met max 254 bij kleine getallen

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int ConvertLuxToSensVal(double val)
        {
            if (val < 0)
                return 0;
            if (val > 999999)
                return 240;
            // Truncates, so 99 gives log10(100) * 40 = 80, but 98 gives 79.8, which becomes 79.
            return (int)(Math.Log10(val + 1) * 40);
        }//convert waarde (0->999999) naar (0->240)

        [MethodImpl(MethodImplOptions.NoInlining)]
        public double ConvertSensValToAnalog(int value)
        {
            double bVal = 0;
            // Maps value linearly onto the min..max range, with the divisor chosen by mSignal. For
            // example, with signal 3 and a range of 0 to 10, a value of 880 gives 10 / 704 * 704 =
            // 10, and 176 gives the minimum. Any other signal returns 0. The float divisors keep
            // those branches in single precision.
            if (this.mSignal == 1 || this.mSignal == 0)
                bVal = ((this.mMaxValue - this.mMinValue) / 1023f * value) + this.mMinValue;
            else if (this.mSignal == 2)
                bVal = ((this.mMaxValue - this.mMinValue) / 880d * value) + this.mMinValue;
            else if (this.mSignal == 3)
                bVal = ((this.mMaxValue - this.mMinValue) / 704f * (value - 176)) + this.mMinValue;
            return bVal;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public double ConvertSensValToPulse(int value)
        {
            double bVal = 0;
            // Example: value 10, RTUnitsPerTotalUnit 1000, an hour time base and
            // PulseCountPerTotalUnit 1000 give 10 * 1000 * 3600 / (3600 * 1000) = 10. A zero
            // PulseCountPerTotalUnit yields infinity or NaN rather than an exception.
            if (this.mShowRealTime)
                bVal = (value * ((double)this.RTUnitsPerTotalUnit * GetSecondsFromUnit(this.TimeBase))) / (3600d * this.PulseCountPerTotalUnit);
            else
                bVal = (double)value / this.PulseCountPerTotalUnit;
            return bVal;
        }
    }
}
