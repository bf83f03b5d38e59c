/*
 * Locates byte patterns inside byte arrays. MatchesAt compares the pattern with the data one
 * element at a time from a given offset. IndexOf uses Array.IndexOf to find each position of the
 * pattern's first byte, then checks the rest of the pattern there before moving on.
 */
using System;
using System.Runtime.CompilerServices;

namespace ByteUtilities
{
    internal static class ByteArraySearch
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool MatchesAt(byte[] data, byte[] pattern, int offset)
        {
            int patternLength = pattern.Length;
            int patternIndex = 0;
            int dataIndex = offset;
            while(patternIndex < patternLength)
            {
                if (data[dataIndex] != pattern[patternIndex])
                {
                    return false;
                }
                patternIndex++;
                dataIndex++;
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int IndexOf(byte[] data, byte[] pattern, int start, int count)
        {
            int patternLength = pattern.Length;
            while (count >= patternLength)
            {
                // Only positions where the whole pattern still fits are searched; for count 10 and
                // pattern length 3, that is eight positions.
                int candidate = Array.IndexOf<byte>(data, pattern[0], start, count - patternLength + 1);
                if (candidate == -1)
                {
                    return -1;
                }
                int patternIndex;
                int dataIndex;
                for (patternIndex = 0, dataIndex = candidate; patternIndex < patternLength && data[dataIndex] == pattern[patternIndex]; patternIndex++, dataIndex++) ;
                if (patternIndex == patternLength)
                {
                    return candidate;
                }
                // Move the window past the failed candidate; with start 0, count 10 and candidate
                // 4, this leaves start 5 and count 5.
                count -= candidate - start + 1;
                start = candidate + 1;
            }
            return -1;
        }
    }
}
