using System;
using System.Runtime.CompilerServices;

namespace Cyladex.SmartLogic
{
    /// <summary>
    /// A video door phone and the camera behind it: url, user, password and video codec (0 single
    /// JPEG images, 1 an MJPEG stream). The other arguments are not kept.
    /// </summary>
    public class TTVideoDoorPhone
    {
        public String mUrl;
        public String mUsername = "";
        public String mPasswoord = "";
        public int mVideocodec;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TTVideoDoorPhone(String textA, String textB, int numberA, int numberB, int numberC, String textC, String textD, String url)
        {
            this.mUrl = url;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public TTVideoDoorPhone(String textA, String textB, int numberA, int numberB, int numberC, String textC, String textD, String url,
            String username, String password, int videocodec)
            : this(textA, textB, numberA, numberB, numberC, textC, textD, url)
        {
            this.mUsername = username;
            this.mPasswoord = password;
            this.mVideocodec = videocodec;
        }
    }
}
