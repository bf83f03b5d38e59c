/*
 * Holds three license strings as given; the constructor takes the PC code second and the
 * activation code third, which differs from the field order.
 */
using System;
using System.Runtime.CompilerServices;

namespace Cyladex.SmartLogic
{
    public class License
    {
        public String mLicCode;
        public String mActCode;
        public String mPcCode;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public License(String lic, String pc, String act)
        {
            this.mLicCode = lic;
            this.mPcCode = pc;
            this.mActCode = act;
        }
    }
}
