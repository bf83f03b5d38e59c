/*
 * ON is 255, OFF 0, and UNCOUPLED sits between them at 3.
 */
namespace be.cyladex.nbtbase.constants
{
    public enum Levels
    {
        ON              = 255,
        OFF             = 0,
        UNCOUPLED       = 3
    }
}
