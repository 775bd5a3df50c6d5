/*
 * Holds the decode records in a single list and defines the filter objects that the main window
 * builds from its drop-downs. Filter.Matches joins every criterion with AND. An empty name, an
 * empty text or a zero skips that criterion, and any record whose session state, adjusted by the
 * temp-clear time stamp, is in HiddenStates is rejected. The small filter classes pair an id or
 * code with a display name. Their ToString is the text the combo boxes show and the text the
 * window matches when it selects an item again.
 */
using System.Collections.Generic;

namespace DecodesHistory
{
    /// <summary>
    /// The in-memory store of decodes, and the filter types of the main window.
    /// </summary>
    public class DecodesDB
    {
        private static readonly NLog.Logger _NLogger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Every record, those of the test table included (IsTest).
        /// </summary>
        public List<DecodeRecord> Records { get; } = new List<DecodeRecord>();

        /// <summary>
        /// Id is the instance number parsed from a name such as "#3" and is used only to sort the
        /// combo. Matching compares Name.
        /// </summary>
        public class SourceFilter
        {
            public int Id { get; set; }
            public string Name { get; set; } = string.Empty;
            public override string ToString() => Name;
        }

        public class ModeFilter
        {
            public string Name { get; set; } = string.Empty;
            public override string ToString() => Name;
        }

        public class BandFilter
        {
            public string Name { get; set; } = string.Empty;
            public override string ToString() => Name;
        }

        /// <summary>
        /// Matching compares the record's DxccId with Id, but Name decides whether the filter is
        /// active, so an Id with an empty Name filters nothing.
        /// </summary>
        public class DxccFilter
        {
            public int Id { get; set; }
            public string Name { get; set; } = string.Empty;
            public override string ToString() => Name;
        }

        /// <summary>
        /// ToString gives text such as "NY - New York", which is what the state combo is reselected
        /// by.
        /// </summary>
        public class StateFilter
        {
            public string Code { get; set; } = string.Empty;
            public string Name { get; set; } = string.Empty;
            public override string ToString() => Code + " - " + Name;
        }

        /// <summary>
        /// What the grid shows. An empty name, an empty text or a zone of 0 filters nothing.
        /// </summary>
        public class Filter
        {
            public SourceFilter Source { get; set; } = new SourceFilter();
            public BandFilter Band { get; set; } = new BandFilter();
            public ModeFilter Mode { get; set; } = new ModeFilter();
            public string Callsign { get; set; } = string.Empty;
            public DxccFilter Dxcc { get; set; } = new DxccFilter();
            public StateFilter State { get; set; } = new StateFilter();
            public int CqZone { get; set; }
            public string Continent { get; set; } = string.Empty;
            public string Grid { get; set; } = string.Empty;
            public string Prefix { get; set; } = string.Empty;
            public string Cq { get; set; } = string.Empty;
            /// <summary>
            /// By default Hidden and TempCleared records are left out. An empty set lets every
            /// state through.
            /// </summary>
            public HashSet<SessionState> HiddenStates { get; } = new HashSet<SessionState> { SessionState.Hidden, SessionState.TempCleared };
            /// <summary>
            /// Not tested in Matches: the main window applies the time cut-off itself when this is
            /// true.
            /// </summary>
            public bool CurrentOnly { get; set; }
            /// <summary>
            /// Unix seconds, where 0 means no temp clear. Records at or before this time count as
            /// TempCleared in both filtering and painting.
            /// </summary>
            public long TempClearTimeStamp { get; set; }

            /// <summary>
            /// Empties the group-3 filters (callsign, DXCC, state, CQ zone, continent, grid, prefix,
            /// CQ word); caller names who asked, for the log.
            /// </summary>
            public void ClearGroup3(bool log, string caller)
            {
                // Source, Band, Mode, HiddenStates, CurrentOnly and TempClearTimeStamp are left as
                // they are.
                Callsign = string.Empty;
                Dxcc = new DxccFilter();
                State = new StateFilter();
                CqZone = 0;
                Continent = string.Empty;
                Grid = string.Empty;
                Prefix = string.Empty;
                Cq = string.Empty;
                if (log)
                    _NLogger.Info("Group 3 filters cleared by " + caller);
            }

            /// <summary>
            /// Whether a record passes the source, band, mode, group-3 and session-state filters.
            /// </summary>
            public bool Matches(DecodeRecord r)
            {
                // All string comparisons are exact and case-sensitive. For example, with only
                // Callsign set to K1ABC, a record passes when its callsign is exactly K1ABC and
                // its adjusted session state is not hidden.
                return (Source.Name.Length == 0 || r.Source == Source.Name)
                    && (Band.Name.Length == 0 || r.Band == Band.Name)
                    && (Mode.Name.Length == 0 || r.Mode == Mode.Name)
                    && (Callsign.Length == 0 || r.Callsign == Callsign)
                    && (Dxcc.Name.Length == 0 || r.DxccId == Dxcc.Id)
                    && (State.Code.Length == 0 || r.State == State.Code)
                    && (CqZone == 0 || r.CqZone == CqZone)
                    && (Continent.Length == 0 || r.Continent == Continent)
                    && (Grid.Length == 0 || r.Grid == Grid)
                    && (Prefix.Length == 0 || r.Prefix == Prefix)
                    && (Cq.Length == 0 || r.Cq == Cq)
                    && !HiddenStates.Contains(r.SessionAt(TempClearTimeStamp));
            }

            /// <summary>
            /// The filter in words, "No filter" when nothing is filtered.
            /// </summary>
            public override string ToString()
            {
                var parts = new List<string>();
                // Skips null or empty values. This is how a CQ zone of 0 is left out: it is passed
                // in as null.
                void Add(string what, string value)
                {
                    if (!string.IsNullOrEmpty(value))
                        parts.Add(what + " " + value);
                }
                Add("Source", Source.Name);
                Add("Band", Band.Name);
                Add("Mode", Mode.Name);
                Add("Callsign", Callsign);
                Add("DXCC", Dxcc.Name);
                Add("State", State.Code);
                Add("CQ zone", CqZone == 0 ? null : CqZone.ToString());
                Add("Continent", Continent);
                Add("Grid", Grid);
                Add("Prefix", Prefix);
                Add("CQ", Cq);
                // CurrentOnly and the temp clear appear without values, so "No filter" is returned
                // only when neither is set.
                if (CurrentOnly)
                    parts.Add("current sessions");
                if (TempClearTimeStamp > 0)
                    parts.Add("temp cleared");
                // For example, Callsign K1ABC with CurrentOnly on gives "Callsign K1ABC, current
                // sessions".
                return parts.Count == 0 ? "No filter" : string.Join(", ", parts);
            }
        }
    }
}
