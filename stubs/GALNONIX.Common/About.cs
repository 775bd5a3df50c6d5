// Replacement of the maker's common library (GALNONIX.Common): a small working stand-in that
// holds only the members this repository calls.
namespace GALNONIX.Common
{
    /// <summary>
    /// The details an About dialog shows; a caller fills one before showing the dialog.
    /// </summary>
    public class About
    {
        public string Title { get; set; }
        public string ProductName { get; set; }
        public string ProductVersion { get; set; }
        public string BuildNumer { get; set; }
        public string BuildDate { get; set; }
        public string Copyright { get; set; }
        public string Description { get; set; }
        public string Framework { get; set; }
        public string DbVersion { get; set; }
    }

    /// <summary>
    /// A form that another form opens and hands its arguments to.
    /// </summary>
    public interface IChildForm
    {
        object Args { get; set; }
    }
}
