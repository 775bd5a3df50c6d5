// Replacement of the maker's common library (GALNONIX.Common): a small working stand-in that
// holds only the members this repository calls.
namespace GALNONIX.Common.Ham
{
    public static class HamMisc
    {
        /// <summary>
        /// The word and space that open a CQ message.
        /// </summary>
        public static string PingCQToken = "CQ ";

        /// <summary>
        /// The name of a band id (1 to BandHelper.Count); empty for any other id.
        /// </summary>
        public static string BandName(int bandId)
        {
            return bandId >= 1 && bandId <= BandHelper.Names.Length ? BandHelper.Names[bandId - 1] : string.Empty;
        }
    }

    public static class BandHelper
    {
        /// <summary>
        /// Band names by id, from the lowest frequency up; id 1 is the first.
        /// </summary>
        internal static readonly string[] Names =
        {
            "LF", "MF", "160m", "80m", "60m", "40m", "30m", "20m", "17m", "15m", "12m", "10m", "6m", "4m", "2m",
            "1.25m", "70cm", "33cm", "23cm", "13cm", "9cm", "6cm", "3cm", "1.25cm", "6mm", "4mm", "2.5mm", "2mm", "1mm"
        };

        public static int Count => Names.Length;
    }

    public static class ModeHelper
    {
        private static readonly string[] Names =
        {
            "FT8", "FT4", "JT65", "JT9", "JT4", "MSK144", "Q65", "FST4", "WSPR", "ISCAT"
        };

        public static int Count => Names.Length;

        /// <summary>
        /// The name of a mode id (1 to Count); empty for any other id.
        /// </summary>
        public static string Name(int id)
        {
            return id >= 1 && id <= Names.Length ? Names[id - 1] : string.Empty;
        }
    }

    public static class ContHelper
    {
        /// <summary>
        /// The code of a continent id: 1 AF, 2 AN, 3 AS, 4 EU, 5 NA, 6 OC, 7 SA; empty for any
        /// other id.
        /// </summary>
        public static string Code(int continentId)
        {
            switch (continentId)
            {
                case 1: return "AF";
                case 2: return "AN";
                case 3: return "AS";
                case 4: return "EU";
                case 5: return "NA";
                case 6: return "OC";
                case 7: return "SA";
                default: return string.Empty;
            }
        }
    }
}
