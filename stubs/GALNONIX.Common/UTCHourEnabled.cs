// Replacement of the maker's common library (GALNONIX.Common): a small working stand-in that
// holds only the members this repository calls.
using System.Windows.Forms;

namespace GALNONIX.Common
{
    /// <summary>
    /// The hours of the day in which something is enabled, in the two forms the UTC hour controls
    /// bind to: BtnState1..24 (check states, from one) and IsHour0Enabled..IsHour23Enabled (from zero).
    /// </summary>
    public class UTCHourEnabled
    {
        public CheckState BtnState1 { get; set; }
        public CheckState BtnState2 { get; set; }
        public CheckState BtnState3 { get; set; }
        public CheckState BtnState4 { get; set; }
        public CheckState BtnState5 { get; set; }
        public CheckState BtnState6 { get; set; }
        public CheckState BtnState7 { get; set; }
        public CheckState BtnState8 { get; set; }
        public CheckState BtnState9 { get; set; }
        public CheckState BtnState10 { get; set; }
        public CheckState BtnState11 { get; set; }
        public CheckState BtnState12 { get; set; }
        public CheckState BtnState13 { get; set; }
        public CheckState BtnState14 { get; set; }
        public CheckState BtnState15 { get; set; }
        public CheckState BtnState16 { get; set; }
        public CheckState BtnState17 { get; set; }
        public CheckState BtnState18 { get; set; }
        public CheckState BtnState19 { get; set; }
        public CheckState BtnState20 { get; set; }
        public CheckState BtnState21 { get; set; }
        public CheckState BtnState22 { get; set; }
        public CheckState BtnState23 { get; set; }
        public CheckState BtnState24 { get; set; }

        public bool IsHour0Enabled { get; set; }
        public bool IsHour1Enabled { get; set; }
        public bool IsHour2Enabled { get; set; }
        public bool IsHour3Enabled { get; set; }
        public bool IsHour4Enabled { get; set; }
        public bool IsHour5Enabled { get; set; }
        public bool IsHour6Enabled { get; set; }
        public bool IsHour7Enabled { get; set; }
        public bool IsHour8Enabled { get; set; }
        public bool IsHour9Enabled { get; set; }
        public bool IsHour10Enabled { get; set; }
        public bool IsHour11Enabled { get; set; }
        public bool IsHour12Enabled { get; set; }
        public bool IsHour13Enabled { get; set; }
        public bool IsHour14Enabled { get; set; }
        public bool IsHour15Enabled { get; set; }
        public bool IsHour16Enabled { get; set; }
        public bool IsHour17Enabled { get; set; }
        public bool IsHour18Enabled { get; set; }
        public bool IsHour19Enabled { get; set; }
        public bool IsHour20Enabled { get; set; }
        public bool IsHour21Enabled { get; set; }
        public bool IsHour22Enabled { get; set; }
        public bool IsHour23Enabled { get; set; }
    }
}
