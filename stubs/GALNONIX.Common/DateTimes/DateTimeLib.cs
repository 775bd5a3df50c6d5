// Replacement of the maker's common library (GALNONIX.Common): a small working stand-in that
// holds only the members this repository calls.
using System;
using System.Globalization;

namespace GALNONIX.Common.DateTimes
{
    public static class DateTimeLib
    {
        /// <summary>
        /// The current UTC time in a custom format.
        /// </summary>
        public static string UtcNowTime(string format)
        {
            return DateTime.UtcNow.ToString(format, CultureInfo.InvariantCulture);
        }
    }
}
