using System;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace Cyladex.SmartLogic
{
    /// <summary>
    /// One item on a page, addressed by controller, function and number. For a function-216 item
    /// the action says what it does: 101 go to a page, 113 a camera, 218 a door-phone page.
    /// Arguments that nothing reads are not kept.
    /// </summary>
    public class Item
    {
        public byte mCentrale;
        public byte mFnc;
        public short mLd;
        public byte mAct;
        public int mIcon;
        public String mName;
        public bool mShowImage;
        public String mImageName;
        public String mUrl;
        public int mLinkedPage;
        public Installation mInstallation;
        public String mUsername;
        public String mPasswoord;
        public int mVideoCodec;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Item(byte centrale, byte fnc, short ld, byte valueA, byte valueB, byte act, byte[] data, int icon, String name,
            bool showImage, bool flagB, int width, int height, int x, int y, int numberC, int numberD, String imageName,
            int textLocation, bool flagC, Rectangle area, bool flagD, bool flagE, String url, int linkedPage, bool flagF,
            Installation installation)
        {
            this.mCentrale = centrale;
            this.mFnc = fnc;
            this.mLd = ld;
            this.mAct = act;
            this.mIcon = icon;
            this.mName = name;
            this.mShowImage = showImage;
            this.mImageName = imageName;
            this.mUrl = url;
            this.mLinkedPage = linkedPage;
            this.mInstallation = installation;
        }
    }
}
