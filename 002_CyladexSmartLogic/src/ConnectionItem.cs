using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using be.cyladex.nbtbase.constants;

namespace Cyladex.SmartLogic
{
    /// <summary>
    /// An entry of the overview page: an image with a text, linked to the first page of a
    /// sub-installation, or a plain entry with no page and no installation.
    /// </summary>
    public class ConnectionItem : Item
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ConnectionItem(int width, int height, int x, int y, String imageName, int textLocation, String text)
            : this(width, height, x, y, imageName, textLocation, -1, null, text)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ConnectionItem(int width, int height, int x, int y, String imageName, int textLocation, int pageKey, Installation installation, String text)
            : base(1, (byte)Functions.GUI, 0, 0, 0, (byte)Actions.GUI_GOTO, null, 0, text, true, true, width, height, x, y, 0, 0, imageName, textLocation,
                  false, Rectangle.Empty, false, false, "", pageKey, false, installation)
        {
        }
    }
}
