// Replacement of the maker's common library (GALNONIX.Common): a small working stand-in that
// holds only the members this repository calls.
using System.Globalization;

namespace GALNONIX.Common
{
    public static class NumberLib
    {
        /// <summary>
        /// The whole number in a text, or fallback when the text does not hold one; never throws.
        /// </summary>
        public static int ParseIntSafe(string text, int fallback)
        {
            return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out int value) ? value : fallback;
        }
    }
}
