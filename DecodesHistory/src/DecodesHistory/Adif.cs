using System;
using System.Collections.Generic;
using System.Globalization;

namespace DecodesHistory
{
    /// <summary>
    /// ADIF 3 text: fields written as &lt;NAME:LENGTH&gt;value, where the length, not a closing
    /// tag, ends the value.
    /// </summary>
    public static class Adif
    {
        /// <summary>
        /// The CALL values of an ADIF text, upper case.
        /// </summary>
        public static List<string> ReadCalls(string text)
        {
            var calls = new List<string>();
            int i = 0;
            while ((i = text.IndexOf('<', i)) >= 0)
            {
                int close = text.IndexOf('>', i);
                if (close < 0)
                    break;
                string[] tag = text.Substring(i + 1, close - i - 1).Split(':');
                i = close + 1;
                if (tag.Length < 2 || !int.TryParse(tag[1], NumberStyles.None, CultureInfo.InvariantCulture, out int length))
                    continue;
                string value = text.Substring(i, Math.Min(length, text.Length - i));
                i += value.Length;
                if (string.Equals(tag[0].Trim(), "CALL", StringComparison.OrdinalIgnoreCase) && value.Trim().Length > 0)
                    calls.Add(value.Trim().ToUpperInvariant());
            }
            return calls;
        }

        /// <summary>
        /// One field, followed by a space.
        /// </summary>
        public static string Field(string name, string value)
        {
            return "<" + name + ":" + value.Length.ToString(CultureInfo.InvariantCulture) + ">" + value + " ";
        }
    }
}
