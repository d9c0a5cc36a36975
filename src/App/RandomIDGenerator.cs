/*
 * Makes random ID strings by drawing each character independently from a 62-symbol alphabet
 * through Unity's shared Random state. The 36-symbol variant uses only the first 36 entries, which
 * are the digits and uppercase letters.
 */
using System.Text;
using UnityEngine;

namespace App
{
    public static class RandomIDGenerator
    {
        private static char[] _base62chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz".ToCharArray();

        // ランダムな62進のID生成
        public static string GetBase62(int length)
        {
            var sb = new StringBuilder(length);
            // A zero length yields an empty string, and a negative length throws from the
            // StringBuilder capacity.
            for (int i = 0; i < length; i++)
                sb.Append(_base62chars[Random.Range(0, 62)]);
            return sb.ToString();
        }

        // ランダムな36進のID生成
        public static string GetBase36(int length)
        {
            var sb = new StringBuilder(length);
            for (int i = 0; i < length; i++)
                sb.Append(_base62chars[Random.Range(0, 36)]);
            return sb.ToString();
        }
    }
}
