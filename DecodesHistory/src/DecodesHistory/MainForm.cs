/*
 * Runs the main window. It reads decode history and an optional test table off the UI thread,
 * keeps the records in the DecodesDB store, and shows those that pass the current filter through a
 * BindingList bound to the grid. Combo boxes, menus and context menus change the filter or the
 * shared Config settings, and most such changes end in ApplyFilter, which rebuilds the shown list.
 * A message hub carries settings changes, status texts, clock ticks and captured decode lines back
 * to the window, and every handler moves its work onto the UI thread first. Column layout, session
 * colours and menu checks are kept in Config and restored as the grid's columns are added.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GALNONIX.Common;
using GALNONIX.Common.DateTimes;
using GALNONIX.Common.MessageHub;
using GALNONIX.Common.MiscLibrary;
using GALNONIX.CommonControls.ComboBoxEx;
using GALNONIX.CommonControls.FormAboutSimple;
using GALNONIX.TestDataLib;

namespace DecodesHistory;

/// <summary>
/// The main window: the decode history in a grid, with its filters, exports and live capture.
/// </summary>
public sealed partial class MainForm
{
    private static readonly NLog.Logger _NLogger = NLog.LogManager.GetCurrentClassLogger();

    /// <summary>
    /// The columns that Show essential leaves visible.
    /// </summary>
    private static readonly string[] EssentialColumns = { "Time", "Source", "Callsign", "Band", "Mode", "Snr", "Dxcc", "Grid", "Message" };

    /// <summary>
    /// Shared with the columns window, the callsign sender, the capture listener and the exporter.
    /// The window's own settings and clock messages also go through it.
    /// </summary>
    private readonly MessageHub _messageHub = new MessageHub();
    private readonly DecodesDB _db = new DecodesDB();
    private readonly DataLookup _dataLookup = new DataLookup();
    /// <summary>
    /// The grid's rows in display order. A grid row index equals the index here, which
    /// SelectedRecord, RecordAt and CellPainting rely on.
    /// </summary>
    private readonly BindingList<DecodeRecord> _shown = new BindingList<DecodeRecord>();
    /// <summary>
    /// Every 15 seconds a ClockTickMessage re-applies the filter while the current-sessions view is
    /// on, so records drop out as they age.
    /// </summary>
    private readonly Timer _clock = new Timer { Interval = 15000 };
    private DecodesDB.Filter _filter = new DecodesDB.Filter();
    /// <summary>
    /// Filled by OpenFile off the UI thread and moved into the store by OpenFileStop. It is
    /// replaced as a whole, never changed in place.
    /// </summary>
    private List<DecodeRecord> _loaded = new List<DecodeRecord>();
    private int _badLines;
    private List<DecodesDB.SourceFilter> _sources = new List<DecodesDB.SourceFilter>();
    private List<DecodesDB.ModeFilter> _modes = new List<DecodesDB.ModeFilter>();
    private List<DecodesDB.DxccFilter> _dxccs = new List<DecodesDB.DxccFilter>();
    /// <summary>
    /// Set when a fill is asked for while one is running. The completed handler then starts exactly
    /// one more fill.
    /// </summary>
    private bool _populateAgain;
    /// <summary>
    /// True while the code itself sets widths, visibility or order, so the change events do not
    /// save a half-restored layout.
    /// </summary>
    private bool _restoringLayout;
    private bool _regenerateColumns;
    private ColumnsForm _columnsForm;
    private CallsignSender _callsignSender;
    private CaptureListener _capture;
    private int _badCaptures;
    /// <summary>
    /// The row that was selected when a DXCC was picked in the combo. Picking filters the grid,
    /// which may drop that row from view before the override button is pressed.
    /// </summary>
    private DecodeRecord _dxccOverrideRecord;

    public MainForm()
    {
        InitializeComponent();
        DecodesBindingSource.DataSource = _shown;
        dgvDecodes.DataSource = DecodesBindingSource;
        _clock.Tick += (sender, e) => _messageHub.Publish(new ClockTickMessage());
        // Right clicks reach DgvDecodes_MouseUp only under Mono.
        if (EnvironmentLib.IsMonoUnix())
            dgvDecodes.MouseUp += DgvDecodes_MouseUp;
        // Each subscription is removed again in MainForm_FormClosing.
        _messageHub.Subscribe<ConfigChangedMessage>(this);
        _messageHub.Subscribe<StatusChangedMessage>(this);
        _messageHub.Subscribe<ItemHolder>(this);
        _messageHub.Subscribe<SettingsChangedMessage>(this);
        _messageHub.Subscribe<ClockTickMessage>(this);
    }

    /// <summary>
    /// True when the last file read had its times out of ascending order.
    /// </summary>
    public bool RecordCyclicNeeded { get; private set; }

    /// <summary>
    /// Choosing an item in one of these combos clears the others, so normally at most one of them
    /// filters at a time. Source, band and mode are not part of this group.
    /// </summary>
    private IEnumerable<ComboBoxEx> Group3Combos => new[]
    {
        cmbCallsignSelection, cmbDxccSelection, cmbPrefixSelection, cmbCqZoneSelection,
        cmbContinentSelection, cmbStateSelection, cmbGridSelection, cmbCqSelection
    };

    private IEnumerable<ComboBoxEx> AllCombos => new[] { cmbSrcSelection, cmbBandSelection, cmbModeSelection }.Concat(Group3Combos);

    /// <summary>
    /// The saved View and Settings checks, by their Config key.
    /// </summary>
    private Dictionary<string, ToolStripMenuItem> SavedChecks => new Dictionary<string, ToolStripMenuItem>
    {
        { "EnableCallsignCallback", enableCallsignCallbackToolStripMenuItem },
        { "EnableCircleOutSpots", enableCircleOutSpotsToolStripMenuItem },
        { "ShowLastCallingSpots", showLastCallingSpotsToolStripMenuItem },
        { "DisplayAsUtcTime", displayAsUtcTimeToolStripMenuItem },
        { "DisplaySecondsColumns", displaySecondsColumnsToolStripMenuItem },
        { "DisplayAsAlignedColumns", displayAsAlignedColumnsToolStripMenuItem },
        { "EnableBalloonTooltips", enableBalloonTooltipsToolStripMenuItem },
        { "AutoCommitColumnChanges", autoCommitColumnChangesToolStripMenuItem },
        { "BXSetup", bXSetupToolStripMenuItem },
        { "StatusBar", statusBarToolStripMenuItem }
    };

    /// <summary>
    /// Works like a radio group: the item whose mode equals Config.Settings.SwlMode is the one
    /// checked.
    /// </summary>
    private Dictionary<ToolStripMenuItem, SwlMode> SwlItems => new Dictionary<ToolStripMenuItem, SwlMode>
    {
        { standardToolStripMenuItem, SwlMode.Standard },
        { visibleOtherColoursToolStripMenuItem, SwlMode.VisibleOther },
        { invertedVisibleOtherColoursToolStripMenuItem, SwlMode.InvertedVisibleOther },
        { hiddenOtherColoursToolStripMenuItem, SwlMode.HiddenOther },
        { invertedHiddenOtherColoursToolStripMenuItem, SwlMode.InvertedHiddenOther }
    };

    #region Window life cycle

    private void MainForm_Load(object sender, EventArgs e)
    {
        ConfigSettings settings = Config.Settings;
        // A zero size means none was saved, so the designer size is kept.
        if (settings.WindowWidth > 0 && settings.WindowHeight > 0)
            Size = new Size(settings.WindowWidth, settings.WindowHeight);
        // Every saved check defaults to off, except the status bar, which is on when no value has
        // been saved.
        foreach (KeyValuePair<string, ToolStripMenuItem> check in SavedChecks)
            check.Value.Checked = Config.GetCheck(check.Key, check.Key == "StatusBar");
        foreach (KeyValuePair<ToolStripMenuItem, SwlMode> item in SwlItems)
            item.Key.Checked = item.Value == settings.SwlMode;
        // Reads the menu state restored just above, so it must come after that loop.
        DecodeRecord.DisplayUtc = displayAsUtcTimeToolStripMenuItem.Checked;
        msStatusPosition.Visible = statusBarToolStripMenuItem.Checked;
        SetAlignedColumns(displayAsAlignedColumnsToolStripMenuItem.Checked);
        SetTimeFormat();

        ttpKey.SetToolTip(btnExportVisible, "Export the records shown in the grid");
        ttpKey.SetToolTip(btnFitColumns, "Fit the column widths to their contents");
        ttpKey.SetToolTip(btnImportAdif, "Add the callsigns of an ADIF log to the worked-before list");
        ttpKey.SetToolTip(btnAddSelectedDxccOverride, "Give the selected callsign the DXCC chosen in the DXCC filter");
        ttpKey.SetToolTip(btnCalcDistances, "Calculate distance and azimuth from your home grid");
        ttpKey.SetToolTip(btnAddCallsignB4, "Add the selected callsign to the worked-before list");
        foreach (ComboBoxEx combo in AllCombos)
            ttpKey.SetToolTip(combo, "Filter by " + combo.Text + "; the clear button removes the filter");
        SetBalloonTooltips(enableBalloonTooltipsToolStripMenuItem.Checked);
        UpdateSessionChecks();
        _clock.Start();
        msStatusPosition.ClockEnabled = true;
    }

    private void MainForm_Shown(object sender, EventArgs e)
    {
        // Loading starts once the window is shown. The IsBusy test, here and in the menu handler,
        // keeps a second load from starting while one runs.
        if (!backgroundDownloader.IsBusy)
            backgroundDownloader.RunWorkerAsync();
    }

    private void MainForm_Resize(object sender, EventArgs e)
    {
        // Only the size in the normal state is stored, so maximising or minimising does not
        // overwrite it.
        if (WindowState == FormWindowState.Normal)
        {
            Config.Settings.WindowWidth = Width;
            Config.Settings.WindowHeight = Height;
        }
    }

    private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Capture and the clock are stopped before the hub subscriptions are removed, so they
        // publish nothing more to a closing window.
        _clock.Stop();
        _capture?.Stop();
        _callsignSender?.Dispose();
        if (WindowState == FormWindowState.Normal)
        {
            Config.Settings.WindowWidth = Width;
            Config.Settings.WindowHeight = Height;
        }
        // The layout is stored only in Config.Settings here. Nothing in this handler writes
        // config.xml.
        if (autoCommitColumnChangesToolStripMenuItem.Checked)
            SaveColumnLayout();
        _messageHub.Unsubscribe<ConfigChangedMessage>(this);
        _messageHub.Unsubscribe<StatusChangedMessage>(this);
        _messageHub.Unsubscribe<ItemHolder>(this);
        _messageHub.Unsubscribe<SettingsChangedMessage>(this);
        _messageHub.Unsubscribe<ClockTickMessage>(this);
    }

    private void QuitProgramToolStripMenuItem_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // BuildDate comes from the assembly file's last write time on disk.
        Assembly assembly = typeof(MainForm).Assembly;
        Version version = assembly.GetName().Version;
        var about = new About
        {
            Title = "About " + Application.ProductName,
            ProductName = Application.ProductName,
            ProductVersion = Application.ProductVersion,
            BuildNumer = version.Build.ToString(),
            BuildDate = File.GetLastWriteTime(assembly.Location).ToString("yyyy-MM-dd"),
            Copyright = assembly.GetCustomAttribute<AssemblyCopyrightAttribute>()?.Copyright,
            Description = assembly.GetCustomAttribute<AssemblyDescriptionAttribute>()?.Description,
            Framework = Environment.Version.ToString()
        };
        using (var form = new FormAboutSimple { Args = about })
            form.ShowDialog(this);
    }

    #endregion

    #region Loading and background work

    private void DownloadHistoryToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (!backgroundDownloader.IsBusy)
            backgroundDownloader.RunWorkerAsync();
    }

    /// <summary>
    /// Reads a history file, then the test table if there is one, into a new list (worker thread:
    /// no control is touched). Lines that do not parse are skipped and counted.
    /// </summary>
    private void OpenFile(string path)
    {
        // History and test records go into one list in file order, with the test records after the
        // history records.
        var records = new List<DecodeRecord>();
        int bad = ReadRecords(path, records, false);
        if (File.Exists(TestDataFile))
            bad += ReadRecords(TestDataFile, records, true);
        // Zip pairs each record with the next one. Times 10, 20, 15 give the pairs (10,20) false
        // and (20,15) true, so the flag is set. Because test records are appended, a test table
        // older than the history also sets it.
        RecordCyclicNeeded = records.Zip(records.Skip(1), (a, b) => a.UnixTime > b.UnixTime).Any(outOfOrder => outOfOrder);
        // Both fields are only assigned here. OpenFileStop reads them on the UI thread after the
        // work finishes.
        _badLines = bad;
        _loaded = records;
    }

    private static int ReadRecords(string path, List<DecodeRecord> records, bool isTest)
    {
        int bad = 0;
        foreach (string line in File.ReadLines(path))
        {
            // Blank lines are skipped without being counted as bad.
            if (line.Trim().Length == 0)
                continue;
            if (DecodeRecord.TryParse(line, out DecodeRecord record))
            {
                record.IsTest = isTest;
                records.Add(record);
            }
            else
            {
                bad++;
                _NLogger.Warn("Skipped a line of " + path + ": " + line);
            }
        }
        return bad;
    }

    /// <summary>
    /// Puts what OpenFile read into the store (UI thread), shows it and fills the drop-downs.
    /// </summary>
    private void OpenFileStop()
    {
        // The store's list is refilled in place, so other references to _db.Records stay valid.
        _db.Records.Clear();
        _db.Records.AddRange(_loaded);
        // Overrides must be applied before filtering, because the DXCC filter compares DxccId.
        ApplyDxccOverrides(_db.Records);
        if (_regenerateColumns)
        {
            _regenerateColumns = false;
            // Setting DataSource to null and back makes the grid build its columns again, which
            // brings back the columns that Delete hidden removed.
            dgvDecodes.DataSource = null;
            dgvDecodes.DataSource = DecodesBindingSource;
        }
        ApplyFilter();
        // For 120 parsed records and 3 rejected lines this reads "120 records loaded, 3 bad lines
        // skipped".
        msStatusPosition.Status6 = _badLines == 0 ? _loaded.Count + " records loaded" : _loaded.Count + " records loaded, " + _badLines + " bad lines skipped";
        PopulateDropDowns();
    }

    /// <summary>
    /// Sorts the store by time and shows it again.
    /// </summary>
    private void NeedRecordCorrection()
    {
        // OrderBy is a stable sort, so records with equal times keep their file order.
        List<DecodeRecord> sorted = _db.Records.OrderBy(r => r.UnixTime).ToList();
        _db.Records.Clear();
        _db.Records.AddRange(sorted);
        RecordCyclicNeeded = false;
        ApplyFilter();
    }

    /// <summary>
    /// Fills the drop-downs in the background; asked while a fill runs, it fills once more after it.
    /// </summary>
    private void PopulateDropDowns()
    {
        if (bgwPopulateDropDowns.IsBusy)
            _populateAgain = true;
        else
            bgwPopulateDropDowns.RunWorkerAsync();
    }

    private void BackgroundSourceFill()
    {
        // Sorted by instance number, then by text. "#12" therefore comes after "#3", although it
        // sorts before it as plain text.
        _sources = Snapshot().Select(r => r.Source).Distinct()
            .OrderBy(s => _dataLookup.InstId(s)).ThenBy(s => s)
            .Select(s => new DecodesDB.SourceFilter { Id = _dataLookup.InstId(s), Name = s }).ToList();
    }

    private void BackgroundModeFill()
    {
        _modes = Snapshot().Select(r => r.Mode).Where(m => m.Length > 0).Distinct().OrderBy(m => m)
            .Select(m => new DecodesDB.ModeFilter { Name = m }).ToList();
    }

    private void BackgroundDxccFill()
    {
        // Ids whose name lookup returns empty are dropped, so they get no combo entry.
        _dxccs = Snapshot().Select(r => r.DxccId).Distinct()
            .Select(id => new DecodesDB.DxccFilter { Id = id, Name = _dataLookup.DxccName(id) })
            .Where(d => d.Name.Length > 0).OrderBy(d => d.Name).ToList();
    }

    private List<DecodeRecord> Snapshot()
    {
        // Copies the list under a lock on itself, so the queries that follow work on a fixed copy.
        lock (_db.Records)
            return _db.Records.ToList();
    }

    private void BgwPopulateDropDowns_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        // Source, mode and DXCC lists come from the background fill. The band, callsign, zone and
        // other lists are built here on the UI thread from a fresh snapshot.
        List<DecodeRecord> records = Snapshot();
        Fill(cmbSrcSelection, _sources, _filter.Source.Name);
        Fill(cmbModeSelection, _modes, _filter.Mode.Name);
        Fill(cmbDxccSelection, _dxccs, _filter.Dxcc.Name);
        // Bands sort by their place in BandOrder. A name that is not in BandOrder gets -1 and
        // sorts first.
        Fill(cmbBandSelection, records.Select(r => r.Band).Where(b => b.Length > 0).Distinct()
            .OrderBy(b => Array.IndexOf(BandOrder, b)).Select(b => new DecodesDB.BandFilter { Name = b }), _filter.Band.Name);
        Fill(cmbCallsignSelection, Distinct(records.Select(r => r.Callsign)), _filter.Callsign);
        // The current zone is matched as its ToString text against each item's text.
        Fill(cmbCqZoneSelection, records.Select(r => r.CqZone).Where(z => z > 0).Distinct().OrderBy(z => z), _filter.CqZone == 0 ? null : _filter.CqZone.ToString());
        Fill(cmbContinentSelection, Distinct(records.Select(r => r.Continent)), _filter.Continent);
        // The state combo is reselected by the StateFilter text, code then name.
        Fill(cmbStateSelection, records.Where(r => r.State.Length > 0).Select(r => r.State).Distinct().OrderBy(s => s)
            .Select(s => new DecodesDB.StateFilter { Code = s, Name = _dataLookup.StateName(s) }), _filter.State.Code.Length == 0 ? null : _filter.State.ToString());
        Fill(cmbGridSelection, Distinct(records.Select(r => r.Grid)), _filter.Grid);
        Fill(cmbPrefixSelection, Distinct(records.Select(r => r.Prefix)), _filter.Prefix);
        Fill(cmbCqSelection, Distinct(records.Select(r => r.Cq)), _filter.Cq);
        // The extra fill starts only after this fill's results are in the combos.
        if (_populateAgain)
        {
            _populateAgain = false;
            PopulateDropDowns();
        }
    }

    /// <summary>
    /// Band names for band numbers 1 up to BandHelper.Count, in number order, which gives the order
    /// bands are listed in.
    /// </summary>
    private static readonly string[] BandOrder = Enumerable.Range(1, GALNONIX.Common.Ham.BandHelper.Count).Select(GALNONIX.Common.Ham.HamMisc.BandName).ToArray();

    private static IEnumerable<string> Distinct(IEnumerable<string> values)
    {
        // Ordinal sort: digits come before upper case, and upper case comes before lower case.
        return values.Where(v => !string.IsNullOrEmpty(v)).Distinct().OrderBy(v => v, StringComparer.Ordinal);
    }

    /// <summary>
    /// Gives a combo its list and selects again the item whose text is selected (null: none).
    /// </summary>
    private void Fill<T>(ComboBoxEx combo, IEnumerable<T> items, string selected)
    {
        // BeginUpdate and EndUpdate stop the combo from redrawing for every item added.
        combo.BeginUpdate();
        combo.Items.Clear();
        foreach (T item in items)
            combo.Items.Add(item);
        combo.EndUpdate();
        // Reselection passes false, so refilling a combo never clears the other group-3 combos.
        if (!string.IsNullOrEmpty(selected))
            SelectComboItem(combo, selected, false);
    }

    #endregion

    #region Filtering

    /// <summary>
    /// Shows the records that pass every part of the filter, the blocked list, BX setup, current
    /// sessions and "Show last calling spots"; keeps the selected record selected where it is
    /// still shown, and writes "shown of total" to pane 1 and the filter in words to pane 4.
    /// </summary>
    private void ApplyFilter()
    {
        // The selection is captured before the rows are replaced, because the grid's current cell
        // is lost with them.
        DecodeRecord selected = SelectedRecord();
        ConfigSettings settings = Config.Settings;
        // Cut-off for current sessions. With SessionMinutes 30 at Unix time 1000000, records from
        // 998200 on count as current.
        long since = UnixTimeLib.UnixSeconds(DateTime.UtcNow) - settings.User.SessionMinutes * 60L;
        // The allowed list wins: a callsign on both lists is not blocked.
        var blocked = new HashSet<string>(settings.BlockedCalls.Except(settings.AllowedCalls));
        // Worked-before callsigns are hidden only while BX setup is checked. Otherwise the set is
        // empty.
        var workedB4 = new HashSet<string>(bXSetupToolStripMenuItem.Checked ? settings.WorkedB4Calls : new List<string>());
        List<DecodeRecord> rows = _db.Records.Where(r => _filter.Matches(r)
            && !blocked.Contains(r.Callsign)
            && !workedB4.Contains(r.Callsign)
            && (!_filter.CurrentOnly || r.UnixTime >= since)).ToList();
        if (showLastCallingSpotsToolStripMenuItem.Checked)
        {
            // Keeps the newest record for each callsign. With equal times, the later one in list
            // order wins because of >=.
            var newest = new Dictionary<string, DecodeRecord>();
            foreach (DecodeRecord r in rows)
                if (!newest.TryGetValue(r.Callsign, out DecodeRecord known) || r.UnixTime >= known.UnixTime)
                    newest[r.Callsign] = r;
            // For example, K1ABC at times 100, 200 and 200 keeps only the third record.
            rows = rows.Where(r => newest[r.Callsign] == r).ToList();
        }

        // List-changed events are off during the rebuild, so the grid gets one reset instead of
        // one event per row.
        _shown.RaiseListChangedEvents = false;
        _shown.Clear();
        foreach (DecodeRecord r in rows)
            _shown.Add(r);
        _shown.RaiseListChangedEvents = true;
        _shown.ResetBindings();

        // IndexOf matches by object, so the same record object must still be shown for the
        // selection to come back.
        int index = selected == null ? -1 : _shown.IndexOf(selected);
        if (index >= 0)
            SelectRow(index);
        else
        {
            // No previous row is shown any more, so nothing stays selected and status pane 2
            // becomes empty below.
            dgvDecodes.ClearSelection();
            dgvDecodes.CurrentCell = null;
        }
        msStatusPosition.Status2 = SelectedRecord()?.Callsign ?? string.Empty;
        msStatusPosition.Status1 = _shown.Count + " of " + _db.Records.Count;
        msStatusPosition.Status4 = _filter.ToString();
        UpdateSessionChecks();
    }

    private void SelectRow(int index)
    {
        dgvDecodes.ClearSelection();
        // The current cell goes to the leftmost visible column. With no column visible, nothing is
        // selected.
        DataGridViewColumn first = dgvDecodes.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
        if (first != null)
            dgvDecodes.CurrentCell = dgvDecodes.Rows[index].Cells[first.Index];
    }

    private DecodeRecord SelectedRecord()
    {
        DataGridViewCell cell = dgvDecodes.CurrentCell;
        // Guards against a current cell left over from before _shown shrank.
        return cell != null && cell.RowIndex >= 0 && cell.RowIndex < _shown.Count ? _shown[cell.RowIndex] : null;
    }

    private DecodeRecord RecordAt(CellLocation location)
    {
        return location != null && location.RowIndex >= 0 && location.RowIndex < _shown.Count ? _shown[location.RowIndex] : null;
    }

    private void UpdateSessionChecks()
    {
        HashSet<SessionState> hidden = _filter.HiddenStates;
        // An item is checked only when the hidden set equals its set exactly. Any other set leaves
        // all three items unchecked.
        undefinedOnlyToolStripMenuItem.Checked = hidden.SetEquals(UndefinedOnlyHidden);
        joinedAbortedReactivatedToolStripMenuItem.Checked = hidden.SetEquals(JoinedAbortedReactivatedHidden);
        showHiddenStatesToolStripMenuItem.Checked = hidden.Count == 0;
        currentSessionsToolStripMenuItem.Checked = _filter.CurrentOnly;
        currentPlusInactiveSessionsToolStripMenuItem.Checked = !_filter.CurrentOnly;
        tempClearedToolStripMenuItem.Checked = _filter.TempClearTimeStamp > 0;
    }

    /// <summary>
    /// Hides every state listed, leaving Unjoined records and any state not listed.
    /// </summary>
    private static readonly SessionState[] UndefinedOnlyHidden = { SessionState.Joined, SessionState.Aborted, SessionState.Rejoined, SessionState.Hidden, SessionState.TempCleared };
    private static readonly SessionState[] JoinedAbortedReactivatedHidden = { SessionState.Unjoined, SessionState.Hidden, SessionState.TempCleared };

    private void SetHiddenStates(IEnumerable<SessionState> states)
    {
        // Cleared and refilled in place, because the filter exposes the set through a get-only
        // property.
        _filter.HiddenStates.Clear();
        _filter.HiddenStates.UnionWith(states);
        ApplyFilter();
    }

    private void UndefinedOnlyToolStripMenuItem_Click(object sender, EventArgs e)
    {
        SetHiddenStates(UndefinedOnlyHidden);
    }

    private void JoinedAbortedReactivatedToolStripMenuItem_Click(object sender, EventArgs e)
    {
        SetHiddenStates(JoinedAbortedReactivatedHidden);
    }

    private void CurrentSessionsToolStripMenuItem_Click(object sender, EventArgs e)
    {
        _filter.CurrentOnly = true;
        ApplyFilter();
    }

    private void CurrentPlusInactiveSessionsToolStripMenuItem_Click(object sender, EventArgs e)
    {
        _filter.CurrentOnly = false;
        ApplyFilter();
    }

    /// <summary>
    /// View > Reset filters and a click on status pane 4: every filter and combo back to the
    /// defaults.
    /// </summary>
    private void ResetFilters_Click(object sender, EventArgs e)
    {
        foreach (ComboBoxEx combo in AllCombos)
            combo.ClearSelection();
        // A new Filter also restores the default hidden states and turns CurrentOnly and the temp
        // clear off.
        _filter = new DecodesDB.Filter();
        ApplyFilter();
    }

    /// <summary>
    /// Selects the item whose text is text, first clearing the other group-3 combos when group3;
    /// false, and nothing changed, when no item has that text.
    /// </summary>
    private bool SelectComboItem(ComboBoxEx combo, string text, bool group3)
    {
        int index = -1;
        // The first item whose text matches wins, and the loop stops once one is found.
        for (int i = 0; i < combo.Items.Count && index < 0; i++)
            if (combo.Items[i].ToString() == text)
                index = i;
        if (index < 0)
            return false;
        // The other group-3 combos are cleared only after a match is found, so a failed selection
        // changes nothing.
        if (group3)
            ClearOtherGroup3Selections(combo);
        // Only the combo changes here. Callers update _filter themselves after a true result, as
        // FilterSelectedBand does.
        combo.SelectedIndex = index;
        return true;
    }

    private void ClearOtherGroup3Selections(ComboBoxEx keep)
    {
        foreach (ComboBoxEx combo in Group3Combos)
            if (combo != keep)
                combo.ClearSelection();
    }

    private void ClearGroup3ComboBoxes()
    {
        foreach (ComboBoxEx combo in Group3Combos)
            combo.ClearSelection();
    }

    private void CmbBandSelection_SelectionCleared(object sender, EventArgs e)
    {
        _filter.Band = new DecodesDB.BandFilter();
        ApplyFilter();
    }

    private void CmbBandSelection_SelectionChangeCommitted(object sender, EventArgs e)
    {
        if (cmbBandSelection.SelectedItem is DecodesDB.BandFilter band)
        {
            // A new BandFilter holding just the name, so the filter does not share the combo's
            // item object.
            _filter.Band = new DecodesDB.BandFilter { Name = band.Name };
            ApplyFilter();
        }
    }

    private void CmbModeSelection_SelectionChangeCommitted(object sender, EventArgs e)
    {
        if (cmbModeSelection.SelectedItem is DecodesDB.ModeFilter mode)
        {
            _filter.Mode = new DecodesDB.ModeFilter { Name = mode.Name };
            ApplyFilter();
        }
    }

    private void CmbDXCCSelection_SelectionCleared(object sender, EventArgs e)
    {
        _filter.Dxcc = new DecodesDB.DxccFilter();
        ApplyFilter();
    }

    private void CmbDXCCSelection_SelectionChangeCommitted(object sender, EventArgs e)
    {
        if (cmbDxccSelection.SelectedItem is DecodesDB.DxccFilter dxcc)
        {
            // Stored before ApplyFilter can hide the row, so the DXCC override button can still
            // find it.
            _dxccOverrideRecord = SelectedRecord();
            ClearOtherGroup3Selections(cmbDxccSelection);
            // The combo's own item becomes the filter, and its Id is what records are matched on.
            _filter.Dxcc = dxcc;
            ApplyFilter();
        }
    }

    private void CmbPrefixSelection_SelectionCleared(object sender, EventArgs e)
    {
        _filter.Prefix = string.Empty;
        ApplyFilter();
    }

    private void CmbPrefixSelection_SelectionChangeCommitted(object sender, EventArgs e)
    {
        // The prefix combo holds plain strings, so ToString gives the prefix itself.
        string prefix = cmbPrefixSelection.SelectedItem.ToString();
        ClearOtherGroup3Selections(cmbPrefixSelection);
        _filter.Prefix = prefix;
        ApplyFilter();
    }

    private void CmbStateSelection_SelectionCleared(object sender, EventArgs e)
    {
        _filter.State = new DecodesDB.StateFilter();
        ApplyFilter();
    }

    private void CmbGridSelection_SelectionCleared(object sender, EventArgs e)
    {
        _filter.Grid = string.Empty;
        ApplyFilter();
    }

    private void CmbCqSelection_SelectionCleared(object sender, EventArgs e)
    {
        _filter.Cq = string.Empty;
        ApplyFilter();
    }

    private void CmbCqSelection_SelectionChangeCommitted(object sender, EventArgs e)
    {
        string cq = cmbCqSelection.SelectedItem.ToString();
        ClearOtherGroup3Selections(cmbCqSelection);
        _filter.Cq = cq;
        ApplyFilter();
    }

    private void FilterSelectedBandToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // The right-clicked cell comes from the Tag of the menu's first item, set when the menu
        // was chosen.
        DecodeRecord record = RecordAt(dgvCallbackContextMenuStrip.Items[0].Tag as CellLocation);
        // The filter changes only when the band is in the combo. An empty band is never listed
        // there, so it never matches.
        if (record != null && SelectComboItem(cmbBandSelection, record.Band, false))
        {
            _filter.Band = new DecodesDB.BandFilter { Name = record.Band };
            ApplyFilter();
        }
    }

    private void AddCallsignToAllowedListToolStripMenuItem_Click(object sender, EventArgs e)
    {
        AddToList(Config.Settings.AllowedCalls, Config.Settings.BlockedCalls);
    }

    private void AddCallsignToBlockedListToolStripMenuItem_Click(object sender, EventArgs e)
    {
        AddToList(Config.Settings.BlockedCalls, Config.Settings.AllowedCalls);
    }

    /// <summary>
    /// Puts the right-clicked callsign on one list and takes it off the other.
    /// </summary>
    private void AddToList(List<string> list, List<string> other)
    {
        // The right-clicked cell comes from the Tag of the callsign menu's first item.
        DecodeRecord record = RecordAt(callsignContextMenuStrip.Items[0].Tag as CellLocation);
        if (record == null || record.Callsign.Length == 0)
            return;
        // After this call the callsign is on this list and off the other one.
        if (!list.Contains(record.Callsign))
            list.Add(record.Callsign);
        other.Remove(record.Callsign);
        // Saved to config.xml at once, unlike menu checks and the column layout.
        Config.WriteConfig();
        ApplyFilter();
    }

    #endregion

    #region Grid and columns

    private void DgvDecodes_CellContextMenuStripNeeded(object sender, DataGridViewCellContextMenuStripNeededEventArgs e)
    {
        // Row header cells, which have column index -1, get no menu.
        if (e.ColumnIndex < 0)
            return;
        string name = dgvDecodes.Columns[e.ColumnIndex].Name;
        ContextMenuStrip menu;
        // The header row (row -1) gets the column menu, the Callsign column its own menu, the
        // lookup columns the callback menu, and every other cell the general menu.
        if (e.RowIndex < 0)
            menu = dgvColumnHeaderContextMenuStrip;
        else if (name == "Callsign")
            menu = callsignContextMenuStrip;
        else if (new[] { "Source", "Band", "Dxcc", "DxccId", "Continent", "State", "StateName" }.Contains(name))
            menu = dgvCallbackContextMenuStrip;
        else
            menu = dgvContextMenuStrip;
        // The location is kept in the first item's Tag, and every handler of that menu reads it
        // from there.
        menu.Items[0].Tag = new CellLocation { RowIndex = e.RowIndex, ColumnIndex = e.ColumnIndex, Name = name };
        e.ContextMenuStrip = menu;
    }

    /// <summary>
    /// Mono raises no CellContextMenuStripNeeded: a right click over a cell or a column header asks
    /// the handler above for its menu and opens it at the mouse.
    /// </summary>
    private void DgvDecodes_MouseUp(object sender, MouseEventArgs e)
    {
        if (e.Button != MouseButtons.Right)
            return;
        DataGridView.HitTestInfo hit = dgvDecodes.HitTest(e.X, e.Y);
        if (hit.Type != DataGridViewHitTestType.Cell && hit.Type != DataGridViewHitTestType.ColumnHeader)
            return;
        // HitTest gives row -1 for a column header, which the handler above turns into the column
        // menu.
        var args = new DataGridViewCellContextMenuStripNeededEventArgs(hit.ColumnIndex, hit.RowIndex);
        DgvDecodes_CellContextMenuStripNeeded(dgvDecodes, args);
        args.ContextMenuStrip?.Show(dgvDecodes, e.Location);
    }

    private void DgvDecodes_CellClick(object sender, DataGridViewCellEventArgs e)
    {
        // Clicks on headers are ignored, and nothing is sent unless the callback option is
        // checked.
        if (e.RowIndex < 0 || e.ColumnIndex < 0 || !enableCallsignCallbackToolStripMenuItem.Checked)
            return;
        if (dgvDecodes.Columns[e.ColumnIndex].Name != "Callsign")
            return;
        SendCallsign(_shown[e.RowIndex].Callsign);
    }

    private void DgvDecodes_SelectionChanged(object sender, EventArgs e)
    {
        msStatusPosition.Status2 = SelectedRecord()?.Callsign ?? string.Empty;
        // The hidden modes colour rows by the selected callsign, so every row must repaint when
        // the selection changes.
        if (hiddenOtherColoursToolStripMenuItem.Checked || invertedHiddenOtherColoursToolStripMenuItem.Checked)
            dgvDecodes.Invalidate();
    }

    private void DgvDecodes_DataSourceChanged(object sender, EventArgs e)
    {
        msStatusPosition.Status1 = _shown.Count + " of " + _db.Records.Count;
    }

    private void DgvDecodes_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
    {
        msStatusPosition.Status1 = _shown.Count + " of " + _db.Records.Count;
        // The format is set again after each binding, because regenerated columns start with
        // default styles.
        SetTimeFormat();
    }

    /// <summary>
    /// The Time column with or without seconds (View > Display seconds columns).
    /// </summary>
    private void SetTimeFormat()
    {
        DataGridViewColumn time = dgvDecodes.Columns["Time"];
        if (time != null)
            time.DefaultCellStyle.Format = displaySecondsColumnsToolStripMenuItem.Checked ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd HH:mm";
    }

    private void DgvDecodes_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
    {
        ColumnLayout saved = Config.Settings.Columns.Find(c => c.Name == e.Column.Name);
        if (saved == null)
            return;
        _restoringLayout = true;
        if (saved.Width > 0)
            e.Column.Width = saved.Width;
        e.Column.Visible = saved.Visible;
        _restoringLayout = false;
        // Order is reapplied after each added column, so the final order holds once every column
        // is present.
        RestoreColumnOrder();
    }

    /// <summary>
    /// Puts the columns that are there in their saved order; after the last column is added, every
    /// column stands where it was saved. In that order each column goes to the end: under Mono past
    /// the last place, as Mono numbers the columns again after each change and leaves a column
    /// behind one of a lower index that has the same number.
    /// </summary>
    private void RestoreColumnOrder()
    {
        _restoringLayout = true;
        // Columns are moved to the end one at a time in saved order, so each move pushes the
        // earlier ones left. With saved order C, A, B: C goes to the end, then A, then B, which
        // leaves C, A, B. Columns with no saved entry sort as int.MaxValue and end up last, in
        // index order.
        int end = dgvDecodes.Columns.Count - (EnvironmentLib.IsMonoUnix() ? 0 : 1);
        foreach (DataGridViewColumn column in dgvDecodes.Columns.Cast<DataGridViewColumn>()
            .OrderBy(c => Config.Settings.Columns.Find(saved => saved.Name == c.Name)?.DisplayIndex ?? int.MaxValue)
            .ThenBy(c => c.Index).ToList())
            column.DisplayIndex = end;
        _restoringLayout = false;
    }

    private void DgvDecodes_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
    {
        // Only user changes save the layout. Changes made during a restore are skipped.
        if (autoCommitColumnChangesToolStripMenuItem.Checked && !_restoringLayout)
            SaveColumnLayout();
    }

    private void DgvDecodes_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
    {
        if (autoCommitColumnChangesToolStripMenuItem.Checked && !_restoringLayout)
            SaveColumnLayout();
    }

    /// <summary>
    /// Saves each column's width, visibility and place; places are numbered from 0 in display
    /// order, so two columns that share a display index still get places of their own.
    /// </summary>
    private void SaveColumnLayout()
    {
        // For columns with index 5, 1, 3 at display indexes 0, 2, 2, the places are 0 (index 5), 1
        // (index 1) and 2 (index 3).
        Config.Settings.Columns = dgvDecodes.Columns.Cast<DataGridViewColumn>()
            .OrderBy(c => c.DisplayIndex).ThenBy(c => c.Index)
            .Select((c, place) => new ColumnLayout { Name = c.Name, DisplayIndex = place, Width = c.Width, Visible = c.Visible })
            .ToList();
    }

    private void AutoCommitColumnChangesToolStripMenuItem_Click(object sender, EventArgs e)
    {
        SaveMenuSetting(autoCommitColumnChangesToolStripMenuItem.Checked, "AutoCommitColumnChanges");
    }

    private void AutoSizeColumns(DataGridView grid, bool allCells)
    {
        // AllCells measures every row. DisplayedCells measures only the rows in view, which is
        // quicker on long lists.
        grid.AutoResizeColumns(allCells ? DataGridViewAutoSizeColumnsMode.AllCells : DataGridViewAutoSizeColumnsMode.DisplayedCells);
    }

    /// <summary>
    /// Widens the columns narrower than minWidth and saves the layout.
    /// </summary>
    private void RefreshColumnLayout(int minWidth)
    {
        foreach (DataGridViewColumn column in dgvDecodes.Columns)
            if (column.Width < minWidth)
                column.Width = minWidth;
        SaveColumnLayout();
    }

    private void PrepareColumnsWindow()
    {
        // One columns window is reused. A new one is made only after the old one has been closed
        // and disposed.
        if (_columnsForm == null || _columnsForm.IsDisposed)
        {
            _columnsForm = new ColumnsForm(_messageHub) { Owner = this };
        }
        _columnsForm.Show();
    }

    private void ShowAllColumnsToolStripMenuItem_Click(object sender, EventArgs e)
    {
        foreach (DataGridViewColumn column in dgvDecodes.Columns)
            column.Visible = true;
    }

    private void HideAllColumns()
    {
        // The current cell is cleared first, so no hidden column keeps it.
        dgvDecodes.CurrentCell = null;
        foreach (DataGridViewColumn column in dgvDecodes.Columns)
            column.Visible = false;
    }

    private void ShowEssentialColumns()
    {
        DataGridViewColumn[] columns = dgvDecodes.Columns.Cast<DataGridViewColumn>().ToArray();
        foreach (DataGridViewColumn column in columns.Where(c => EssentialColumns.Contains(c.Name)))
            column.Visible = true;
        foreach (DataGridViewColumn column in columns.Where(c => !EssentialColumns.Contains(c.Name)))
            column.Visible = false;
    }

    private void AutoAdjustColumnWidthsToolStripMenuItem_Click(object sender, EventArgs e)
    {
        AutoSizeColumns(dgvDecodes, true);
    }

    /// <summary>
    /// Removes the hidden columns from the grid; the next load brings them back.
    /// </summary>
    private void DeleteHiddenToolStripMenuItem_Click(object sender, EventArgs e)
    {
        foreach (DataGridViewColumn column in dgvDecodes.Columns.Cast<DataGridViewColumn>().Where(c => !c.Visible).ToList())
        {
            dgvDecodes.Columns.Remove(column);
            // The grid rebinds at the next OpenFileStop, which brings the removed columns back.
            _regenerateColumns = true;
        }
    }

    /// <summary>
    /// Empties the callsign of every shown record when the selected cell is a Callsign cell.
    /// </summary>
    private void ClearCallsignsInSelectedColumn()
    {
        DataGridViewCell cell = dgvDecodes.CurrentCell;
        if (cell == null || dgvDecodes.Columns[cell.ColumnIndex].Name != "Callsign")
        {
            msStatusPosition.Status6 = "Select a Callsign cell first";
            return;
        }
        // Every shown record loses its callsign, not only the selected cell. ToCsv later writes
        // the empty value.
        foreach (DecodeRecord record in _shown)
            record.Callsign = string.Empty;
        _shown.ResetBindings();
    }

    private void MoveColumnToDefaultPositionToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (!(dgvColumnHeaderContextMenuStrip.Items[0].Tag is CellLocation location))
            return;
        DataGridViewColumn column = dgvDecodes.Columns[location.Name];
        if (column == null)
            return;
        // The default place is the record's position among its browsable properties. A name not
        // found gives -1, which becomes place 0, and the result is clamped to the last column.
        string[] order = TypeDescriptor.GetProperties(typeof(DecodeRecord)).Cast<PropertyDescriptor>()
            .Where(p => p.IsBrowsable).Select(p => p.Name).ToArray();
        column.DisplayIndex = Math.Min(Math.Max(Array.IndexOf(order, column.Name), 0), dgvDecodes.Columns.Count - 1);
        dgvDecodes.Invalidate();
    }

    #endregion

    #region View checks and colours

    /// <summary>
    /// Stores a menu check in Config and tells the window through the hub.
    /// </summary>
    private void SaveMenuSetting(bool value, string key)
    {
        // Kept in memory only, because WriteConfig is not called. The hub handler then applies the
        // change to the window.
        Config.SetCheck(key, value);
        _messageHub.Publish(new SettingsChangedMessage { Key = key, Value = value });
    }

    private void EnableCircleOutSpotsToolStripMenuItem_Click(object sender, EventArgs e)
    {
        SaveMenuSetting(enableCircleOutSpotsToolStripMenuItem.Checked, "EnableCircleOutSpots");
    }

    private void ShowLastCallingSpotsToolStripMenuItem_Click(object sender, EventArgs e)
    {
        SaveMenuSetting(showLastCallingSpotsToolStripMenuItem.Checked, "ShowLastCallingSpots");
    }

    private void DisplayAsUtcTimeToolStripMenuItem_Click(object sender, EventArgs e)
    {
        SaveMenuSetting(displayAsUtcTimeToolStripMenuItem.Checked, "DisplayAsUtcTime");
    }

    private void DisplaySecondsColumnsToolStripMenuItem_Click(object sender, EventArgs e)
    {
        SaveMenuSetting(displaySecondsColumnsToolStripMenuItem.Checked, "DisplaySecondsColumns");
    }

    private void BXSetupToolStripMenuItem_Click(object sender, EventArgs e)
    {
        SaveMenuSetting(bXSetupToolStripMenuItem.Checked, "BXSetup");
    }

    private void StatusBarToolStripMenuItem_Click(object sender, EventArgs e)
    {
        statusBarToolStripMenuItem.Checked = !statusBarToolStripMenuItem.Checked;
        SaveMenuSetting(statusBarToolStripMenuItem.Checked, "StatusBar");
    }

    /// <summary>
    /// Numbers to the right and text to the left; off, every cell centred as the designer sets.
    /// </summary>
    private void SetAlignedColumns(bool aligned)
    {
        // The choice is recorded in Config each time the alignment is applied.
        Config.SetCheck("DisplayAsAlignedColumns", aligned);
        foreach (DataGridViewColumn column in dgvDecodes.Columns)
        {
            // Primitive types such as int, long and double count as numbers. DateTime and string
            // do not, so they are left-aligned.
            bool number = column.ValueType != null && column.ValueType != typeof(string) && column.ValueType.IsPrimitive;
            column.DefaultCellStyle.Alignment = !aligned ? DataGridViewContentAlignment.MiddleCenter
                : number ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft;
        }
        dgvDecodes.Invalidate();
    }

    private void SetBalloonTooltips(bool on)
    {
        Config.SetCheck("EnableBalloonTooltips", on);
        ttpKey.Active = on;
    }

    private void UnjoinedColourToolStripMenuItem_Click(object sender, EventArgs e)
    {
        PickSessionColour(SessionState.Unjoined);
    }

    private void TempClearColourToolStripMenuItem_Click(object sender, EventArgs e)
    {
        PickSessionColour(SessionState.TempCleared);
    }

    private void PickAbortedColour(Point location)
    {
        PickSessionColour(SessionState.Aborted);
    }

    private void PickRejoinColour(Point location)
    {
        PickSessionColour(SessionState.Rejoined);
    }

    private void PickHiddenColour(Point location)
    {
        PickSessionColour(SessionState.Hidden);
    }

    private void PickSessionColour(SessionState state)
    {
        // A state with no colour opens the dialog on white.
        using (var dialog = new ColorDialog { Color = SessionColour(state) ?? Color.White })
        {
            if (dialog.ShowDialog(this) == DialogResult.OK)
                SetSessionColour(state, dialog.Color);
        }
    }

    private void SetSessionColour(SessionState state, Color colour)
    {
        // Stored as HTML text. A known colour keeps its name and any other colour becomes #RRGGBB.
        string html = ColorTranslator.ToHtml(colour);
        ConfigSettings settings = Config.Settings;
        switch (state)
        {
            case SessionState.Unjoined: settings.UnjoinedColour = html; break;
            case SessionState.Aborted: settings.AbortedColour = html; break;
            case SessionState.Rejoined: settings.RejoinColour = html; break;
            case SessionState.TempCleared: settings.TempClearColour = html; break;
            case SessionState.Hidden: settings.HiddenColour = html; break;
        }
        dgvDecodes.Invalidate();
    }

    /// <summary>
    /// The colour of a session state; none for Joined.
    /// </summary>
    private static Color? SessionColour(SessionState state)
    {
        ConfigSettings settings = Config.Settings;
        switch (state)
        {
            case SessionState.Unjoined: return ColorTranslator.FromHtml(settings.UnjoinedColour);
            case SessionState.Aborted: return ColorTranslator.FromHtml(settings.AbortedColour);
            case SessionState.Rejoined: return ColorTranslator.FromHtml(settings.RejoinColour);
            case SessionState.TempCleared: return ColorTranslator.FromHtml(settings.TempClearColour);
            case SessionState.Hidden: return ColorTranslator.FromHtml(settings.HiddenColour);
            default: return null;
        }
    }

    private void CallbackVisualisationSelector_Click(object sender, EventArgs e)
    {
        foreach (KeyValuePair<ToolStripMenuItem, SwlMode> item in SwlItems)
        {
            // Only the clicked item stays checked, and its mode becomes the stored SwlMode.
            item.Key.Checked = item.Key == sender;
            if (item.Key == sender)
                Config.Settings.SwlMode = item.Value;
        }
        dgvDecodes.Invalidate();
    }

    /// <summary>
    /// Colours a cell by the session state of its row as the SWL mode says (Joined rows keep the
    /// default colours), strikes out worked-before callsigns and circles out alerted callsigns.
    /// </summary>
    private void DgvDecodes_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
    {
        if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.RowIndex >= _shown.Count)
            return;
        DecodeRecord record = _shown[e.RowIndex];
        bool callsignCell = dgvDecodes.Columns[e.ColumnIndex].Name == "Callsign";
        // The temp-clear stamp applies here too, so temp-cleared rows take the temp-clear colour
        // while it is set.
        Color? colour = SessionColour(record.SessionAt(_filter.TempClearTimeStamp));
        if (colour.HasValue)
        {
            // Used only by the hidden modes, which colour rows whose callsign equals this one.
            string selectedCall = SelectedRecord()?.Callsign;
            switch (Config.Settings.SwlMode)
            {
                case SwlMode.Standard:
                    if (callsignCell)
                        e.CellStyle.BackColor = colour.Value;
                    break;
                case SwlMode.VisibleOther:
                    e.CellStyle.BackColor = colour.Value;
                    break;
                case SwlMode.InvertedVisibleOther:
                    e.CellStyle.ForeColor = colour.Value;
                    break;
                case SwlMode.HiddenOther:
                    if (record.Callsign == selectedCall)
                        e.CellStyle.BackColor = colour.Value;
                    break;
                case SwlMode.InvertedHiddenOther:
                    if (record.Callsign == selectedCall)
                        e.CellStyle.ForeColor = colour.Value;
                    break;
            }
        }
        // Only Callsign cells can be drawn by hand below. Other cells paint normally with the
        // colours set above.
        if (!callsignCell)
            return;
        bool workedB4 = Config.Settings.WorkedB4Calls.Contains(record.Callsign);
        bool circle = enableCircleOutSpotsToolStripMenuItem.Checked && record.Alert != 0;
        if (!workedB4 && !circle)
            return;
        // The background is painted with the colours set above, the text is then drawn by hand,
        // and Handled stops the default drawing from covering it.
        e.PaintBackground(e.CellBounds, (e.State & DataGridViewElementStates.Selected) != 0);
        Color fore = (e.State & DataGridViewElementStates.Selected) != 0 ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
        using (var font = new Font(e.CellStyle.Font, workedB4 ? FontStyle.Strikeout : FontStyle.Regular))
        {
            TextRenderer.DrawText(e.Graphics, record.Callsign, font, e.CellBounds, fore, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            if (circle)
            {
                Size size = TextRenderer.MeasureText(record.Callsign, font);
                // The ellipse is 4 px wider than the text on each side and sits 1 px inside the
                // cell at the top. For text 50 px wide in a 100x20 cell at x 0, this gives x 21,
                // width 58, y 1 and height 17.
                var ellipse = new Rectangle(e.CellBounds.X + (e.CellBounds.Width - size.Width) / 2 - 4, e.CellBounds.Y + 1, size.Width + 8, e.CellBounds.Height - 3);
                using (var pen = new Pen(Color.Red))
                    e.Graphics.DrawEllipse(pen, ellipse);
            }
        }
        e.Handled = true;
    }

    #endregion

    #region Context menus and clipboard

    private void CopySelectedCellToolStripMenuItem_Click(object sender, EventArgs e)
    {
        CopyCell(dgvContextMenuStrip.Items[0].Tag as CellLocation);
    }

    private void CopySelectedCellToolStripMenuItem1_Click(object sender, EventArgs e)
    {
        CopyCell(dgvCallbackContextMenuStrip.Items[0].Tag as CellLocation);
    }

    private void CopyCell(CellLocation location)
    {
        if (location == null || location.RowIndex < 0)
            return;
        // FormattedValue copies what the cell shows, such as the time in its chosen format.
        string text = dgvDecodes.Rows[location.RowIndex].Cells[location.ColumnIndex].FormattedValue?.ToString();
        if (!string.IsNullOrEmpty(text))
            Clipboard.SetText(text);
    }

    private void CopyWholeRowToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (!(dgvContextMenuStrip.Items[0].Tag is CellLocation location) || location.RowIndex < 0)
            return;
        DataGridViewRow row = dgvDecodes.Rows[location.RowIndex];
        // Only visible cells, in display order, joined by tabs.
        IEnumerable<string> cells = row.Cells.Cast<DataGridViewCell>()
            .Where(c => c.OwningColumn.Visible).OrderBy(c => c.OwningColumn.DisplayIndex)
            .Select(c => c.FormattedValue?.ToString() ?? string.Empty);
        Clipboard.SetText(string.Join("\t", cells));
    }

    #endregion

    #region Data jobs

    private static string TestDataFile => Path.Combine(Config.TestDataFolder, "decodes.csv");

    private void ExportAll()
    {
        ExportRecords(_db.Records.ToList(), "all");
    }

    private void ExportFilteredToolStripMenuItem_Click(object sender, EventArgs e)
    {
        ExportRecords(_shown.ToList(), "filtered");
    }

    private void BtnExportFiltered_Click(object sender, EventArgs e)
    {
        ExportRecords(_shown.ToList(), "filtered");
    }

    private void ExportSelected_Click(object sender, EventArgs e)
    {
        DecodeRecord record = SelectedRecord();
        ExportRecords(record == null ? new List<DecodeRecord>() : new List<DecodeRecord> { record }, "selected");
    }

    /// <summary>
    /// Asks for a file in the Exports folder and exports the records to it.
    /// </summary>
    private void ExportRecords(List<DecodeRecord> records, string what)
    {
        // An empty list stops here with a note in pane 6, such as "Nothing filtered to export".
        if (records.Count == 0)
        {
            msStatusPosition.Status6 = "Nothing " + what + " to export";
            return;
        }
        Directory.CreateDirectory(Config.ExportsFolder);
        using (var dialog = new SaveFileDialog
        {
            InitialDirectory = Config.ExportsFolder,
            Filter = "CSV history (*.csv)|*.csv|ADIF (*.adi)|*.adi|ADIF XML (*.adx)|*.adx|XML (*.xml)|*.xml",
            FileName = "decodes-" + what + ".csv"
        })
        {
            if (dialog.ShowDialog(this) == DialogResult.OK)
                ExportToFile(records, dialog.FileName);
        }
    }

    /// <summary>
    /// Writes the records to a file on a background worker; the type follows the extension.
    /// </summary>
    private void ExportToFile(List<DecodeRecord> records, string path)
    {
        // The target file is set before Start runs the export.
        IExportService service = new RecordExporter(records, _messageHub);
        service.ExportToFile(new FileInfo(path));
        service.Start();
    }

    private void BtnImportADIF_Click(object sender, EventArgs e)
    {
        using (var dialog = new OpenFileDialog { Filter = "ADIF (*.adi)|*.adi|All files (*.*)|*.*" })
        {
            if (dialog.ShowDialog(this) == DialogResult.OK)
                ImportAdif(dialog.FileName);
        }
    }

    /// <summary>
    /// The CALL values of an ADIF file join the worked-before list.
    /// </summary>
    private void ImportAdif(string path)
    {
        // The whole file is read into memory. ReadCalls returns CALL values in upper case.
        List<string> calls = Adif.ReadCalls(File.ReadAllText(path));
        List<string> known = Config.Settings.WorkedB4Calls;
        int added = 0;
        // Duplicates in the file count once, and the count shown covers only callsigns that were
        // not already on the list.
        foreach (string call in calls.Distinct())
        {
            if (!known.Contains(call))
            {
                known.Add(call);
                added++;
            }
        }
        Config.WriteConfig();
        msStatusPosition.Status6 = added + " worked-before callsigns imported";
        ApplyFilter();
    }

    private void BtnAddCallsignB4_Click(object sender, EventArgs e)
    {
        DecodeRecord record = SelectedRecord();
        if (record == null || record.Callsign.Length == 0)
        {
            msStatusPosition.Status6 = "Select a row first";
            return;
        }
        if (!Config.Settings.WorkedB4Calls.Contains(record.Callsign))
            Config.Settings.WorkedB4Calls.Add(record.Callsign);
        Config.WriteConfig();
        ApplyFilter();
    }

    /// <summary>
    /// The selected row's callsign gets the DXCC selected in the DXCC filter, now and after a
    /// reload; with no row shown selected, the row that was selected when that DXCC was chosen.
    /// </summary>
    private void BtnAddSelectedDxccOverride_Click(object sender, EventArgs e)
    {
        DecodeRecord record = SelectedRecord() ?? _dxccOverrideRecord;
        if (record == null || !(cmbDxccSelection.SelectedItem is DecodesDB.DxccFilter dxcc))
        {
            msStatusPosition.Status6 = "Select a row and a DXCC first";
            return;
        }
        List<DxccOverride> overrides = Config.Settings.DxccOverrides;
        // Removing first keeps one override per callsign, so the newest choice wins.
        overrides.RemoveAll(o => o.Callsign == record.Callsign);
        overrides.Add(new DxccOverride { Callsign = record.Callsign, DxccId = dxcc.Id });
        Config.WriteConfig();
        ApplyDxccOverrides(_db.Records);
        ApplyFilter();
    }

    private static void ApplyDxccOverrides(IEnumerable<DecodeRecord> records)
    {
        // With duplicate callsigns the last entry wins. Records without an override go back to
        // their line's DXCC, so an override removed from the list stops applying at the next call.
        Dictionary<string, int> overrides = Config.Settings.DxccOverrides
            .GroupBy(o => o.Callsign).ToDictionary(g => g.Key, g => g.Last().DxccId);
        foreach (DecodeRecord record in records)
            record.DxccId = overrides.TryGetValue(record.Callsign, out int id) ? id : record.OriginalDxccId;
    }

    private void BtnRecalcDistances_Click(object sender, EventArgs e)
    {
        CalculateDistances();
    }

    /// <summary>
    /// Distance (km) and azimuth (degrees) from the home grid to each record with a grid.
    /// </summary>
    private void CalculateDistances()
    {
        // The home grid is checked first, and nothing changes without a valid one.
        if (!Maidenhead.TryCentre(Config.Settings.User.HomeGrid, out double homeLat, out double homeLon))
        {
            msStatusPosition.Status6 = "Set a valid home grid in Help > Settings first";
            return;
        }
        int count = 0;
        foreach (DecodeRecord record in _db.Records)
        {
            // Records with an empty or invalid grid keep their previous distance and azimuth.
            if (!Maidenhead.TryCentre(record.Grid, out double lat, out double lon))
                continue;
            Maidenhead.DistanceAndAzimuth(homeLat, homeLon, lat, lon, out double km, out double degrees);
            record.Distance = (int)Math.Round(km);
            // Rounding can give 360, for example from 359.6, and % 360 turns that into 0.
            record.Azimuth = (int)Math.Round(degrees) % 360;
            count++;
        }
        msStatusPosition.Status6 = count + " distances calculated";
        // Only the grid is refreshed. The filter is not applied again.
        _shown.ResetBindings();
    }

    /// <summary>
    /// View > Test data: generated records join the test table and the store.
    /// </summary>
    private void TestDataToolStripMenuItem_Click(object sender, EventArgs e)
    {
        Directory.CreateDirectory(Config.TestDataFolder);
        var lines = new List<string>();
        for (int i = 0; i < Config.Settings.User.TestRecordCount; i++)
            lines.Add(Fake.DecodeHistoryCsvRecord(99));
        // Lines are appended, so the test table grows with each use until the test tables are
        // deleted.
        File.AppendAllLines(TestDataFile, lines);
        var records = new List<DecodeRecord>();
        foreach (string line in lines)
        {
            if (DecodeRecord.TryParse(line, out DecodeRecord record))
            {
                record.IsTest = true;
                records.Add(record);
            }
        }
        // Overrides are applied before the records join the store, so they match the loaded
        // records.
        ApplyDxccOverrides(records);
        _db.Records.AddRange(records);
        msStatusPosition.Status6 = records.Count + " test records added";
        ApplyFilter();
        PopulateDropDowns();
    }

    private void DeleteTestTables()
    {
        // Test records leave both the store and the file, while history records stay.
        int removed = _db.Records.RemoveAll(r => r.IsTest);
        if (File.Exists(TestDataFile))
            File.Delete(TestDataFile);
        msStatusPosition.Status6 = removed + " test records deleted";
        ApplyFilter();
        PopulateDropDowns();
    }

    private void CreateMissingWsjtDbProgramDataSubfoldersToolStripMenuItem_Click(object sender, EventArgs e)
    {
        int made = 0;
        foreach (string folder in new[] { Config.SessionsFolder, Config.ExportsFolder, Config.TestDataFolder })
        {
            if (!Directory.Exists(folder))
            {
                Directory.CreateDirectory(folder);
                made++;
            }
        }
        msStatusPosition.Status6 = made + " folders created";
    }

    private void OpenSessionFolderToolStripMenuItem_Click(object sender, EventArgs e)
    {
        Directory.CreateDirectory(Config.SessionsFolder);
        try
        {
            // Under Mono the folder is opened with xdg-open, with the path quoted. Elsewhere the
            // shell opens the folder path.
            Process.Start(EnvironmentLib.IsMonoUnix()
                ? new ProcessStartInfo("xdg-open", "\"" + Config.SessionsFolder + "\"") { UseShellExecute = false }
                : new ProcessStartInfo(Config.SessionsFolder) { UseShellExecute = true });
        }
        catch (Exception ex) when (ex is Win32Exception || ex is InvalidOperationException)
        {
            _NLogger.Error(ex);
            msStatusPosition.Status6 = "Could not open " + Config.SessionsFolder;
        }
    }

    private void TotalResetToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (MessageBox.Show(this, "Reset every setting, list and filter, and load the history again?", Text,
            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            TotalReset();
    }

    /// <summary>
    /// Settings back to the defaults, lists emptied, filters and combos cleared, every column shown
    /// in its default order, history loaded again.
    /// </summary>
    private void TotalReset()
    {
        // Config.Reset deletes config.xml. Nothing is written again until a later save.
        Config.Reset();
        // The same defaults as a first start: only the status bar is checked.
        foreach (KeyValuePair<string, ToolStripMenuItem> check in SavedChecks)
            check.Value.Checked = check.Key == "StatusBar";
        foreach (KeyValuePair<ToolStripMenuItem, SwlMode> item in SwlItems)
            item.Key.Checked = item.Value == Config.Settings.SwlMode;
        DecodeRecord.DisplayUtc = false;
        msStatusPosition.Visible = true;
        foreach (ComboBoxEx combo in AllCombos)
            combo.ClearSelection();
        _filter = new DecodesDB.Filter();
        // The columns are rebuilt in OpenFileStop after the reload, when no saved layout remains.
        _regenerateColumns = true;
        if (!backgroundDownloader.IsBusy)
            backgroundDownloader.RunWorkerAsync();
    }

    private void ShowConfigWindow()
    {
        using (var form = new SettingsForm(Config.Settings.User))
        {
            // Only OK stores what the form returns. Cancel leaves the current settings as they
            // are.
            if (form.ShowDialog(this) == DialogResult.OK)
                SaveUserSettings(form.Settings);
        }
    }

    /// <summary>
    /// Keeps the settings the settings window returned and tells the window through the hub.
    /// </summary>
    private void SaveUserSettings(UserSettings settings)
    {
        // The returned object replaces the old one and is saved at once.
        Config.Settings.User = settings;
        Config.WriteConfig();
        _messageHub.Publish(new ConfigChangedMessage());
    }

    #endregion

    #region Messages, capture and the external link

    /// <summary>
    /// Runs an action on the UI thread: at once there, or posted from another thread.
    /// </summary>
    private void OnUiThread(Action action)
    {
        // BeginInvoke posts the action without waiting, so the thread that published the message
        // is not blocked.
        if (InvokeRequired)
            BeginInvoke(action);
        else
            action();
    }

    public void OnMessage(ConfigChangedMessage message)
    {
        OnUiThread(() =>
        {
            UserSettings user = Config.Settings.User;
            // Capture restarts only if it is running and its address or port has changed.
            if (_capture != null && (_capture.Port != user.CapturePort || _capture.Address != user.CaptureAddress))
            {
                StopCapture();
                StartCapture();
            }
            ApplyFilter();
        });
    }

    public void OnMessage(StatusChangedMessage message)
    {
        OnUiThread(() =>
        {
            // Pane numbers outside 1 to 6 are ignored.
            switch (message.Pane)
            {
                case 1: msStatusPosition.Status1 = message.Text; break;
                case 2: msStatusPosition.Status2 = message.Text; break;
                case 3: msStatusPosition.Status3 = message.Text; break;
                case 4: msStatusPosition.Status4 = message.Text; break;
                case 5: msStatusPosition.Status5 = message.Text; break;
                case 6: msStatusPosition.Status6 = message.Text; break;
            }
        });
    }

    /// <summary>
    /// A captured decode line: added to the store and to today's session file, then shown.
    /// </summary>
    public void OnMessage(ItemHolder message)
    {
        OnUiThread(() =>
        {
            // A missing item gives a null line, which TryParse rejects, so it is counted as a
            // dropped capture.
            string line = message.GetStoredItem()?.GetText();
            if (!DecodeRecord.TryParse(line, out DecodeRecord record))
            {
                _badCaptures++;
                msStatusPosition.Status6 = _badCaptures + " captured lines dropped";
                return;
            }
            ApplyDxccOverrides(new[] { record });
            _db.Records.Add(record);
            Directory.CreateDirectory(Config.SessionsFolder);
            // One file per UTC day, named by the date. The trimmed line is appended as it was
            // received.
            File.AppendAllLines(Path.Combine(Config.SessionsFolder, DateTime.UtcNow.ToString("yyyy-MM-dd") + ".csv"), new[] { line.Trim() });
            ApplyFilter();
        });
    }

    public void OnMessage(SettingsChangedMessage message)
    {
        OnUiThread(() =>
        {
            switch (message.Key)
            {
                case "DisplayAsUtcTime":
                    DecodeRecord.DisplayUtc = message.Value;
                    _shown.ResetBindings();
                    break;
                case "DisplaySecondsColumns":
                    SetTimeFormat();
                    dgvDecodes.Invalidate();
                    break;
                case "ShowLastCallingSpots":
                case "BXSetup":
                    ApplyFilter();
                    break;
                case "AutoCommitColumnChanges":
                    if (message.Value)
                        SaveColumnLayout();
                    break;
                case "StatusBar":
                    msStatusPosition.Visible = message.Value;
                    break;
                // Other keys, such as circle-out spots, only need a repaint.
                default:
                    dgvDecodes.Invalidate();
                    break;
            }
        });
    }

    public void OnMessage(ClockTickMessage message)
    {
        OnUiThread(() =>
        {
            // Only the current-sessions view depends on the clock.
            if (_filter.CurrentOnly)
                ApplyFilter();
        });
    }

    private void StartStopCapturingToolStripMenuItem_Click(object sender, EventArgs e)
    {
        if (_capture == null)
            StartCapture();
        else
            StopCapture();
    }

    private void StartCapture()
    {
        UserSettings user = Config.Settings.User;
        try
        {
            // A socket or address error leaves _capture null and the menu item unchecked.
            _capture = new CaptureListener(user.CaptureAddress, user.CapturePort, _messageHub);
        }
        catch (Exception ex) when (ex is System.Net.Sockets.SocketException || ex is FormatException)
        {
            _NLogger.Error(ex);
            msStatusPosition.Status5 = "Cannot capture on " + user.CaptureAddress + ":" + user.CapturePort;
            return;
        }
        startStopCapturingToolStripMenuItem.Checked = true;
        msStatusPosition.Status5 = "Capturing on " + user.CaptureAddress + ":" + user.CapturePort;
    }

    private void StopCapture()
    {
        // Setting _capture to null is what makes the next menu click start capture again.
        _capture?.Stop();
        _capture = null;
        startStopCapturingToolStripMenuItem.Checked = false;
        msStatusPosition.Status5 = "Capture stopped";
    }

    /// <summary>
    /// Creates, once, the sender that hands selected callsigns to the external program.
    /// </summary>
    private void PrepareCallsignSelection()
    {
        if (_callsignSender == null)
        {
            _callsignSender = new CallsignSender();
            // The sender listens on the hub. It is created once and serves every later send.
            _messageHub.Subscribe(_callsignSender);
        }
    }

    private void SendCallsign(string text)
    {
        if (string.IsNullOrEmpty(text))
            return;
        PrepareCallsignSelection();
        CallsignSelectedMessage message = new CallsignSelectedMessage();
        message.SetCallsign(text);
        _messageHub.Publish(message);
    }

    private void UploadToExternalValueProgramToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // The cell's shown text, trimmed, is what gets sent, so this works from any column that
        // has the callback menu, not only Callsign.
        if (dgvCallbackContextMenuStrip.Items[0].Tag is CellLocation location && location.RowIndex >= 0)
            SendCallsign(dgvDecodes.Rows[location.RowIndex].Cells[location.ColumnIndex].FormattedValue?.ToString().Trim());
    }

    #endregion
}
