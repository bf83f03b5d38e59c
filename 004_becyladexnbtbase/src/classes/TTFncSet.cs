/*
 * Holds one function setting: a function code, an ld value, a centrale, action, level and option
 * bytes, and optional extra data. Assigning mFnc through the property fills defaults for some
 * codes, while the constructors set the backing field directly and skip those defaults. GetTTAdres
 * and GetExtraFncSet turn the setting into an address or a second setting.
 */
namespace be.cyladex.nbtbase.classes
{
    public class TTFncSet
    {
        private byte mFunction =  0;
        public byte mCen = 1;
        public byte mAct =  0;
        public byte mLvl = 0;
        public byte mOpt = 0;
        public short mLd = -1;
        public byte[] mData = null;

        public bool mAutoFilled = false;

        public TTFncSet() { }

        public TTFncSet(byte fnc, short ld, byte centrale, byte Act, byte lvl, byte opt)
        {
            mFunction = fnc;
            mLd = ld;
            mLvl = lvl;
            mAct = Act;
            mCen = centrale;
            mOpt = opt;
        }

        public TTFncSet(byte fnc, short ld, byte centrale, byte Act, byte lvl, byte opt, byte[] data)
        {
            mFunction = fnc;
            mLd = ld;
            mLvl = lvl;
            mAct = Act;
            mCen = centrale;
            mOpt = opt;
            mData = data;
        }

        public byte mFnc
        {
            get { return mFunction; }
            // Setting 2 forces option 49 and action 2; setting 217 does the same and replaces
            // mData with three bytes of 7, discarding any earlier data.
            set
            {
                mFunction = value;
                switch (mFunction)
                {
                    case 2:
                        this.mOpt = 49;
                        this.mAct = 2;
                        break;
                    case 217:
                        if (this.mFnc == 217)
                            this.mOpt = 49;
                        this.mAct = 2;
                        this.mData = new byte[3];
                        this.mData[0] = 7;
                        this.mData[1] = 7;
                        this.mData[2] = 7;
                        break;
                }
            }
        }

        public TTFncSet Clone()
        {
            TTFncSet lRes = new TTFncSet(this.mFnc, this.mLd, this.mCen, this.mAct, this.mLvl, this.mOpt);
            // mData is copied element by element so the clone never shares the array; an empty
            // array is not copied, which leaves the clone's mData null.
            if ((this.mData != null) && (this.mData.Length > 0))
            {
                byte[] lData = new byte[this.mData.Length];
                for (int i = 0; i < this.mData.Length; i++)
                    lData[i] = this.mData[i];
                lRes.mData = lData;
            }
            return lRes;
        }

        public TTAdres GetTTAdres()
        {
            return new TTAdres(this.mCen, this.mFnc, this.mLd);
        }

        public bool AddresEquals(int cen, int fnc, int ld)
        {
            if (ld != this.mLd) return false;
            if (fnc != this.mFnc) return false;
            // A cen of -1 matches any centrale; ld and function must still match exactly.
            if (cen == -1) return true;
            if (cen == this.mCen) return true;
            return false;
        }

        public byte GetFunctionSelectorFunction()
        {
            switch (this.mFnc)
            {
                case 0xD8:
                    // For 0xD8 with action 0x70 the option byte is returned as the function.
                    if (this.mAct == 0x70)
                        return this.mOpt;
                    else
                        return 0xD8;
                case 0x77:
                    return 0x81;
                default:
                    return this.mFnc;
            }            
        }

        public TTFncSet GetExtraFncSet()
        {
            // mOpt becomes the function and mLvl the centrale; data bytes 0x01 and 0x02 give ld
            // 0x0102, that is 258. With fewer than two data bytes a default setting comes back.
            if (mData == null || mData.Length < 2)
                return new TTFncSet();
            else
                return new TTFncSet(mOpt, (short)((mData[0] << 8) | mData[1]), mLvl, 0x00, 0x00, 0x00);
        }

    }
}
