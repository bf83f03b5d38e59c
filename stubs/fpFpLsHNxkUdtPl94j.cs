// Stand-in for the protection runtime's string table, which hides the code's own strings and
// can't be had here. It decodes nothing: each id gives an opaque token made from the id alone,
// "s" followed by the id, so files for this stand-in use those tokens as names and values.
namespace BpC3Jc8rF8lxER6TdL
{
    public static class fpFpLsHNxkUdtPl94j
    {
        public static string A5t1mWUiv(int id)
        {
            return "s" + id;
        }
    }
}
