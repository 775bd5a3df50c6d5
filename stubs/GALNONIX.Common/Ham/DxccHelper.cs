// Replacement of the maker's common library (GALNONIX.Common): a small working stand-in that
// holds only the members this repository calls. Its table is a part of the ADIF DXCC entities.
using System.Collections.Generic;
using System.Linq;

namespace GALNONIX.Common.Ham
{
    public static class DxccHelper
    {
        private static readonly Dictionary<int, string> Entities = new Dictionary<int, string>
        {
            { 1, "Canada" },
            { 6, "Alaska" },
            { 15, "Asiatic Russia" },
            { 50, "Mexico" },
            { 54, "European Russia" },
            { 100, "Argentina" },
            { 108, "Brazil" },
            { 110, "Hawaii" },
            { 150, "Australia" },
            { 170, "New Zealand" },
            { 206, "Austria" },
            { 209, "Belgium" },
            { 221, "Denmark" },
            { 223, "England" },
            { 227, "France" },
            { 230, "Fed. Rep. of Germany" },
            { 248, "Italy" },
            { 263, "Netherlands" },
            { 281, "Spain" },
            { 284, "Sweden" },
            { 291, "United States of America" },
            { 318, "China" },
            { 339, "Japan" },
            { 462, "Republic of South Africa" }
        };

        public static readonly List<int> IdList = Entities.Keys.ToList();

        public static int Count => IdList.Count;

        /// <summary>
        /// The entity name of an id; empty for an unknown id.
        /// </summary>
        public static string Name(int id)
        {
            return Entities.TryGetValue(id, out var name) ? name : string.Empty;
        }

        /// <summary>
        /// The id of an entity name; 0 for an unknown name.
        /// </summary>
        public static int Id(string name)
        {
            return Entities.FirstOrDefault(entity => entity.Value == name).Key;
        }
    }
}
