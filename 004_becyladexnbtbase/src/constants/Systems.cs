/*
 * System kinds numbered 0–5, PROJECT as 0.
 */
namespace be.cyladex.nbtbase.constants
{
    public enum SYSTEMS
    {
        PROJECT = 0,
        COMPACT = 1,
        EDUCATIONAL = 2,
        MICROS = 3,
        SENIOR = 4,
        NANOS = 5
    }
}
