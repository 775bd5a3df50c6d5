// Replacement of the maker's common library (GALNONIX.Common): a small working stand-in that
// holds only the members this repository calls.
using System;

namespace GALNONIX.Common
{
    public static class DecodesLib
    {
        /// <summary>
        /// Alerts raised for one decode; each has its own bit, none is 0.
        /// </summary>
        [Flags]
        public enum AlertType
        {
            AlertIgnoreCallsign = 1 << 0,
            AlertWorkedB4 = 1 << 1,
            AlertCQMessage = 1 << 2,
            AlertDxcc = 1 << 3,
            AlertCont = 1 << 4,
            AlertState = 1 << 5,
            AlertGrid = 1 << 6,
            AlertPrefix = 1 << 7,
            AlertCqZone = 1 << 8,
            AlertMissingZone = 1 << 9,
            AlertMissingDxcc = 1 << 10,
            AlertWorkedB4Pota = 1 << 11,
            AlertWorkedB4Sota = 1 << 12
        }

        /// <summary>
        /// The one alert that a mask triggers: none for an ignored callsign, otherwise the lowest
        /// alert bit that the mask holds (none for an empty mask).
        /// </summary>
        public static AlertType TriggeredAlert(AlertType mask)
        {
            if ((mask & AlertType.AlertIgnoreCallsign) != 0)
                return 0;
            return mask & (AlertType)(-(int)mask);
        }
    }
}
