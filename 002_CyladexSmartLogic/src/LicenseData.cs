/*
 * Pairs a one-byte value with an Installation reference, both stored exactly as passed in.
 */
using System.Runtime.CompilerServices;

namespace Cyladex.SmartLogic
{
	public class LicenseData
	{
	    public byte mLic;
	    public Installation mInstallation;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public LicenseData(byte lic, Installation inst)
		{
			this.mLic = lic;
			this.mInstallation = inst;
		}
	}
}
