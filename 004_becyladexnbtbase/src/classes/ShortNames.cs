/*
 * Builds lookup tables once, in the constructor: a dictionary from menu codes to localized strings
 * read from a resource set, and two 256-slot arrays of short labels, one for function codes and
 * one for a second set of codes. Nothing is computed later; callers read the public fields
 * directly, indexing the arrays with a byte-sized code and looking up menu codes by key. Array
 * slots never assigned stay null, so reading an unlisted code gives null rather than an empty
 * string.
 */
using System.Collections.Generic;
using System.Resources;

namespace be.cyladex.nbtbase.classes
{
    public class ShortNames
    {
        /// <summary>
        /// Resource manager for the resource set named in the constructor; it is only read there,
        /// to fill Menus.
        /// </summary>
        private ResourceManager Rsm;
        /// <summary>
        /// Maps menu codes to resource text; the indexer throws KeyNotFoundException for a code not
        /// added below, so callers looking up uncertain codes need TryGetValue or ContainsKey.
        /// </summary>
        public Dictionary<int, string> Menus;

        /// <summary>
        /// Short labels indexed by function code; the length of 256 covers every byte value, so any
        /// byte can index it, while an int above 255 or below 0 throws IndexOutOfRangeException.
        /// </summary>
        public string[] FncShort = new string[256];
        /// <summary>
        /// Short labels for a second set of codes, sized to 256 for the same reason as FncShort and
        /// likewise null in every slot not assigned below.
        /// </summary>
        public string[] IntShort = new string[256];

