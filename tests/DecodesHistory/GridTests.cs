/*
 * Exercises the history window's grid through the App harness. Each test builds a fresh App in a
 * using block, clicks menu items by field name with Click or RightClick, and raises grid events
 * through Ui.Call. It then checks columns, status panes, Config.Settings or the clipboard. Tests
 * about persistence quit the first window and open a second App with keepConfig: true, so the
 * second run reads the configuration the first one saved. Recorder collects what the window's
 * message hub publishes. Painted fakes a single cell paint and returns the style the window's
 * painting handler leaves.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DecodesHistory;
using GALNONIX.Common.MessageHub;
using Xunit;

namespace Tests.DecodesHistory
{
    /// <summary>
    /// The grid, its columns, the display options and the colours.
    /// </summary>
    public class GridTests
    {
        /// <summary>
        /// Keeps every message of type T delivered to it, in arrival order; a test subscribes it to
        /// the hub, acts, then inspects Messages.
        /// </summary>
        private sealed class Recorder<T> : ISubscriber<T> where T : class
        {
            public readonly List<T> Messages = new List<T>();
            public void OnMessage(T message) => Messages.Add(message);
        }

        /// <summary>
        /// Lets the grid paint one cell and returns the style the window's CellPainting left.
        /// </summary>
        private static DataGridViewCellStyle Painted(App app, string column, int row)
        {
            // The copy constructor gives a separate style seeded from the grid default, so the
            // handler's changes show up here without altering the grid's own DefaultCellStyle;
            // this same object goes into the event args and is returned.
            var style = new DataGridViewCellStyle(app.Grid.DefaultCellStyle);
            // The bitmap only supplies a real Graphics for the event args; nothing drawn on it is
            // ever inspected.
            using (var bitmap = new Bitmap(200, 30))
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                // Bounds and clip both cover the whole bitmap, and the value and formatted value
                // are null and empty, so only the row and column indices can steer the handler's
                // choice of colours.
                var e = new DataGridViewCellPaintingEventArgs(app.Grid, graphics, new Rectangle(0, 0, 200, 30), new Rectangle(0, 0, 200, 30),
                    row, app.Grid.Columns[column].Index, DataGridViewElementStates.Visible, null, null, string.Empty, style,
                    new DataGridViewAdvancedBorderStyle(), DataGridViewPaintParts.All);
                Ui.Call(app.Grid, "OnCellPainting", e);
            }
            // The bitmap and graphics are disposed by now, but the style object stays usable for
            // the caller's colour checks.
            return style;
        }

        [Fact]
        public void ACallsignClickPublishesTheCallsignWhenTheCallbackIsOn()
        {
            using (var app = new App())
            {
                var recorder = new Recorder<CallsignSelectedMessage>();
                app.Field<MessageHub>("_messageHub").Subscribe(recorder);
                // An external port is set before any click, so the only difference between the
                // first and last callsign clicks is the callback menu item.
                Config.Settings.User.ExternalPort = 9;
                int callsign = app.Grid.Columns["Callsign"].Index;
                Ui.Call(app.Grid, "OnCellClick", new DataGridViewCellEventArgs(callsign, 3));
                Assert.Empty(recorder.Messages);
                app.Click("enableCallsignCallbackToolStripMenuItem");
                // A click on another column of the same row must publish nothing; Single below
                // fails if it did, or if the callsign click published twice.
                Ui.Call(app.Grid, "OnCellClick", new DataGridViewCellEventArgs(app.Grid.Columns["Band"].Index, 3));
                Ui.Call(app.Grid, "OnCellClick", new DataGridViewCellEventArgs(callsign, 3));
                Assert.Equal(app.Rows[3].Callsign, recorder.Messages.Single().GetCallsign());
            }
        }

        [Fact]
        public void SelectingARowShowsItsCallsignInPane2()
        {
            using (var app = new App())
            {
                // The current cell is on Snr, not Callsign, so pane 2 must follow the selected row
                // whatever column is clicked.
                app.Grid.CurrentCell = app.Grid.Rows[4].Cells["Snr"];
                Assert.Equal(app.Rows[4].Callsign, app.Status.Status2);
            }
        }

        /// <summary>
        /// Names the columns in on-screen order, sorted by DisplayIndex, which can differ from
        /// their order in the Columns collection.
        /// </summary>
        private static string[] Order(App app) =>
            app.Grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.Name).ToArray();

        [Fact]
        public void TheLayoutIsSavedOnlyWithAutoCommitAndComesBackAtTheNextStart()
        {
            string[] order, defaults;
            using (var app = new App())
            {
                defaults = Order(app);
                app.Grid.Columns["Snr"].Width = 123;
                // This first run changes a width with auto commit still off, then quits.
                app.Click("quitProgramToolStripMenuItem");
            }
            using (var again = new App(keepConfig: true))
            {
                // Without auto commit, the first run's width change must not survive the restart.
                Assert.NotEqual(123, again.Grid.Columns["Snr"].Width);
                again.Click("autoCommitColumnChangesToolStripMenuItem");
                again.Grid.Columns["Snr"].Width = 123;
                // Moving Message to display index 1 shifts the columns between; the order is
                // captured only after all three changes.
                again.Grid.Columns["Message"].DisplayIndex = 1;
                again.Grid.Columns["Dt"].Visible = false;
                order = Order(again);
                again.Click("quitProgramToolStripMenuItem");
            }
            using (var third = new App(keepConfig: true))
            {
                Assert.Equal(123, third.Grid.Columns["Snr"].Width);
                Assert.Equal(order, Order(third));
                // Makes sure the changes really altered the order, so the equality check above is
                // not passing on an untouched layout.
                Assert.NotEqual(defaults, order);
                Assert.False(third.Grid.Columns["Dt"].Visible);
                // The auto commit check itself is also restored at start.
                Assert.True(third.Field<ToolStripMenuItem>("autoCommitColumnChangesToolStripMenuItem").Checked);
            }
        }

        [Fact]
        public void ASavedOrderThatPutsAColumnFirstComesBack()
        {
            using (var app = new App())
            {
                app.Click("autoCommitColumnChangesToolStripMenuItem");
                app.Click("quitProgramToolStripMenuItem");
            }
            // Sorting on Name != "Grid" puts false before true, so the Grid column goes first and
            // the rest keep their saved order; the loop then renumbers 0..n-1. If Grid was saved
            // at 5, it becomes 0, and the columns saved at 0..4 become 1..5.
            List<ColumnLayout> saved = Config.Settings.Columns.OrderBy(c => c.Name != "Grid").ThenBy(c => c.DisplayIndex).ToList();
            for (int place = 0; place < saved.Count; place++)
                saved[place].DisplayIndex = place;
            // Written straight to the config file, so the next App starts from this edited layout
            // rather than one the window saved.
            Config.WriteConfig();
            // The restored display order must match the edited list name for name, with Grid
            // first.
            using (var again = new App(keepConfig: true))
                Assert.Equal(saved.Select(c => c.Name), Order(again));
        }

        [Fact]
        public void FitColumnsFitsEveryColumnAndSavesTheLayout()
        {
            using (var app = new App())
            {
                // Message is shrunk to 5 pixels so the fit button has something to widen.
                app.Grid.Columns["Message"].Width = 5;
                app.Field<Button>("btnFitColumns").PerformClick();
                Assert.True(app.Grid.Columns["Message"].Width > 20);
                // Every column, not just the shrunken one, ends up at least 20 pixels wide.
                Assert.All(app.Grid.Columns.Cast<DataGridViewColumn>(), c => Assert.True(c.Width >= 20));
                // Auto commit is never turned on here, so the fit button writes the new width to
                // Config.Settings.Columns by itself.
                Assert.Equal(app.Grid.Columns["Message"].Width, Config.Settings.Columns.Single(c => c.Name == "Message").Width);
            }
        }

        [Fact]
        public void TheColumnsWindowShowsAndHidesColumns()
        {
            using (var app = new App())
            {
                app.Click("columnsToolStripMenuItem");
                // Single fails if the menu item opened no columns window or more than one.
                ColumnsForm window = Application.OpenForms.OfType<ColumnsForm>().Single();
                CheckedListBox list = Ui.Field<CheckedListBox>(window, "_list");
                Assert.Equal(app.Grid.Columns.Count, list.Items.Count);
                // Every entry starts checked, matching every column being visible by default.
                Assert.Equal(list.Items.Count, list.CheckedItems.Count);
                // Unchecking Votes hides the column at once, while the window is still open.
                list.SetItemChecked(list.Items.IndexOf("Votes"), false);
                Assert.False(app.Grid.Columns["Votes"].Visible);
                // Closed so the window does not linger in Application.OpenForms.
                window.Close();
            }
        }

        [Fact]
        public void ColumnVisibilityItemsShowHideAndDeleteColumns()
        {
            using (var app = new App())
            {
                app.Click("hideAllColumnsToolStripMenuItem");
                Assert.All(app.Grid.Columns.Cast<DataGridViewColumn>(), c => Assert.False(c.Visible));
                app.Click("showAllColumnsToolStripMenuItem");
                Assert.All(app.Grid.Columns.Cast<DataGridViewColumn>(), c => Assert.True(c.Visible));
                app.Click("showEssentialColumnsToolStripMenuItem");
                // The essential set is exactly these nine columns; names are sorted so display
                // order does not matter.
                Assert.Equal(new[] { "Band", "Callsign", "Dxcc", "Grid", "Message", "Mode", "Snr", "Source", "Time" },
                    app.Grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name).OrderBy(n => n));
                app.Grid.Columns["Message"].Width = 5;
                app.Click("autoAdjustColumnWidthsToolStripMenuItem");
                Assert.True(app.Grid.Columns["Message"].Width > 5);
                // With only the essential nine visible, deleting hidden columns leaves nine in the
                // grid.
                app.Click("deleteHiddenToolStripMenuItem");
                Assert.Equal(9, app.Grid.Columns.Count);
                app.Click("downloadHistoryToolStripMenuItem");
                // Reloading the history brings back the full column set; the count is waited for
                // rather than checked at once.
                App.WaitFor(() => app.Grid.Columns.Count > 9, "the columns to come back");
            }
        }

        [Fact]
        public void ClearCallsignsNeedsACallsignCell()
        {
            using (var app = new App())
            {
                // With an Snr cell current, the clear item refuses, reports in pane 6 and leaves
                // every callsign in place.
                app.Grid.CurrentCell = app.Grid.Rows[0].Cells["Snr"];
                app.Click("ClearCallsignsInSelectedColumnToolStripMenuItem");
                Assert.Equal("Select a Callsign cell first", app.Status.Status6);
                Assert.All(app.Rows, r => Assert.NotEmpty(r.Callsign));
                app.Grid.CurrentCell = app.Grid.Rows[0].Cells["Callsign"];
                app.Click("ClearCallsignsInSelectedColumnToolStripMenuItem");
                // With a Callsign cell current, every row's callsign is cleared, not just the
                // selected row's.
                Assert.All(app.Rows, r => Assert.Empty(r.Callsign));
            }
        }

        [Fact]
        public void MoveColumnToDefaultPutsItBackInPropertyOrder()
        {
            using (var app = new App())
            {
                // Band is moved away to display index 10; row -1 in RightClick is the header row
                // in DataGridView's indexing.
                app.Grid.Columns["Band"].DisplayIndex = 10;
                app.RightClick("Band", -1);
                app.Click("moveColumnToDefaultPositionToolStripMenuItem");
                Assert.Equal(3, app.Grid.Columns["Band"].DisplayIndex);
            }
        }

        [Fact]
        public void ViewChecksApplyAndComeBackAtTheNextStart()
        {
            using (var app = new App())
            {
                // Defaults: minute-precision times, local time kind and inactive balloon tooltips.
                Assert.Equal("yyyy-MM-dd HH:mm", app.Grid.Columns["Time"].DefaultCellStyle.Format);
                Assert.Equal(DateTimeKind.Local, app.Rows[0].Time.Kind);
                Assert.False(app.Field<ToolTip>("ttpKey").Active);
                // Each of the five view items is toggled once from its default.
                foreach (string item in new[] { "displayAsUtcTimeToolStripMenuItem", "displaySecondsColumnsToolStripMenuItem",
                    "displayAsAlignedColumnsToolStripMenuItem", "enableBalloonTooltipsToolStripMenuItem", "enableCircleOutSpotsToolStripMenuItem" })
                    app.Click(item);
                Assert.Equal(DateTimeKind.Utc, app.Rows[0].Time.Kind);
                Assert.Equal("yyyy-MM-dd HH:mm:ss", app.Grid.Columns["Time"].DefaultCellStyle.Format);
                // Aligned columns put Snr on the right and Callsign on the left.
                Assert.Equal(DataGridViewContentAlignment.MiddleRight, app.Grid.Columns["Snr"].DefaultCellStyle.Alignment);
                Assert.Equal(DataGridViewContentAlignment.MiddleLeft, app.Grid.Columns["Callsign"].DefaultCellStyle.Alignment);
                Assert.True(app.Field<ToolTip>("ttpKey").Active);
                // Once tooltips are active, the distance button has tooltip text.
                Assert.NotEmpty(app.Field<ToolTip>("ttpKey").GetToolTip(app.Field<Button>("btnCalcDistances")));
                app.Click("quitProgramToolStripMenuItem");
            }
            using (var again = new App(keepConfig: true))
            {
                Assert.Equal(DateTimeKind.Utc, again.Rows[0].Time.Kind);
                Assert.Equal("yyyy-MM-dd HH:mm:ss", again.Grid.Columns["Time"].DefaultCellStyle.Format);
                Assert.Equal(DataGridViewContentAlignment.MiddleRight, again.Grid.Columns["Snr"].DefaultCellStyle.Alignment);
                Assert.True(again.Field<ToolTip>("ttpKey").Active);
                Assert.True(again.Field<ToolStripMenuItem>("enableCircleOutSpotsToolStripMenuItem").Checked);
                // After a restart, toggling aligned columns off returns Snr to centred, so the
                // saved check came back and still flips.
                again.Click("displayAsAlignedColumnsToolStripMenuItem");
                Assert.Equal(DataGridViewContentAlignment.MiddleCenter, again.Grid.Columns["Snr"].DefaultCellStyle.Alignment);
            }
        }

        [Fact]
        public void EachSwlModeColoursItsRows()
        {
            using (var app = new App())
            {
                // Aborted sessions are painted red, so a red back or fore colour in a painted
                // style means session colouring was applied to that cell.
                Ui.Call(app.Form, "SetSessionColour", SessionState.Aborted, Color.Red);
                int aborted = app.RowOf(r => r.Session == SessionState.Aborted);
                int joined = app.RowOf(r => r.Session == SessionState.Joined);
                // Another aborted row whose callsign differs from the selected aborted row.
                int other = app.RowOf(r => r.Session == SessionState.Aborted && r.Callsign != app.Rows[aborted].Callsign);
                // The selected row is an aborted one, so modes that treat the selected callsign
                // apart from others can be told apart.
                app.Grid.CurrentCell = app.Grid.Rows[aborted].Cells["Snr"];
                // Each mode gives the expected colours for the selected row's Callsign back, Snr
                // back, Snr fore and the other row's Snr back. Only equality with red is tested,
                // so null and Color.Empty both mean "not red".
                var expected = new Dictionary<string, (Color? callsignBack, Color? snrBack, Color? snrFore, Color? otherBack)>
                {
                    { "standardToolStripMenuItem", (Color.Red, null, null, Color.Empty) },
                    { "visibleOtherColoursToolStripMenuItem", (Color.Red, Color.Red, null, Color.Red) },
                    { "invertedVisibleOtherColoursToolStripMenuItem", (null, null, Color.Red, null) },
                    { "hiddenOtherColoursToolStripMenuItem", (Color.Red, Color.Red, null, null) },
                    { "invertedHiddenOtherColoursToolStripMenuItem", (null, null, Color.Red, null) }
                };
                foreach (var mode in expected)
                {
                    app.Click(mode.Key);
                    // The five items act as one group: after a click, only that item is checked.
                    Assert.Equal(new[] { mode.Key }, new[] { "standardToolStripMenuItem", "visibleOtherColoursToolStripMenuItem", "invertedVisibleOtherColoursToolStripMenuItem",
                        "hiddenOtherColoursToolStripMenuItem", "invertedHiddenOtherColoursToolStripMenuItem" }.Where(i => app.Field<ToolStripMenuItem>(i).Checked));
                    Assert.Equal(mode.Value.callsignBack == Color.Red, Painted(app, "Callsign", aborted).BackColor == Color.Red);
                    Assert.Equal(mode.Value.snrBack == Color.Red, Painted(app, "Snr", aborted).BackColor == Color.Red);
                    Assert.Equal(mode.Value.snrFore == Color.Red, Painted(app, "Snr", aborted).ForeColor == Color.Red);
                    Assert.Equal(mode.Value.otherBack == Color.Red, Painted(app, "Snr", other).BackColor == Color.Red);
                    // Joined rows are never painted red, in any mode.
                    Assert.NotEqual(Color.Red, Painted(app, "Callsign", joined).BackColor);
                    Assert.NotEqual(Color.Red, Painted(app, "Callsign", joined).ForeColor);
                }
                // The last mode clicked is saved, along with the aborted colour by its name.
                Assert.Equal(SwlMode.InvertedHiddenOther, Config.Settings.SwlMode);
                Assert.Equal("Red", Config.Settings.AbortedColour);
            }
        }

        [Fact]
        public void StatusBarItemHidesAndShowsTheStatusBar()
        {
            using (var app = new App())
            {
                app.Click("statusBarToolStripMenuItem");
                Assert.False(app.Status.Visible);
                // The hidden status bar is saved as an unchecked StatusBar setting; true is only
                // the fallback if none is stored.
                Assert.False(Config.GetCheck("StatusBar", true));
                app.Click("statusBarToolStripMenuItem");
                Assert.True(app.Status.Visible);
            }
        }

        [Fact]
        public void CopyItemsPutCellsAndRowsOnTheClipboard()
        {
            using (var app = new App())
            {
                // RightClick picks the cell the copy item then works on.
                app.RightClick("Snr", 2);
                app.Click("copySelectedCellToolStripMenuItem");
                Assert.Equal(app.Rows[2].Snr.ToString(), Clipboard.GetText());
                app.RightClick("Band", 1);
                // The second copy-cell item, on another menu, copies the cell value the same way.
                app.Click("copySelectedCellToolStripMenuItem1");
                Assert.Equal(app.Rows[1].Band, Clipboard.GetText());
                app.Click("showEssentialColumnsToolStripMenuItem");
                app.RightClick("Message", 0);
                app.Click("copyWholeRowToolStripMenuItem");
                // With only the essential nine columns visible, the copied row has nine
                // tab-separated fields.
                Assert.Equal(9, Clipboard.GetText().Split('\t').Length);
                // Tabs on both sides show the callsign is neither the first nor the last copied
                // field.
                Assert.Contains("\t" + app.Rows[0].Callsign + "\t", Clipboard.GetText());
            }
        }
    }
}
