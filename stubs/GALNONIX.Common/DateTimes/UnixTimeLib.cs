// Replacement of the maker's common library (GALNONIX.Common): a small working stand-in that
// holds only the members this repository calls.
using System;

namespace GALNONIX.Common.DateTimes
{
    public static class UnixTimeLib
    {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// Whole seconds from 1970-01-01 UTC to the given time.
        /// </summary>
        public static long UnixSeconds(DateTime t)
        {
            return (long)Math.Floor((t.ToUniversalTime() - Epoch).TotalSeconds);
        }
    }
}
