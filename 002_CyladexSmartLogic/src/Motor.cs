/*
 * Keeps only the name that its constructor is given, in the public field mName.
 */
using System;
using System.Runtime.CompilerServices;

namespace Cyladex.SmartLogic
{
    public class Motor
    {
        public String mName;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Motor(String name)
        {
            this.mName = name;
        }
    }
}
