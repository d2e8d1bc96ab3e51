/*
 * Cuts a non-empty string into consecutive pieces of a fixed length, and the last piece holds
 * whatever remains.
 */
using System;
using System.Collections.Generic;

public static class EnumerableEx
{
    public static IEnumerable<string> SplitBy(this string str, int chunkLength)
    {
        if (string.IsNullOrEmpty(str))
        {
            throw new ArgumentException();
        }

        if (chunkLength < 1)
        {
            throw new ArgumentException();
        }

        for (int i = 0; i < str.Length; i += chunkLength)
        {
            // Shortens only the final piece: "ABCDE" with length 2 yields "AB", "CD", then "E". As
            // an iterator, the argument checks run at first enumeration.
            if (chunkLength + i > str.Length)
            {
                chunkLength = str.Length - i;
            }

            yield return str.Substring(i, chunkLength);
        }
    }
}
