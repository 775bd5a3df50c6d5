// Replacement of the maker's common library (GALNONIX.Common): a small working stand-in that
// holds only the members this repository calls.
namespace GALNONIX.Common.MiscLibrary
{
    /// <summary>
    /// A grid cell: its row and column index and the column's name.
    /// </summary>
    public class CellLocation
    {
        public int RowIndex { get; set; }
        public int ColumnIndex { get; set; }
        public string Name { get; set; }
    }
}
