using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace Cyladex.SmartLogic
{
    /// <summary>
    /// One screen page: name, source, key and its items. The colour is not kept.
    /// </summary>
    public class TTPage
    {
        public String mName;
        public String mSrc;
        public int mKey;
        public List<Item> mItems = new List<Item>();
        public bool mIsVideoDoorPhonePage;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TTPage(String name, String src, Color color, int key)
        {
            this.mName = name;
            this.mSrc = src;
            this.mKey = key;
        }
    }
}
