using GALNONIX.Common;
using GALNONIX.Common.DateTimes;
using GALNONIX.Common.Ham;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using static GALNONIX.Common.DecodesLib;

namespace GALNONIX.TestDataLib
{
    public static class Fake
    {
        /// <summary>
        /// Make a random MACRO response for "CQ exchange"
        /// </summary>
        /// <param name="isCQ">True to make an exchange for a simulated CQ</param>
        /// <param name="call">Callsign to embed in response</param>
        /// <param name="grid">Gridsquare to embed in response</param>
        /// <param name="db">SNR to embed in response</param>
        /// <param name="cqWord">Out param - CQ prefix word (may be empty)</param>
        /// <returns>Response</returns>
        public static string RandomExchange(bool isCQ, string call, string grid, string db, out string cqWord)
        {
            // Cleared first so the out value is defined on the non-CQ paths, which return a reply
            // from another random callsign to the given call.
            cqWord = string.Empty;
            if (isCQ)
            {
                // 1 in 2 chance to embed CQ prefix
                if (RandomLib.RandomBool(50))
                {
                    cqWord = "CQ";
                    // With the plain CQ prefix the word is only reported through cqWord and is not
                    // written into the message text, unlike the prefixed form below.
                    return HamMisc.PingCQToken + call + " " + grid;
                }

                cqWord = RandomCQWords[RandomLib.RandomInt(0, RandomCQWords.Count)]; // randomly select CQ prefix
                return HamMisc.PingCQToken + cqWord + " " + call + " " + grid;
            }

            // Cases 1 to 5 are reachable when the upper bound is exclusive; case 6 and the default
            // only matter if RandomInt includes its upper bound.
            switch (RandomLib.RandomInt(1, 6))
            {
                case 1:
                    return Callsign() + " " + call + " " + grid;

                case 2:
                    return Callsign() + " " + call + " " + db;

                case 3:
                    return Callsign() + " " + call + " R" + db;

                case 4:
                    return Callsign() + " " + call + " RRR";                    

                case 5:
                    return Callsign() + " " + call + " 73";

                case 6:
                    return Callsign() + " " + call + " TNX";

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// A random callsign
        /// </summary>
        /// <returns></returns>
        public static string Callsign()
        {
            // Builds one or two letters, one digit, then one to three letters, e.g. "K1AB". This
            // assumes RandomInt excludes its upper bound, which matches RandomInt(0,
            // RandomCQWords.Count) being used as a list index.
            return RandomLib.RandomAlphaString(RandomLib.RandomInt(1, 3)) + RandomLib.RandomNumberDigit() + RandomLib.RandomAlphaString(RandomLib.RandomInt(1, 4));
        }

        /// <summary>
        /// List of words occasionally used instead of CQ
        /// </summary>
        private static readonly List<string> RandomCQWords = new List<string>() { "TEST", "DX", "EU", "AF", "OCX", "FD", "HELVETIA", "WW", "RU", "UA", "VK9C", "VK9X", "NA", "1", "2", "3", "4", "NC", "SC", "AP", "MI" };




        public class TestAlerts
        {
            private bool _b4;
            private bool _cnty;
            private bool _cont;
            private bool _cq;
            private bool _cqZone;
            private bool _dxcc;
            private bool _grid;
            private bool _ignoreCall;
            private bool _mDxcc;
            private bool _mZone;
            private bool _prefix;
            private bool _state;

            public bool B4
            {
                get => _b4;
                set => _b4 = value;
            }

            public bool Cnty
            {
                get => _cnty;
                set => _cnty = value;
            }

            public bool Cont
            {
                get => _cont;
                set => _cont = value;
            }

            public bool CQ
            {
                get => _cq;
                set => _cq = value;
            }

            public bool Cqz
            {
                get => _cqZone;
                set => _cqZone = value;
            }

            public bool Dxcc
            {
                get => _dxcc;
                set => _dxcc = value;
            }

            public bool Grid
            {
                get => _grid;
                set => _grid = value;
            }

            public bool IgnoreCall
            {
                get => _ignoreCall;
                set => _ignoreCall = value;
            }

            public bool MthonDxcc
            {
                get => _mDxcc;
                set => _mDxcc = value;
            }

            public bool MthonZone
            {
                get => _mZone;
                set => _mZone = value;
            }

            public bool Prefix
            {
                get => _prefix;
                set => _prefix = value;
            }

            public bool State
            {
                get => _state;
                set => _state = value;
            }
        }

        /// <summary>
        /// Generate a random decode history record in
        /// CSV file format
        /// </summary>
        /// <param name="instance">Instance ID to embed</param>
        /// <param name="isJTAlertV3">True if JTAlertv3 to 
        /// embed the continent ID instead of its code</param>
        /// <returns>File strings</returns>
        public static string DecodeHistoryCsvRecord(int instance = 1, bool isJTAlertV3 = true)
        {
            int _alertLookupResult;
            AlertType _alertTypeOut = 0;

            int continentId = 0;

            int stateNumber = 0;
            // The default DXCC is used when the random branch below picks a random US state
            // number; in that case the continent ID is fixed at 5.
            int dxccId = 291;

            //
            // Work out a sensible mapping between DXCC and continent: 
            //
            if (RandomLib.RandomBool(50))
            {
                stateNumber = RandomLib.RandomInt(1, 51);
                continentId = 5;
            }
            else
            {
                // Picks a real DXCC ID from the helper's list, with a random continent ID from 1
                // to 7.
                dxccId = DxccHelper.IdList[RandomLib.RandomInt(0, DxccHelper.Count)];

                continentId = RandomLib.RandomInt(1, 8);


                // DXCC 6 is always continent ID #5:
                if (dxccId == 6)
                {
                    stateNumber = 1;
                    continentId = 5;
                }

                // DXCC 110 is always continent ID #6:
                if (dxccId == 110)
                {
                    stateNumber = 11;
                    continentId = 6;
                }
            }

            //
            // Test alert class
            //
            var t = GetTestAlerts(stateNumber);

            //
            // These alerts are not returned by JTAlert API
            // And we do not want to test with the DLL either
            //
            var b4Pota = RandomLib.RandomBool(25);
            var b4Sota = RandomLib.RandomBool(25);

            //
            // Fake random actual alerts raised for decodes from DLL
            //
            if (t.IgnoreCall) _alertTypeOut |= AlertType.AlertIgnoreCallsign;
            if (t.B4) _alertTypeOut |= AlertType.AlertWorkedB4;
            if (t.CQ) _alertTypeOut |= AlertType.AlertCQMessage;
            if (t.Dxcc) _alertTypeOut |= AlertType.AlertDxcc;
            if (t.Cont) _alertTypeOut |= AlertType.AlertCont;
            if (t.State) _alertTypeOut |= AlertType.AlertState;
            if (t.Grid) _alertTypeOut |= AlertType.AlertGrid;
            if (t.Prefix) _alertTypeOut |= AlertType.AlertPrefix;
            if (t.Cqz) _alertTypeOut |= AlertType.AlertCqZone;
            if (t.MthonZone) _alertTypeOut |= AlertType.AlertMissingZone;
            if (t.MthonDxcc) _alertTypeOut |= AlertType.AlertMissingDxcc;

            if (b4Pota) _alertTypeOut |= AlertType.AlertWorkedB4Pota;
            if (b4Sota) _alertTypeOut |= AlertType.AlertWorkedB4Sota;

            // The mask is passed through DecodesLib so the lookup column holds the alert that mask
            // triggers, stored next to the raw mask value.
            _alertLookupResult = (int) DecodesLib.TriggeredAlert(_alertTypeOut);

            var _call = Callsign();
            // Substring(0, 3) needs a callsign of at least three characters. Callsign() always
            // yields a letter, a digit and at least one more letter, so the shortest result is
            // three long.
            var _msgPrefix = _call.Substring(0, 3);

            // Band and mode IDs start at 1, hence Count + 1 as the top of the range.
            var _bandIDOut = RandomLib.RandomInt(1, BandHelper.Count + 1);
            var _modeIDOut = RandomLib.RandomInt(1, ModeHelper.Count + 1);

            var _grid = Grid();

            //
            // Random start time between now and one year ago
            //
            var _t = DateTime.UtcNow;
            long _epochSecondsNow = UnixTimeLib.UnixSeconds(_t);

            // The start time goes back 1 to 364 whole days in seconds, while the record time
            // column uses the current time.
            long _epochSeconds = UnixTimeLib.UnixSeconds(_t) - RandomLib.RandomInt(1, 365) * 24 * 60 * 60;

            var _startBandID = RandomLib.RandomInt(1, BandHelper.Count + 1);
            var _startModeID = RandomLib.RandomInt(1, ModeHelper.Count + 1);
            // This SNR is turned into text below and then embedded in the exchange, so the
            // record's SNR column and the exchange's report stay equal.
            var _snr = RandomLib.RandomInt(-30, 18); // Keep it realistic

            var _snrOutString = _snr.ToString(CultureInfo.InvariantCulture);
            // The frequency is derived from the decode band, not from the start band chosen above.
            var _qrgString = Qrg(_bandIDOut);

            // The audio offset in whole tens of Hz. Example: a draw of 37 gives an offset of 370 Hz.
            var _offset = 10 * RandomLib.RandomInt(10, 400); // between 100 and 4000 Hz

            var _offsetOut = _offset.ToString();

            // The time offset runs from -3.0 to 2.9 seconds in 0.1 steps, formatted with a period
            // whatever the machine culture.
            var _dt = (0.1 * RandomLib.RandomInt(-30, 30)).ToString(CultureInfo.InvariantCulture);

            var _countryPrefixLen = RandomLib.RandomInt(1, 41);
            var _dxccPrefixLen = RandomLib.RandomInt(1, 71);

            var _exchange = RandomExchange(t.CQ, _call, _grid, _snrOutString, out var _cqToken);


            var _exchangeB58Encoded = RandomLib.RandomAlphaNumericHexString(64);
            var _logsubmittedTo = "LoTW" + RandomLib.RandomInt(1, 500);

            var _dxccFlagAsPNGIndex = RandomLib.RandomInt(2237, 2299).ToString();

            var _azimuth = 0;
            var _distance = 0;

            //
            // 50% chance of having distance and bearing
            //
            if (!RandomLib.RandomBool(50))
            {
                _azimuth = RandomLib.RandomInt(0, 360);
                _distance = RandomLib.RandomInt(1, 16000);
            }

            var _xcabVotes = RandomLib.RandomInt(0, 10);
            // Zero votes is written as an empty field rather than "0".
            var _xcabVotesString = _xcabVotes == 0 ? string.Empty : $"{_xcabVotes}";

            //
            // Version 3 stores the continent ID in this column,
            // otherwise the continent code
            //
            var _contID = isJTAlertV3 ? continentId.ToString() : ContHelper.Code(continentId);

            // Field order is the decode history column layout, and every value is wrapped in
            // double quotes. The thirteenth column is always "0", and the SNR sits in the
            // eighteenth. Reordering any interpolation shifts every later column for whatever
            // parses these records.
            return $@"""{instance}"",""{_xcabVotesString}"",""{(int)_alertTypeOut}"",""{_alertLookupResult}"",""{_cqToken}"",""{_call}"",""{_epochSecondsNow}"",""{_modeIDOut}"",""{_bandIDOut}"",""{dxccId}"",""{_contID}"",""{stateNumber}"",""0"",""{_grid}"",""{_msgPrefix}"",""{_countryPrefixLen}"",""{_dxccPrefixLen}"",""{_snrOutString}"",""{_dt}"",""{_offsetOut}"",""{_qrgString}"",""{_distance}"",""{_azimuth}"",""{_exchange}"",""{_exchangeB58Encoded}"",""{_logsubmittedTo}"",""{_dxccFlagAsPNGIndex}"",""{_epochSeconds}"",""{_startModeID}"",""{_startBandID}""";
        }

        /// <summary>
        /// Random grid square
        /// </summary>
        /// <returns>Grid</returns>
        public static string Grid()
        {
            // Returns a four-character square such as "AB12" half of the time, otherwise empty. An
            // empty grid still flows into the grid exchange and CQ messages.
            if (RandomLib.RandomBool(50))
                return RandomLib.RandomAlphaString(2) + RandomLib.RandomNumberDigit() + RandomLib.RandomNumberDigit();

            return string.Empty;
        }

        /// <summary>
        /// Generate a random qrg for the band
        /// </summary>
        /// <param name="bandID">Band</param>
        /// <returns>QRG string with , throughout</returns>
        public static string Qrg(int bandID)
        {
            // Frequencies use periods and commas as group separators, e.g. "14.074,000" for 20m.
            // Unknown band names fall back to the 6m value.
            switch (HamMisc.BandName(bandID))
            {
                case "160m":
                    return "1.840,000";

                case "80m":
                    return "3.560,000";

                case "60m":
                    return "5.357,000";

                case "40m":
                    return "7.074,000";

                case "30m":
                    return "10.136,000";

                case "20m":
                    return "14.074,000";

                case "17m":
                    return "18.100,000";

                case "15m":
                    return "21.074,000";

                case "12m":
                    return "24.915,000";

                case "10m":
                    return "28.074,000";

                case "6m":
                    return "50.313,000";

                case "4m":
                    return "70.313,000";

                case "2m":
                    return "144.174,000";

                case "1.25m":
                    return "222.065,000";

                case "70cm":
                    return "432.174,000";

                case "33cm":
                    return "903.077,000";

                case "23cm":
                    return "1.296,174,000";

                case "13cm":
                    return "2.320,174,000";

                case "9cm":
                    return "3.400,174,000";

                case "6cm":
                    return "5.760,174,000";

                case "3cm":
                    return "10.368,174,000";

                case "1.25cm":
                    return "24.048,164,000";

                case "6mm":
                    return "47.088,164,000";

                case "4mm":
                    return "71.088,164,000";

                case "2.5mm":
                    return "122.664,164,000";

                case "2mm":
                    return "144.664,164,000";

                case "1mm":
                    return "244.664,164,000";

                case "LF":
                    return "60,000";

                case "MF":
                    return "600,000";

                default:
                    return "50.313,000";
            }
        }

        /// <summary>
        /// Convert enumerator to needed integer code for
        /// continents use
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static int GetContinentCodeFromEnum(string value)
        {
            // Maps continent enum names to integer codes 2 to 8; any other name gives 0.
            switch (value)
            {
                case "ContinentAF":
                    return 2;

                case "ContinentAN":
                    return 3;

                case "ContinentAS":
                    return 4;

                case "ContinentNA":
                    return 5;

                case "ContinentOC":
                    return 6;

                case "ContinentEU":
                    return 7;

                case "ContinentSA":
                    return 8;

                default:
                    return 0;
            }
        }

        /// <summary>
        /// Automatically builds a test object for alerts
        /// to be generated
        /// </summary>
        /// <param name="state"></param>
        /// <returns></returns>
        private static TestAlerts GetTestAlerts(int state)
        {
            // Each flag is drawn independently, so any combination, including none or all, can
            // occur.
            return new TestAlerts
            {
                IgnoreCall = RandomLib.RandomBool(15),
                Dxcc = RandomLib.RandomBool(15),
                Cont = RandomLib.RandomBool(15),
                Prefix = RandomLib.RandomBool(15),
                Cqz = RandomLib.RandomBool(15),
                Grid = RandomLib.RandomBool(15),
                MthonZone = RandomLib.RandomBool(15),
                
                MthonDxcc = RandomLib.RandomBool(15),
                B4 = RandomLib.RandomBool(35),
                CQ = RandomLib.RandomBool(50),
                State = state != 0 && RandomLib.RandomBool(35)
            };
        }
    }
}
