/*
 * Holds one reported message: command, address, err number, data bytes and installation, each
 * stored exactly as passed; the data array is kept by reference, not copied.
 */
using be.cyladex.nbtbase.classes;
using System.Runtime.CompilerServices;

namespace Cyladex.SmartLogic
{
    public class ReportMessage
    {
        public TTAdres mAdres;
        public int mErr;
        public int mCommand;
        public byte[] mData;
        public Installation mInstallation;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ReportMessage(int command, TTAdres adr, int err, byte[] data, Installation inst)
        {
            this.mCommand = command;
            this.mAdres = adr;
            this.mErr = err;
            this.mData = data;
            this.mInstallation = inst;
        }
    }
}
