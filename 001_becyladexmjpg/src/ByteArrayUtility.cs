using System;

namespace be.cyladex.mjpg
{
	/// <summary>
	/// Byte searches over raw buffers, so binary data is never converted to text.
	/// </summary>
	class ByteArrayUtility
	{
        /// <summary>
        /// Compares the array of bytes starting at the position specified by start index to the search array and reports if there is a match
        /// </summary>
        public static bool Compare(byte[] array, byte[] needle, int startIndex)
        {
            // No bounds check: startIndex plus needle length must not exceed array length, or
            // indexing throws.
            int needleLength = needle.Length;
            int needleCounter = 0;
            int arrayCounter = startIndex;
            while (needleCounter < needleLength)
            {
                if (array[arrayCounter] != needle[needleCounter])
                {
                    return false;
                }

                needleCounter++;
                arrayCounter++;
            }

            return true;
        }

        /// <summary>
        /// Finds the index of a byte array in an array of bytes
        /// </summary>
        public static int Find(byte[] array, byte[] needle, int startIndex, int sourceLength)
        {
            // Searches only the sourceLength bytes starting at startIndex and returns an absolute
            // index or -1. An empty needle throws on needle[0].
            int needleLength = needle.Length;

            while (sourceLength >= needleLength)
            {
                // Search first character
                int pos = Array.IndexOf(array, needle[0], startIndex, sourceLength - needleLength + 1);

                // First check for source not found then first character
                if (pos == -1)
                {
                    return -1;
                }

                int i = 0;
                int j = pos;

                while (i < needleLength && array[j] == needle[i])
                {
                    i++;
                    j++;
                }

                // Match found
                if (i == needleLength)
                {
                    return pos;
                }

                // Shrinks the window by the bytes consumed up to pos before resuming the search
                // just after it.
                sourceLength -= ((pos - startIndex) + 1);
                startIndex = pos + 1;
            }

            // No match
            return -1;
        }
    }
}
