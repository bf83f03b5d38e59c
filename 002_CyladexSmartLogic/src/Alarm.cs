using System;
using be.cyladex.nbtbase.classes;
using System.Runtime.CompilerServices;

namespace Cyladex.SmartLogic
{
    /// <summary>
    /// An alarm and the number of beeps that it gives. The texts, installation and address are not
    /// kept.
    /// </summary>
    public class Alarm
    {
        public int mBeeps;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Alarm(String stateOneText, String stateZeroText, Installation installation, TTAdres adres)
        {
        }
    }
}
