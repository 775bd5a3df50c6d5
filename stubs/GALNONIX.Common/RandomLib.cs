// Replacement of the maker's common library (GALNONIX.Common): a small working stand-in that
// holds only the members this repository calls.
using System;
using System.Text;

namespace GALNONIX.Common
{
    /// <summary>
    /// Random values for generated test data. One generator is shared and locked, so callers on
    /// several threads get independent draws.
    /// </summary>
    public static class RandomLib
    {
        private static readonly Random Generator = new Random();
        private const string Letters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        private const string HexDigits = "0123456789ABCDEF";

        /// <summary>
        /// True with a probability of percent in 100.
        /// </summary>
        public static bool RandomBool(int percent)
        {
            return RandomInt(0, 100) < percent;
        }

        /// <summary>
        /// A number from min up to, but not including, max.
        /// </summary>
        public static int RandomInt(int min, int max)
        {
            lock (Generator)
            {
                return Generator.Next(min, max);
            }
        }

        /// <summary>
        /// Exactly length upper-case letters.
        /// </summary>
        public static string RandomAlphaString(int length)
        {
            return RandomString(Letters, length);
        }

        /// <summary>
        /// One digit from 0 to 9.
        /// </summary>
        public static string RandomNumberDigit()
        {
            return RandomInt(0, 10).ToString();
        }

        /// <summary>
        /// Exactly length hexadecimal characters.
        /// </summary>
        public static string RandomAlphaNumericHexString(int length)
        {
            return RandomString(HexDigits, length);
        }

        private static string RandomString(string alphabet, int length)
        {
            var sb = new StringBuilder(length);
            for (int i = 0; i < length; i++)
                sb.Append(alphabet[RandomInt(0, alphabet.Length)]);
            return sb.ToString();
        }
    }
}
