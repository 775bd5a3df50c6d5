// Replacement of the maker's common library (GALNONIX.Common): a small working stand-in that
// holds only the members this repository calls.
namespace GALNONIX.Common.MiscLibrary
{
    /// <summary>
    /// How far a long job has come: Done of Total items.
    /// </summary>
    public class Progress
    {
        public int Total { get; set; }
        public int Done { get; set; }

        /// <summary>
        /// Done as a whole percentage of Total; 100 when there is nothing to do.
        /// </summary>
        public int Percent => Total <= 0 ? 100 : (int)(100L * Done / Total);
    }
}
