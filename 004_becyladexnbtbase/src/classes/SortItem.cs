/*
 * Holds a function, ld, room, icon, centrale and name for one sortable entry; ToString returns the
 * name.
 */
namespace be.cyladex.nbtbase.classes
{
    public class SortItem
    {
        private int mFnc;
        private int mLd;
        private int mRoom;
        private int mIcon;

        public int mCen;
        private string naam;

        public SortItem(int fnc, int ld, int room, int icon, int cen)
        {
            this.mFnc = fnc;
            this.mLd = ld;
            this.mRoom = room;
            this.mIcon = icon;
            naam = "";
            mCen = cen;

        }
        /// <summary>
        /// Room and icon are 0 in this and the next constructor, and the name stays empty unless
        /// passed in here or set later with SetNaam; only the first constructor takes a room and
        /// icon, and SetLd lets the ld change afterward.
        /// </summary>
        public SortItem(int fnc, int ld, int cen)
        {
            this.mFnc = fnc;
            this.mLd = ld;
            this.mRoom = 0;
            this.mIcon = 0;
            naam = "";
            mCen = cen;
        }
        public SortItem(int fnc, int ld, string n, int cen)
        {
            this.mFnc = fnc;
            this.mLd = ld;
            this.mRoom = 0;
            this.mIcon = 0;
            naam = n;
            mCen = cen;
        }

        public int GetFnc()
        {
            return this.mFnc;
        }

        public int GetLd()
        {
            return this.mLd;
        }

        public int GetRoom()
        {
            return this.mRoom;
        }

        public int GetIcon()
        {
            return this.mIcon;
        }

        public override string ToString()
        {
            return naam;
        }

        public void SetNaam(string n)
        {
            this.naam = n;
        }

        public void SetLd(int ld)
        {
            this.mLd = ld;
        }
    }
}
