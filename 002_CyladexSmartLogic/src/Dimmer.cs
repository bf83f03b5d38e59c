/*
 * Holds a name given at construction and a public integer level, which starts at 0 and is set
 * directly by callers.
 */
using System;
using System.Runtime.CompilerServices;

namespace Cyladex.SmartLogic
{
    public class Dimmer
    {
        public int mLevel;
        public String mName;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Dimmer(String name)
        {
            this.mName = name;
        }
    }
}
