/*
 * Exception type that only passes its message to the base Exception.
 */
using System;

namespace be.cyladex.nbtbase.exceptions
{
    public class TTException : Exception
    {
        public TTException(string message)
            : base(message)
        {
        }
    }
}