        public ShortNames()
        {
            // Loads the named resource set from the assembly holding the resource class; GetString
            // returns null for a name absent from that set, so a missing entry gives a null menu
            // text rather than an exception.
            Rsm = new ResourceManager("be.cyladex.resources.Resources.ProsoftNames", typeof(be.cyladex.resources.Resources.ProsoftNames).Assembly);

            // Each Add needs a distinct key, because Dictionary.Add throws ArgumentException on a
            // duplicate and that would abort the whole constructor; the order of the calls does
            // not affect lookups.
            Menus = new Dictionary<int, string>();
            Menus.Add(0x3, Rsm.GetString("MENU"));
            Menus.Add(0x1, Rsm.GetString("UP"));
            Menus.Add(0x2, Rsm.GetString("DOWN"));
            Menus.Add(0x4, Rsm.GetString("ZONE_ON_OFF"));
            Menus.Add(0x5, Rsm.GetString("SYSTEM_MODE"));
            Menus.Add(0x6, Rsm.GetString("SPEED_MODE"));
            Menus.Add(0x7, Rsm.GetString("PRESET_DAY"));
            Menus.Add(0x8, Rsm.GetString("PRESET_NIGHT"));
            Menus.Add(0x9, Rsm.GetString("PRESET_STANDBY"));
            Menus.Add(11, Rsm.GetString("MENU_Struct"));
            Menus.Add(0x4D, Rsm.GetString("AUD_MUTE"));
            Menus.Add(0x58, Rsm.GetString("AUD_NEXT"));
            Menus.Add(0x22, Rsm.GetString("AUD_ONOFF"));
            Menus.Add(0x59, Rsm.GetString("AUD_PREV"));
            Menus.Add(13, Rsm.GetString("AUD_SRC_DOWN"));
            Menus.Add(12, Rsm.GetString("AUD_SRC_UP"));
            Menus.Add(0x21, Rsm.GetString("AUD_VOL_DOWN"));
            Menus.Add(0x20, Rsm.GetString("AUD_VOL_UP"));
            Menus.Add(0x11, Rsm.GetString("AUD_ZONE_DOWN"));
            Menus.Add(0x10, Rsm.GetString("AUD_ZONE_UP"));
            Menus.Add(0x34, Rsm.GetString("SENS_MODE_DOWN"));
            Menus.Add(0x1E,Rsm.GetString("SENS_MODE_UP"));
            Menus.Add(0x68,Rsm.GetString("SENS_ONOFF"));
            Menus.Add(0x32,Rsm.GetString("SENS_PRESET_DOWN"));
            Menus.Add(0x40,Rsm.GetString("SENS_PRESET_UP"));
            Menus.Add(0x16,Rsm.GetString("SENS_TARGET_DOWN"));
            Menus.Add(0x15,Rsm.GetString("SENS_TARGET_UP"));
            Menus.Add(0x36,Rsm.GetString("SENS_ZONE_DOWN"));
            Menus.Add(0x35,Rsm.GetString("SENS_ZONE_UP"));
            Menus.Add(0x37,Rsm.GetString("SENS_SPEED_DOWN"));
            Menus.Add(0x1F,Rsm.GetString("SENS_SPEED_UP"));
            Menus.Add(0x78, Rsm.GetString("SENS_MENU"));
            // Ten consecutive codes, 0x4E through 0x57, map to the ten numbered preset strings in
            // order, so code 0x4E + n gives preset n for n from 0 to 9.
            Menus.Add(0x4E,Rsm.GetString("AUD_PRESET0"));
            Menus.Add(0x4F,Rsm.GetString("AUD_PRESET1"));
            Menus.Add(0x50,Rsm.GetString("AUD_PRESET2"));
            Menus.Add(0x51,Rsm.GetString("AUD_PRESET3"));
            Menus.Add(0x52,Rsm.GetString("AUD_PRESET4"));
            Menus.Add(0x53,Rsm.GetString("AUD_PRESET5"));
            Menus.Add(0x54,Rsm.GetString("AUD_PRESET6"));
            Menus.Add(0x55,Rsm.GetString("AUD_PRESET7"));
            Menus.Add(0x56,Rsm.GetString("AUD_PRESET8"));
            Menus.Add(0x57,Rsm.GetString("AUD_PRESET9"));
            

            // Labels are mostly three characters; a few reach three with a trailing space and one
            // has four, so display code that assumes a fixed width cannot rely on every entry
            // matching.
            FncShort[0x00] = "NO";
            FncShort[0x01] = "REL";
            FncShort[0x02] = "DIM";
            FncShort[0x03] = "PRS";
            FncShort[0x04] = "IFE";
            FncShort[0x36] = "MSG";
            FncShort[0x05] = "TMD";
            FncShort[0x06] = "MTR";
            FncShort[0x37] = "U/D";
            FncShort[0x07] = "FAN";
            FncShort[0x08] = "LMD";
            FncShort[0x09] = "TLM";
            FncShort[0x0A] = "GMD";
            // Several codes share one label, as with the many TMP and AUD entries, so a label
            // cannot be mapped back to a single code.
            FncShort[0x0B] = "TRA";
            FncShort[0x0C] = "MOD";
            FncShort[0x33]="BZR";
            FncShort[0x34] = "KEY";
            FncShort[0x0E] = "REG";
            FncShort[0x0F] = "FLG";
            FncShort[0x76] = "STP";
            FncShort[0x14] = "SEN";
            FncShort[0x15] = "TMP";
            FncShort[0x16] = "TMP";
            FncShort[0x18] = "TMP";
            FncShort[0x1A] = "TMP";
            FncShort[0x19] = "TMP";
            FncShort[0x5D] = "TMP";
            FncShort[0x17] = "TMP";
            FncShort[0x5A] = "TMP";
            FncShort[0x5B] = "TMP";
            FncShort[0x5C] = "TMP";
            FncShort[0x1E] = "LCD";
            FncShort[0x1F] = "AZN";
            FncShort[0x20] = "AUD";
            FncShort[0x21] = "AUD";
            FncShort[0x22] = "AUD";
            FncShort[0x24] = "AUD";
            FncShort[0x25] = "AUD";
            FncShort[0x26] = "AUD";
            FncShort[0x27] = "AUD";
            FncShort[0x28] = "AUD";
            FncShort[0x29] = "AUD";
            FncShort[0x2A] = "AUD";
            FncShort[0x2C] = "AUD";
            FncShort[0x47] = "AUD";
            FncShort[0x48] = "AUD";
            FncShort[0x49] = "AUD";
            FncShort[0x23] = "AUD";
            FncShort[0x2B] = "AUD";
            FncShort[0x2D] = "AUD";
            FncShort[0x2E] = "AUD";
            FncShort[0x2F] = "AUD";
            FncShort[0x30] = "AUD";
            FncShort[0x31] = "AUD";
            FncShort[0x4A] = "AUD";
            FncShort[0x4B] = "AUD";
            FncShort[0x4C] = "AUD";
            FncShort[0x4D] = "AUD";
            FncShort[0x4E] = "AUD";
            FncShort[0x4F] = "AUD";
            FncShort[0x50] = "AUD";
            FncShort[0x51] = "AUD";
            FncShort[0x52] = "AUD";
            FncShort[0x53] = "AUD";
            FncShort[0x54] = "AUD";
            FncShort[0x55] = "AUD";
            FncShort[0x56] = "AUD";
            FncShort[0x57] = "AUD";
            // Some indices, such as 0x23 and 0x2B, are assigned more than once with the same text;
            // for an array the last assignment wins, so the order of these lines matters only if
            // two writes to one slot differ.
            FncShort[0x10] = "DUD";
            FncShort[0x12] = "DUP";
            FncShort[0x13] = "DDO";
            FncShort[0x23] = "AUD";
            FncShort[0x2B] = "AUD";
            FncShort[0x2D] = "AUD";
            FncShort[0x2E] = "AUD";
            FncShort[0x2F] = "AUD";
            FncShort[0x30] = "AUD";
            FncShort[0x31] = "AUD";
            FncShort[0x3C] = "CON";
            FncShort[0x35] = "SER";
            FncShort[0x41] = "TMP";
            FncShort[0x42] = "AUD";
            FncShort[0x3D] = "SEC"; 
            FncShort[0xBD] = "SEC";
            // The trailing spaces keep these labels three characters wide.
            FncShort[0x65] = "RM ";
            FncShort[0x66] = "LD ";
            FncShort[0x67] = "MOT";
            FncShort[0xD9] = "RGB"; 
            FncShort[0x6E] = "INP";
            FncShort[0x6F] = "INP";
            FncShort[0x70] = "INP";
            FncShort[0x71] = "INP";
            FncShort[0x72] = "INP";
            FncShort[0x73] = "INP";
            FncShort[0x74] = "INP";
            FncShort[0x75] = "INP";
            // The only four-character label in either array.
            FncShort[0xD8] = "DoIP";

            // Filled the same way as FncShort; index 0x00 is never set here, so IntShort[0] stays
            // null.
            IntShort[0x01] = "REM";
            IntShort[0x02] = "TT2";
            IntShort[0x04] = "TT4";
            IntShort[0x05] = "LCD";
            IntShort[0x06] = "ITA";
            IntShort[0x08] = "TT8";
            IntShort[0x32] = "AUR";
            IntShort[0x2F] = "AUR";
            IntShort[0x30] = "AUR";
            IntShort[0x33] = "AUR";
            IntShort[0x09] = "DIG";
            IntShort[0x0A] = "DIG";
            IntShort[0x22] = "DIG";
            IntShort[0xF4] = "COO";
            IntShort[0xF5] = "CFB";
            IntShort[0x0B] = "ANA";
            IntShort[0x0C] = "ANA";
            IntShort[0xF7] = "ANA";
            IntShort[0xF6] = "UAN";
            IntShort[0x0D] = "TEL";
            IntShort[0x0E] = "PX6";
            IntShort[0x0F] = "RC5";
            IntShort[0x10] = "INT";
            IntShort[0x11] = "SIN";
            IntShort[0x12] = "SIN";
            IntShort[0x13] = "SIN";
            IntShort[0x14] = "SIN";
            IntShort[0x15] = "SIN";
            IntShort[0x16] = "BEO";
            IntShort[0x17] = "B&O";
            IntShort[0x18] = "GAL";
            IntShort[0x19] = "CHR";
            IntShort[0x1A] = "VFD";
            IntShort[0x1B] = "BOS";
            IntShort[0x1C] = "BOS";
            IntShort[0x1D] = "SCR";
            IntShort[0x1E] = "D16";
            IntShort[0x1F] = "D16";
            IntShort[0x65] = "SOU";
            IntShort[0x66] = "SOU";
            IntShort[0x67] = "SOU";
            IntShort[0x6F] = "RNO";
            IntShort[0x70] = "RCO";
            IntShort[0x71] = "SSR";
            IntShort[0x72] = "SSD";
            IntShort[0x97] = "ROB";
            IntShort[0xF8] = "ROB";
            IntShort[0xF3] = "ROB";
            IntShort[0xF9] = "TLR";
            IntShort[0xC9] = "MOB";
            IntShort[0xCA] = "MDC";
            IntShort[0x83] = "DIM";
            IntShort[0xFB] = "DOB";
            IntShort[0xFA] = "TLD";
            IntShort[0x8C] = "DTR";

            IntShort[0x20] = "SCR"; //displayline icon
            IntShort[0x23] = "CHR"; //displayline icon
            IntShort[0x24] = "AUD"; //displayline icon
            IntShort[0x2E] = "AUD"; //displayline icon
            IntShort[0x25] = "XAN";
            IntShort[0x26] = "LAT";
            IntShort[0x27] = "LAT";
            IntShort[0x21] = "TVI";
            IntShort[0x28] = "BOS";
            IntShort[0x29] = "BOS";
            IntShort[0x2B] = "LCD";
            IntShort[0x2C] = "LCD";
            IntShort[0x2A] = "AIR";
            IntShort[0xF1] = "MOD";
            IntShort[0xFC] = "DIM";    //displayline edimmer rgb
            IntShort[0xFD] = "DMX";

            IntShort[0x2D] = "DAI";
            IntShort[0x31] = "MIT";
            IntShort[0xF2] = "DDD";
        }
    }
}
