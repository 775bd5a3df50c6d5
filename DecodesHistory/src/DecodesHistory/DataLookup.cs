using System;
using GALNONIX.Common.Ham;

namespace DecodesHistory
{
    /// <summary>
    /// Looks up instance ids, DXCC entities and US states for the grid's filters.
    /// </summary>
    public class DataLookup
    {
        /// <summary>
        /// The 50 US states in code order; a record's state number is its place here, from 1.
        /// </summary>
        public static readonly string[,] States =
        {
            { "AK", "Alaska" }, { "AL", "Alabama" }, { "AR", "Arkansas" }, { "AZ", "Arizona" }, { "CA", "California" },
            { "CO", "Colorado" }, { "CT", "Connecticut" }, { "DE", "Delaware" }, { "FL", "Florida" }, { "GA", "Georgia" },
            { "HI", "Hawaii" }, { "IA", "Iowa" }, { "ID", "Idaho" }, { "IL", "Illinois" }, { "IN", "Indiana" },
            { "KS", "Kansas" }, { "KY", "Kentucky" }, { "LA", "Louisiana" }, { "MA", "Massachusetts" }, { "MD", "Maryland" },
            { "ME", "Maine" }, { "MI", "Michigan" }, { "MN", "Minnesota" }, { "MO", "Missouri" }, { "MS", "Mississippi" },
            { "MT", "Montana" }, { "NC", "North Carolina" }, { "ND", "North Dakota" }, { "NE", "Nebraska" }, { "NH", "New Hampshire" },
            { "NJ", "New Jersey" }, { "NM", "New Mexico" }, { "NV", "Nevada" }, { "NY", "New York" }, { "OH", "Ohio" },
            { "OK", "Oklahoma" }, { "OR", "Oregon" }, { "PA", "Pennsylvania" }, { "RI", "Rhode Island" }, { "SC", "South Carolina" },
            { "SD", "South Dakota" }, { "TN", "Tennessee" }, { "TX", "Texas" }, { "UT", "Utah" }, { "VA", "Virginia" },
            { "VT", "Vermont" }, { "WA", "Washington" }, { "WI", "Wisconsin" }, { "WV", "West Virginia" }, { "WY", "Wyoming" }
        };

        /// <summary>
        /// The state code of a state number (1 to 50); empty for 0 or any other number.
        /// </summary>
        public static string StateCodeOf(int number)
        {
            return number >= 1 && number <= States.GetLength(0) ? States[number - 1, 0] : string.Empty;
        }

        /// <summary>
        /// The instance number of a source such as "#3"; 0 when there is none.
        /// </summary>
        public int InstId(string source)
        {
            return int.TryParse((source ?? string.Empty).TrimStart('#'), out int id) ? id : 0;
        }

        public string DxccName(int id)
        {
            return DxccHelper.Name(id);
        }

        public int DxccId(string name)
        {
            return DxccHelper.Id(name);
        }

        /// <summary>
        /// The name of a state code; empty for an unknown code.
        /// </summary>
        public string StateName(string code)
        {
            for (int i = 0; i < States.GetLength(0); i++)
                if (string.Equals(States[i, 0], code, StringComparison.OrdinalIgnoreCase))
                    return States[i, 1];
            return string.Empty;
        }

        /// <summary>
        /// The code of a state name; empty for an unknown name.
        /// </summary>
        public string StateCode(string name)
        {
            for (int i = 0; i < States.GetLength(0); i++)
                if (string.Equals(States[i, 1], name, StringComparison.OrdinalIgnoreCase))
                    return States[i, 0];
            return string.Empty;
        }
    }
}
