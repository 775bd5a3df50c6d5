/*
 * Checks each filter of the main window against the sample history. It covers the band, mode and
 * source combos, the mutually exclusive group-3 combos, session-state menus, temp clearing,
 * blocked and allowed calls, the last-spot view and the grid's context-menu filters. Each fact
 * opens a fresh App and changes a filter as a user would: committing a combo item, clicking a menu
 * item or right-clicking a cell. It then checks the shown rows, the combo selections, the "N of
 * 32" count in Status1 and the filter text in Status4. Group3 pairs each group-3 combo with the
 * text its items show for a record, so one loop covers all eight. The sample holds 32 records, and
 * test data adds 100 more under source #99.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DecodesHistory;
using GALNONIX.Common.MiscLibrary;
using Xunit;

namespace Tests.DecodesHistory
{
    /// <summary>
    /// Every filter of the main window.
    /// </summary>
    public class FilterTests
    {
        [Fact]
        public void BandModeAndSourceCombosFilterAndClear()
        {
            using (var app = new App())
            {
                int all = app.Rows.Length;
                // The three combos combine: every shown row must match all three values.
                app.Commit("cmbBandSelection", "20m");
                app.Commit("cmbModeSelection", "FT8");
                app.Commit("cmbSrcSelection", "#1");
                Assert.NotEmpty(app.Rows);
                Assert.All(app.Rows, r => Assert.Equal(new[] { "20m", "FT8", "#1" }, new[] { r.Band, r.Mode, r.Source }));
                // Status4 lists the filters in source, band, mode order, and Status1 gives the
                // shown count against the 32 sample records.
                Assert.Equal("Source #1, Band 20m, Mode FT8", app.Status.Status4);
                Assert.Equal(app.Rows.Length + " of 32", app.Status.Status1);
                // Clearing each combo restores every row and "No filter".
                app.ClearCombo("cmbBandSelection");
                app.ClearCombo("cmbModeSelection");
                app.ClearCombo("cmbSrcSelection");
                Assert.Equal(all, app.Rows.Length);
                Assert.Equal("No filter", app.Status.Status4);
            }
        }

        /// <summary>
        /// Each group-3 combo, the record property it filters and how an item reads as that value.
        /// </summary>
        private static readonly (string Combo, Func<DecodeRecord, string> Value)[] Group3 =
        {
            ("cmbCallsignSelection", r => r.Callsign),
            ("cmbDxccSelection", r => r.Dxcc),
            ("cmbPrefixSelection", r => r.Prefix),
            ("cmbCqZoneSelection", r => r.CqZone.ToString()),
            ("cmbContinentSelection", r => r.Continent),
            ("cmbStateSelection", r => r.State + " - " + r.StateName),
            ("cmbGridSelection", r => r.Grid),
            ("cmbCqSelection", r => r.Cq)
        };

        [Fact]
        public void Group3FiltersExcludeEachOther()
        {
            using (var app = new App())
            {
                // Test data is added first, and WaitDropDowns lets the combos refill before their
                // first items are read.
                app.Click("testDataToolStripMenuItem");
                app.WaitDropDowns();
                string previous = null;
                foreach ((string combo, Func<DecodeRecord, string> value) in Group3)
                {
                    // Each combo's first item is committed. The rows must then all read as that
                    // item through the paired Group3 function.
                    string item = app.Combo(combo).Items[0].ToString();
                    app.Commit(combo, item);
                    Assert.NotEmpty(app.Rows);
                    Assert.All(app.Rows, r => Assert.Equal(item, value(r)));
                    // Each commit must leave the previous group-3 combo unselected, so at most one
                    // group-3 filter is active at a time.
                    if (previous != null)
                        Assert.Equal(-1, app.Combo(previous).SelectedIndex);
                    previous = combo;
                }
                // Clearing only the last combo must leave no filter at all, which confirms the
                // earlier ones were already cleared.
                app.ClearCombo(previous);
                Assert.Equal("No filter", app.Status.Status4);
            }
        }

        [Fact]
        public void EveryComboGetsItsListOnEachLoad()
        {
            using (var app = new App())
            {
                var combos = new[] { "cmbSrcSelection", "cmbBandSelection", "cmbModeSelection" }.Concat(Group3.Select(g => g.Combo)).ToArray();
                // All eleven combos are filled after the first load.
                Assert.All(combos, c => Assert.NotEqual(0, app.Combo(c).Items.Count));
                int sources = app.Combo("cmbSrcSelection").Items.Count;
                // A band filter is committed before the reload to check that the selection
                // survives a refill.
                app.Commit("cmbBandSelection", "40m");
                app.Click("testDataToolStripMenuItem");
                app.WaitDropDowns();
                // The source list may refill later than the other combos, so the wait is for its
                // count to grow by one, the new "#99".
                App.WaitFor(() => app.Combo("cmbSrcSelection").Items.Count == sources + 1, "the test source");
                Assert.Contains("#99", app.Combo("cmbSrcSelection").Items.Cast<object>().Select(i => i.ToString()));
                // The committed 40m band stays selected after the refill.
                Assert.Equal("40m", app.Combo("cmbBandSelection").SelectedItem.ToString());
            }
        }

        [Fact]
        public void AFilterKeepsTheSelectedRecordOnlyWhileItShowsIt()
        {
            using (var app = new App())
            {
                DecodeRecord record = app.Rows.Last(r => r.Band == "20m");
                app.Grid.CurrentCell = app.Grid.Rows[Array.IndexOf(app.Rows, record)].Cells["Snr"];
                // A filter that still shows the current record keeps it as CurrentRow and its
                // callsign in Status2.
                app.Commit("cmbBandSelection", "20m");
                Assert.Same(record, app.Grid.CurrentRow.DataBoundItem);
                Assert.Equal(record.Callsign, app.Status.Status2);
                // A filter that hides it (40m) clears CurrentCell and Status2.
                app.Commit("cmbBandSelection", "40m");
                Assert.Null(app.Grid.CurrentCell);
                Assert.Empty(app.Status.Status2);
                // With no row selected, btnAddCallsignB4 only reports "Select a row first" and
                // adds nothing.
                app.Field<Button>("btnAddCallsignB4").PerformClick();
                Assert.Equal("Select a row first", app.Status.Status6);
                Assert.Empty(Config.Settings.WorkedB4Calls);
            }
        }

        [Fact]
        public void SessionFilteringShowsTheChosenStates()
        {
            using (var app = new App())
            {
                // undefinedOnly shows only Unjoined records and checks its menu item.
                app.Click("undefinedOnlyToolStripMenuItem");
                Assert.All(app.Rows, r => Assert.Equal(SessionState.Unjoined, r.Session));
                Assert.True(app.Field<ToolStripMenuItem>("undefinedOnlyToolStripMenuItem").Checked);
                // joinedAbortedReactivated shows Joined, Aborted and Rejoined records and unchecks
                // undefinedOnly, so these items act as one choice.
                app.Click("joinedAbortedReactivatedToolStripMenuItem");
                Assert.All(app.Rows, r => Assert.Contains(r.Session, new[] { SessionState.Joined, SessionState.Aborted, SessionState.Rejoined }));
                Assert.False(app.Field<ToolStripMenuItem>("undefinedOnlyToolStripMenuItem").Checked);
                // showHiddenStates shows all 32 sample records.
                app.Click("showHiddenStatesToolStripMenuItem");
                Assert.Equal(32, app.Rows.Length);
                Assert.True(app.Field<ToolStripMenuItem>("showHiddenStatesToolStripMenuItem").Checked);

                app.Click("testDataToolStripMenuItem");
                app.WaitDropDowns();
                // With test data loaded, currentSessions shows only the #99 rows.
                app.Click("currentSessionsToolStripMenuItem");
                Assert.NotEmpty(app.Rows);
                Assert.All(app.Rows, r => Assert.Equal("#99", r.Source));
                Assert.True(app.Field<ToolStripMenuItem>("currentSessionsToolStripMenuItem").Checked);
                // currentPlusInactive shows both sets: 32 + 100 = 132.
                app.Click("currentPlusInactiveSessionsToolStripMenuItem");
                Assert.Equal(32 + 100, app.Rows.Length);
            }
        }

        [Fact]
        public void TempClearedHidesWhatCameBeforeAndResetShowsItAgain()
        {
            using (var app = new App())
            {
                int shown = app.Rows.Length;
                // Temp clearing hides every row shown so far, and resetting it brings back the
                // same count.
                app.Click("tempClearedToolStripMenuItem");
                Assert.Empty(app.Rows);
                app.Click("resetTempClearedFilterToolStripMenuItem");
                Assert.Equal(shown, app.Rows.Length);
            }
        }

        [Fact]
        public void ARecordIsTempClearedExactlyUpToTheStamp()
        {
            // For the sample's first record, SessionAt gives TempCleared at the record's own
            // UnixTime. It gives the plain Session one second earlier and at time 0.
            Assert.True(DecodeRecord.TryParse(System.IO.File.ReadLines(App.SampleFile).First(), out DecodeRecord record));
            Assert.Equal(SessionState.TempCleared, record.SessionAt(record.UnixTime));
            Assert.Equal(record.Session, record.SessionAt(record.UnixTime - 1));
            Assert.Equal(record.Session, record.SessionAt(0));
        }

        /// <summary>
        /// Both routes must undo a band combo, a group-3 combo and a session filter together. The
        /// loop applies the same three filters before each route.
        /// </summary>
        [Fact]
        public void ResetFiltersAndStatusPane4ClearEveryFilterAndCombo()
        {
            using (var app = new App())
            {
                int shown = app.Rows.Length;
                foreach (Action<App> reset in new Action<App>[]
                {
                    a => a.Click("resetFiltersToolStripMenuItem"),
                    a => Ui.Field<ToolStripStatusLabel>(a.Status, "labelStatus4").PerformClick()
                })
                {
                    app.Commit("cmbBandSelection", "20m");
                    app.Commit("cmbCallsignSelection", "K1ABC");
                    app.Click("undefinedOnlyToolStripMenuItem");
                    reset(app);
                    Assert.Equal(shown, app.Rows.Length);
                    Assert.Equal("No filter", app.Status.Status4);
                    Assert.Equal(-1, app.Combo("cmbBandSelection").SelectedIndex);
                    Assert.Equal(-1, app.Combo("cmbCallsignSelection").SelectedIndex);
                }
            }
        }

        [Fact]
        public void EachCellGetsItsContextMenuWithTheCellInItsTag()
        {
            using (var app = new App())
            {
                // Each column is mapped to the menu its cells open: the callsign menu, the
                // callback menu for the listed value columns, or the general menu for Snr and
                // Message.
                var expected = new Dictionary<string, string>
                {
                    { "Callsign", "callsignContextMenuStrip" }, { "Source", "dgvCallbackContextMenuStrip" }, { "Band", "dgvCallbackContextMenuStrip" },
                    { "Dxcc", "dgvCallbackContextMenuStrip" }, { "DxccId", "dgvCallbackContextMenuStrip" }, { "Continent", "dgvCallbackContextMenuStrip" },
                    { "State", "dgvCallbackContextMenuStrip" }, { "StateName", "dgvCallbackContextMenuStrip" }, { "Snr", "dgvContextMenuStrip" },
                    { "Message", "dgvContextMenuStrip" }
                };
                foreach (KeyValuePair<string, string> cell in expected)
                {
                    // Right-clicking row 2 of each column must open the mapped menu. The first
                    // item's Tag must hold a CellLocation with that row, the column's index and
                    // its name.
                    ContextMenuStrip menu = app.RightClick(cell.Key, 2);
                    Assert.Same(app.Field<ContextMenuStrip>(cell.Value), menu);
                    var location = (CellLocation)menu.Items[0].Tag;
                    Assert.Equal(new object[] { 2, app.Grid.Columns[cell.Key].Index, cell.Key }, new object[] { location.RowIndex, location.ColumnIndex, location.Name });
                }
                // Row -1 is the column header, and it opens the header menu.
                Assert.Same(app.Field<ContextMenuStrip>("dgvColumnHeaderContextMenuStrip"), app.RightClick("Band", -1));
            }
        }

        [Fact]
        public void ContextMenuFiltersSetAndClearTheirColumnsFilter()
        {
            using (var app = new App())
            {
                int all = app.Rows.Length;
                // Filtering by a State value selects "HI - Hawaii" in the state combo, the same
                // text that Group3 builds from State and StateName.
                app.RightClick("State", app.RowOf(r => r.State == "HI"));
                app.Click("filterSelectedValueToolStripMenuItem");
                Assert.All(app.Rows, r => Assert.Equal("HI", r.State));
                Assert.Equal("HI - Hawaii", app.Combo("cmbStateSelection").SelectedItem.ToString());
                // Row 0 now shows a Hawaii record (DXCC id 110). Its Dxcc filter moves to the DXCC
                // combo and clears the state combo, since both are group 3.
                app.RightClick("Dxcc", 0);
                app.Click("filterSelectedValueToolStripMenuItem");
                Assert.All(app.Rows, r => Assert.Equal(110, r.DxccId));
                Assert.Equal("Hawaii", app.Combo("cmbDxccSelection").SelectedItem.ToString());
                Assert.Equal(-1, app.Combo("cmbStateSelection").SelectedIndex);
                // clearColumnFilter on the Dxcc column restores every row.
                app.RightClick("Dxcc", 0);
                app.Click("clearColumnFilterToolStripMenuItem");
                Assert.Equal(all, app.Rows.Length);

                // Band has its own filterSelectedBand item, and its filter is cleared from the
                // header menu.
                app.RightClick("Band", app.RowOf(r => r.Band == "10m"));
                app.Click("filterSelectedBandToolStripMenuItem");
                Assert.All(app.Rows, r => Assert.Equal("10m", r.Band));
                Assert.Equal("10m", app.Combo("cmbBandSelection").SelectedItem.ToString());
                app.RightClick("Band", -1);
                app.Click("clearFilterToolStripMenuItem");
                Assert.Equal(all, app.Rows.Length);

                // Source values filter through the same filterSelectedValue item.
                app.RightClick("Source", app.RowOf(r => r.Source == "#2"));
                app.Click("filterSelectedValueToolStripMenuItem");
                Assert.All(app.Rows, r => Assert.Equal("#2", r.Source));

                // Committing #1 replaces the #2 filter, and both menu clears must then restore
                // every row.
                app.Commit("cmbSrcSelection", "#1");
                app.RightClick("Source", 0);
                app.Click("clearColumnFilterToolStripMenuItem");
                app.Commit("cmbBandSelection", "20m");
                app.RightClick("Band", -1);
                app.Click("clearFilterToolStripMenuItem");
                Assert.Equal(all, app.Rows.Length);
                // Clearing through the menus only drops the selection: #1 and 20m stay in their
                // combos' lists.
                Assert.Contains("#1", app.Combo("cmbSrcSelection").Items.Cast<object>().Select(i => i.ToString()));
                Assert.Contains("20m", app.Combo("cmbBandSelection").Items.Cast<object>().Select(i => i.ToString()));
            }
        }

        [Fact]
        public void FilterSelectedValueOnAValueNoComboHoldsChangesNothing()
        {
            using (var app = new App())
            {
                int all = app.Rows.Length;
                // Emptying the DXCC list leaves no item for the value to select.
                // filterSelectedValue then changes no rows, and Status4 stays "No filter".
                app.Combo("cmbDxccSelection").Items.Clear();
                app.RightClick("Dxcc", 0);
                app.Click("filterSelectedValueToolStripMenuItem");
                Assert.Equal(all, app.Rows.Length);
                Assert.Equal("No filter", app.Status.Status4);
            }
        }

        [Fact]
        public void BlockedCallsignsAreHiddenUnlessAllowed()
        {
            using (var app = new App())
            {
                int all = app.Rows.Length;
                int row = app.RowOf(r => r.Callsign == "G4ABC");
                // Blocking G4ABC from its callsign menu hides its rows and adds it to
                // BlockedCalls.
                app.RightClick("Callsign", row);
                app.Click("addCallsignToBlockedListToolStripMenuItem");
                Assert.DoesNotContain(app.Rows, r => r.Callsign == "G4ABC");
                Assert.Contains("G4ABC", Config.Settings.BlockedCalls);

                // K1ABC is allowed first and then blocked directly in Config. After a filter reset
                // its rows still show, so the allowed list overrides the blocked list.
                app.RightClick("Callsign", app.RowOf(r => r.Callsign == "K1ABC"));
                app.Click("addCallsignToAllowedListToolStripMenuItem");
                Config.Settings.BlockedCalls.Add("K1ABC");
                app.Click("resetFiltersToolStripMenuItem");
                Assert.Contains(app.Rows, r => r.Callsign == "K1ABC");

                // Allowing G4ABC as well brings back every row.
                Config.Settings.AllowedCalls.Add("G4ABC");
                app.Click("resetFiltersToolStripMenuItem");
                Assert.Equal(all, app.Rows.Length);
            }
        }

        [Fact]
        public void ShowLastCallingSpotsKeepsTheNewestRecordOfEachCallsign()
        {
            using (var app = new App())
            {
                // The last-spot view leaves exactly one row per callsign.
                app.Click("showLastCallingSpotsToolStripMenuItem");
                DecodeRecord[] rows = app.Rows;
                Assert.Equal(rows.Select(r => r.Callsign).Distinct().Count(), rows.Length);
                // With hidden states shown, each remaining row must carry the newest UnixTime
                // found for its callsign in the sample file.
                app.Click("showHiddenStatesToolStripMenuItem");
                foreach (DecodeRecord r in app.Rows)
                    Assert.Equal(System.IO.File.ReadLines(App.SampleFile).Select(l => { DecodeRecord.TryParse(l, out DecodeRecord x); return x; })
                        .Where(x => x.Callsign == r.Callsign).Max(x => x.UnixTime), r.UnixTime);
            }
        }
    }
}
