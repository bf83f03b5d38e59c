/*
 * Analog signal ranges take 0–3 and pulse directions 4–5.
 */
namespace be.cyladex.nbtbase.constants
{
    public enum Signals
    {
        V0_5            = 0,
        V0_10           = 1,
        mA0_20          = 2,
        mA4_20          = 3,
        Pulse_UP        = 4,
        Pulse_DOWN      = 5
    }
}
