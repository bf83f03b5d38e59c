/*
 * Icon filters 0–11 and write targets 1–3 share one enum.
 */
namespace be.cyladex.nbtbase.constants
{
    public enum Gui
    {
        ICON_ALL            = 0,
        ICON_LIGHT          = 1,
        ICON_DEVICE         = 2,
        ICON_MOOD           = 3,
        ICON_MOTOR          = 4,
        ICON_SENSOR         = 5,
        ICON_AUDIO          = 6,
        ICON_CAM            = 7,
        ICON_NO_CHANGE      = 8,
        ICON_CLOCK          = 9,
        ICON_TEMP           = 10,
        ICON_ENERGY         = 11,

        /// <summary>
        /// WRITE_* restart at 1, so WRITE_NBT equals ICON_LIGHT and ToString on 1 may return
        /// either.
        /// </summary>
        WRITE_NBT           = 1,
        WRITE_EXPORT        = 2,
        WRITE_DOIP			= 3
}
}
