/*
 * Holds state for one named audio entry: a source number, a volume, two text lines that start
 * empty, and a set of source names.
 */
using System;

namespace Cyladex.SmartLogic 
{
    public class Audio
    {
        public int mSource;
        public string mName;
        public string[] mSources;
        public bool mAudSourceNames;
        public int mVolume;
        public String mLine1;
        public String mLine2;

        public Audio(string name)
        {
            mAudSourceNames = true;
            mLine1 = "";
            mLine2 = "";

            mName = name;
            // Eight slots, each null until assigned.
            mSources = new string[8];
        }
    }
}
