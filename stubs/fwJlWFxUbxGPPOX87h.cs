// Stand-in for the protection runtime's start-up call, which can't be had here: it does nothing.
namespace c9CTMCSBaXAEwyYntY
{
    public static class fwJlWFxUbxGPPOX87h
    {
        public static void BtinasqzIj3ES()
        {
        }
    }
}
