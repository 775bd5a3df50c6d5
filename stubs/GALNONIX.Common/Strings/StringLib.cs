// Replacement of the maker's common library (GALNONIX.Common): a small working stand-in that
// holds only the members this repository calls.
namespace GALNONIX.Common.Strings
{
    public static class StringLib
    {
        /// <summary>
        /// count copies of c.
        /// </summary>
        public static string Repeat(char c, int count)
        {
            return new string(c, count);
        }
    }
}
