using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using GALNONIX.Common.Ham;

namespace DecodesHistory
{
    /// <summary>
    /// One decode: a line of 30 double-quoted, comma-separated fields, in the layout that
    /// Fake.DecodeHistoryCsvRecord writes. The public properties are the grid's columns; the fields
    /// they do not show are kept so that the line is written back unchanged.
    /// </summary>
    public class DecodeRecord
    {
        public const int FieldCount = 30;

        /// <summary>
        /// Whether Time shows UTC (true) or local time.
        /// </summary>
        public static bool DisplayUtc;

        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        private static readonly DataLookup Lookup = new DataLookup();
        private readonly string[] _fields;

        private DecodeRecord(string[] fields)
        {
            _fields = fields;
            Source = "#" + Int(0);
            Votes = fields[1].Length == 0 ? 0 : Int(1);
            Alert = Int(3);
            Cq = fields[4];
            Callsign = fields[5];
            UnixTime = long.Parse(fields[6], NumberStyles.Integer, CultureInfo.InvariantCulture);
            Mode = ModeHelper.Name(Int(7));
            Band = HamMisc.BandName(Int(8));
            OriginalDxccId = Int(9);
            DxccId = OriginalDxccId;
            Continent = int.TryParse(fields[10], out int continentId) ? ContHelper.Code(continentId) : fields[10];
            State = DataLookup.StateCodeOf(Int(11));
            int session = Int(12);
            if (!Enum.IsDefined(typeof(SessionState), session) || session == (int)SessionState.TempCleared)
                throw new FormatException("Unknown session state " + session);
            Session = (SessionState)session;
            Grid = fields[13];
            Prefix = fields[14];
            CqZone = Int(15);
            ItuZone = Int(16);
            Snr = Int(17);
            Dt = double.Parse(fields[18], NumberStyles.Float, CultureInfo.InvariantCulture);
            Offset = Int(19);
            Frequency = fields[20];
            Distance = Int(21);
            Azimuth = Int(22);
            Message = fields[23];
        }

        public string Source { get; }
        public DateTime Time => DisplayUtc ? Epoch.AddSeconds(UnixTime) : Epoch.AddSeconds(UnixTime).ToLocalTime();
        public string Callsign { get; set; }
        public string Band { get; }
        public string Mode { get; }
        public int Snr { get; }
        public double Dt { get; }
        public int Offset { get; }
        public string Frequency { get; }
        public string Message { get; }
        public string Cq { get; }
        public int DxccId { get; set; }
        public string Dxcc => DxccHelper.Name(DxccId);
        public string Continent { get; }
        public string State { get; }
        public string StateName => Lookup.StateName(State);
        public string Grid { get; }
        public string Prefix { get; }
        public int CqZone { get; }
        public int ItuZone { get; }
        public int Distance { get; set; }
        public int Azimuth { get; set; }
        public SessionState Session { get; }
        public int Alert { get; }
        public int Votes { get; }

        /// <summary>
        /// Seconds since 1970-01-01 UTC.
        /// </summary>
        [Browsable(false)]
        public long UnixTime { get; }

        /// <summary>
        /// The DXCC id of the line, before any override.
        /// </summary>
        [Browsable(false)]
        public int OriginalDxccId { get; }

        /// <summary>
        /// True for a record of the test table (TestData/decodes.csv).
        /// </summary>
        [Browsable(false)]
        public bool IsTest { get; set; }

        /// <summary>
        /// The state a filter sees: TempCleared while tempClearTimeStamp is set and this record's
        /// time is at or before it, else Session.
        /// </summary>
        public SessionState SessionAt(long tempClearTimeStamp)
        {
            return tempClearTimeStamp > 0 && UnixTime <= tempClearTimeStamp ? SessionState.TempCleared : Session;
        }

        /// <summary>
        /// Reads one line; false, with no record, when it does not hold the 30 fields in their types.
        /// </summary>
        public static bool TryParse(string line, out DecodeRecord record)
        {
            record = null;
            List<string> fields = SplitLine(line);
            if (fields == null || fields.Count != FieldCount)
                return false;
            try
            {
                record = new DecodeRecord(fields.ToArray());
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
        }

        /// <summary>
        /// The line in the 30-field layout, with the callsign, distance and azimuth as they are now.
        /// </summary>
        public string ToCsv()
        {
            var fields = (string[])_fields.Clone();
            fields[5] = Callsign;
            fields[21] = Distance.ToString(CultureInfo.InvariantCulture);
            fields[22] = Azimuth.ToString(CultureInfo.InvariantCulture);
            return string.Join(",", fields.Select(f => "\"" + f.Replace("\"", "\"\"") + "\""));
        }

        private int Int(int index)
        {
            return int.Parse(_fields[index], NumberStyles.Integer, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Splits a line of double-quoted fields; null when a quote is left open or a field is not
        /// quoted.
        /// </summary>
        private static List<string> SplitLine(string line)
        {
            var fields = new List<string>();
            if (string.IsNullOrWhiteSpace(line))
                return null;
            line = line.Trim();
            int i = 0;
            while (i < line.Length)
            {
                if (line[i] != '"')
                    return null;
                var sb = new StringBuilder();
                i++;
                while (true)
                {
                    if (i >= line.Length)
                        return null;
                    if (line[i] == '"')
                    {
                        if (i + 1 < line.Length && line[i + 1] == '"')
                        {
                            sb.Append('"');
                            i += 2;
                            continue;
                        }
                        i++;
                        break;
                    }
                    sb.Append(line[i++]);
                }
                fields.Add(sb.ToString());
                if (i < line.Length)
                {
                    if (line[i] != ',')
                        return null;
                    i++;
                    if (i == line.Length)
                        return null;
                }
            }
            return fields;
        }
    }
}
