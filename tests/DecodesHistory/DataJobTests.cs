/*
 * Drives the DecodesHistory main window through App to check its data jobs. These cover exports of
 * each file type read back, ADIF parsing and import into the worked-before list, DXCC overrides,
 * great-circle distances and Maidenhead centres, generated test data, data folder creation, total
 * reset and the settings window. Most facts open an App over the sample CSV, act through menu
 * items, buttons and named form methods, and then check Status6 messages, the grid rows and
 * Config.Settings. App's constructor resets the static Config and deletes its data folders, so
 * each such fact starts from defaults. Export is the shared helper that writes the shown rows and
 * waits for completion.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DecodesHistory;
using Xunit;

namespace Tests.DecodesHistory
{
    /// <summary>
    /// Export, ADIF import, worked-before, DXCC override, distances, test data, folders, total
    /// reset and the settings window.
    /// </summary>
    public class DataJobTests
    {
        /// <summary>
        /// Writes the given rows to a file in the App's temporary folder and returns its full path
        /// for reading back. The wait on the "exported to" status covers an export that finishes
        /// after the call returns.
        /// </summary>
        private static string Export(App app, string name)
        {
            string path = Path.Combine(app.Folder, name);
            Ui.Call(app.Form, "ExportToFile", app.Rows.ToList(), path);
            App.WaitFor(() => app.Status.Status6.Contains("exported to " + name), "the export");
            return path;
        }

        [Fact]
        public void ExportsOfEachTypeReadBack()
        {
            using (var app = new App())
            {
                // The shown rows and their callsigns are captured once. Every format must read
                // back the same callsigns in the same order.
                DecodeRecord[] shown = app.Rows;
                string[] calls = shown.Select(r => r.Callsign).ToArray();
                Export(app, "all.csv");
                // Status6 reports the count of shown rows, for instance "32 records exported to
                // all.csv" if 32 are shown.
                Assert.Equal(shown.Length + " records exported to all.csv", app.Status.Status6);

                // The .adi extension writes ADIF text, which Adif.ReadCalls parses back.
                Assert.Equal(calls, Adif.ReadCalls(File.ReadAllText(Export(app, "all.adi"))));
                // The .adx extension writes ADIF XML with one RECORD element per row.
                XDocument adx = XDocument.Load(Export(app, "all.adx"));
                Assert.Equal(calls, adx.Descendants("RECORD").Select(r => (string)r.Element("CALL")));
                // RST_RCVD carries the record's SNR. A 20M record's FREQ is written in MHz with
                // six decimals, as 14.074000.
                Assert.Equal(shown[0].Snr.ToString(), (string)adx.Descendants("RECORD").First().Element("RST_RCVD"));
                Assert.Equal("14.074000", (string)adx.Descendants("RECORD").First(r => (string)r.Element("BAND") == "20M").Element("FREQ"));
                // The .xml extension writes one Decode element per row, each with a Callsign
                // child.
                XDocument xml = XDocument.Load(Export(app, "all.xml"));
                Assert.Equal(calls, xml.Descendants("Decode").Select(r => (string)r.Element("Callsign")));

                // An unknown extension is refused at once: Status6 starts "Cannot export to
                // all.txt" with no wait, and no file is created.
                Ui.Call(app.Form, "ExportToFile", shown.ToList(), Path.Combine(app.Folder, "all.txt"));
                Assert.StartsWith("Cannot export to all.txt", app.Status.Status6);
                Assert.False(File.Exists(Path.Combine(app.Folder, "all.txt")));

                // The CSV export is used as the sample file of a second App. Its grid must show
                // the same callsigns in the same order, so the CSV export round-trips through the
                // loader.
                string[] csv = File.ReadAllLines(Path.Combine(app.Folder, "all.csv"));
                using (var again = new App(csv))
                    Assert.Equal(calls, again.Rows.Select(r => r.Callsign).ToArray());
            }
        }

        [Fact]
        public void NothingShownOrSelectedExportsNothing()
        {
            using (var app = new App())
            {
                // Once temp-clearing hides every row, both export routes must only report that
                // there is nothing to export. The exports folder must stay absent or empty.
                app.Click("tempClearedToolStripMenuItem");
                app.Field<Button>("btnExportVisible").PerformClick();
                Assert.Equal("Nothing filtered to export", app.Status.Status6);
                app.Click("exportSelectedToolStripMenuItem");
                Assert.Equal("Nothing selected to export", app.Status.Status6);
                Assert.False(Directory.Exists(Config.ExportsFolder) && Directory.EnumerateFiles(Config.ExportsFolder).Any());
            }
        }

        [Fact]
        public void AdifFieldsAreReadByTheirLength()
        {
            // Each CALL value is read by its declared length and upper-cased, for instance k1ab
            // becomes K1AB. "see <CALL:3>" is exactly the 12 characters of COMMENT, so the tag
            // inside it is skipped. A type letter, as in <call:5:S>, is allowed, and the header
            // before <EOH> is ignored.
            Assert.Equal(new[] { "K1AB", "W1XYZ" }, Adif.ReadCalls("header <EOH>\n<COMMENT:12>see <CALL:3>X<CALL:4>k1ab<EOR>\n<call:5:S>W1XYZ <EOR>"));
            // Only the length bounds the value, so a "<" inside it is kept: "AB<1".
            Assert.Equal(new[] { "AB<1" }, Adif.ReadCalls("<CALL:4>AB<1<EOR>"));
            // A non-numeric length, a tag without a length and an unclosed EOR yield no calls.
            Assert.Empty(Adif.ReadCalls("<CALL:x>K1AB <CALL>K1AB <EOR"));
        }

        [Fact]
        public void ImportedAndAddedCallsignsAreWorkedBeforeAndBxSetupHidesThem()
        {
            using (var app = new App())
            {
                string adi = Path.Combine(app.Folder, "log.adi");
                // The log has three records but only two distinct calls. The duplicate G4ABC is
                // counted once in "2 worked-before callsigns imported".
                File.WriteAllText(adi, "<EOH>\n<CALL:5>G4ABC<QSO_DATE:8>20250101<EOR>\n<CALL:5>G4ABC<EOR>\n<CALL:6>JA1AAA<EOR>\n");
                Ui.Call(app.Form, "ImportAdif", adi);
                Assert.Equal("2 worked-before callsigns imported", app.Status.Status6);
                // Selecting a K1ABC row and pressing btnAddCallsignB4 adds that call next to the
                // two imported ones.
                app.Grid.CurrentCell = app.Grid.Rows[app.RowOf(r => r.Callsign == "K1ABC")].Cells["Snr"];
                app.Field<Button>("btnAddCallsignB4").PerformClick();
                Assert.Equal(new[] { "G4ABC", "JA1AAA", "K1ABC" }, Config.Settings.WorkedB4Calls.OrderBy(c => c));

                // The bitmap only supplies a Graphics for a painting event on the Callsign cell of
                // a G4ABC row.
                var style = new DataGridViewCellStyle(app.Grid.DefaultCellStyle);
                using (var bitmap = new Bitmap(200, 30))
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    var e = new DataGridViewCellPaintingEventArgs(app.Grid, graphics, new Rectangle(0, 0, 200, 30), new Rectangle(0, 0, 200, 30),
                        app.RowOf(r => r.Callsign == "G4ABC"), app.Grid.Columns["Callsign"].Index, DataGridViewElementStates.Visible, null, null, string.Empty, style,
                        new DataGridViewAdvancedBorderStyle(), DataGridViewPaintParts.All);
                    // Handled must be true, so the form's own code paints a worked-before call's
                    // cell instead of the default cell painting.
                    Ui.Call(app.Grid, "OnCellPainting", e);
                    Assert.True(e.Handled);
                }

                // bXSetup hides every worked-before call but must leave the other rows shown.
                app.Click("bXSetupToolStripMenuItem");
                Assert.DoesNotContain(app.Rows, r => Config.Settings.WorkedB4Calls.Contains(r.Callsign));
                Assert.NotEmpty(app.Rows);
            }
        }

        [Fact]
        public void ADxccOverrideStaysAcrossAReload()
        {
            using (var app = new App())
            {
                // Until a row and a DXCC have been chosen, the button only reports what is
                // missing.
                app.Field<Button>("btnAddSelectedDxccOverride").PerformClick();
                Assert.Equal("Select a row and a DXCC first", app.Status.Status6);
                app.Grid.CurrentCell = app.Grid.Rows[app.RowOf(r => r.Callsign == "W4XYZ")].Cells["Snr"];
                // Committing Japan filters the grid by DXCC, so W4XYZ, which is not Japan,
                // disappears.
                app.Commit("cmbDxccSelection", "Japan");
                Assert.DoesNotContain(app.Rows, r => r.Callsign == "W4XYZ");
                // The override then maps W4XYZ to DXCC 339, Japan. Its three rows show under the
                // Japan filter, and every shown row carries that id and name.
                app.Field<Button>("btnAddSelectedDxccOverride").PerformClick();
                Assert.Equal(3, app.Rows.Count(r => r.Callsign == "W4XYZ"));
                Assert.All(app.Rows, r => Assert.Equal(new object[] { 339, "Japan" }, new object[] { r.DxccId, r.Dxcc }));
                // After the history is downloaded again, the override must still apply.
                app.Click("downloadHistoryToolStripMenuItem");
                App.WaitFor(() => !app.Field<System.ComponentModel.BackgroundWorker>("backgroundDownloader").IsBusy, "the reload");
                Assert.Equal(3, app.Rows.Count(r => r.Callsign == "W4XYZ"));
                // Clearing the DXCC filter brings back rows of other DXCCs, for instance id 291.
                app.ClearCombo("cmbDxccSelection");
                Assert.Contains(app.Rows, r => r.DxccId == 291);
            }
        }

        [Fact]
        public void DistancesNeedAHomeGridAndFollowTheGreatCircle()
        {
            using (var app = new App())
            {
                int[] before = app.Rows.Select(r => r.Distance).ToArray();
                // Without a valid home grid, the job refuses and every Distance stays as it was.
                app.Click("calculateDistancesToolStripMenuItem");
                Assert.Equal("Set a valid home grid in Help > Settings first", app.Status.Status6);
                Assert.Equal(before, app.Rows.Select(r => r.Distance).ToArray());

                // With FN42 as home, the IO91 record must get Distance 5194 and Azimuth 53.
                Config.Settings.User.HomeGrid = "FN42";
                app.Field<Button>("btnCalcDistances").PerformClick();
                DecodeRecord london = app.Rows.First(r => r.Grid == "IO91");
                Assert.Equal(new[] { 5194, 53 }, new[] { london.Distance, london.Azimuth });
                // A record in the home square is 0 away. Rows with an empty grid keep their
                // earlier Distance, compared by index, so the calculation does not reorder rows.
                Assert.Equal(0, app.Rows.First(r => r.Grid == "FN42").Distance);
                Assert.Equal(before.Where((d, i) => app.Rows[i].Grid.Length == 0), app.Rows.Where(r => r.Grid.Length == 0).Select(r => r.Distance));
            }
        }

        [Fact]
        public void MaidenheadCentresOf4And6CharacterGrids()
        {
            // Case does not matter. Field F and N put the south-west corner at -80 longitude and
            // 40 latitude, and square 4 and 2 move it to -72 and 42. The centre is half a square
            // further, 1 degree east and 0.5 degree north: 42.5, -71.0.
            Assert.True(Maidenhead.TryCentre("fn42", out double lat, out double lon));
            Assert.Equal(new[] { 42.5, -71.0 }, new[] { lat, lon });
            // Subsquare AA is the corner cell, 2.5 minutes of latitude by 5 minutes of longitude.
            // Its centre lies 1.25 and 2.5 minutes past 42, -72.
            Assert.True(Maidenhead.TryCentre("FN42AA", out lat, out lon));
            Assert.Equal(42 + 1.25 / 60, lat, 6);
            Assert.Equal(-72 + 2.5 / 60, lon, 6);
            // Field letters beyond R, a three-character grid and subsquare letters beyond X are
            // all rejected.
            Assert.False(Maidenhead.TryCentre("ZZ42", out _, out _));
            Assert.False(Maidenhead.TryCentre("FN4", out _, out _));
            Assert.False(Maidenhead.TryCentre("FN42ZZ", out _, out _));
        }

        [Fact]
        public void TestDataJoinsTheStoreAndDeleteTestTablesTakesItOut()
        {
            using (var app = new App())
            {
                // With TestRecordCount 25, the test data job writes 25 lines to decodes.csv in
                // TestDataFolder and adds 25 IsTest rows.
                Config.Settings.User.TestRecordCount = 25;
                app.Click("testDataToolStripMenuItem");
                string file = Path.Combine(Config.TestDataFolder, "decodes.csv");
                Assert.Equal(25, File.ReadAllLines(file).Length);
                Assert.Equal(25, app.Rows.Count(r => r.IsTest));
                // Deleting the test tables removes both the file and the rows, and Status1 ends in
                // " of 32" again, the sample's total.
                app.Click("deleteTestTablesToolStripMenuItem");
                Assert.False(File.Exists(file));
                Assert.DoesNotContain(app.Rows, r => r.IsTest);
                Assert.EndsWith(" of 32", app.Status.Status1);
            }
        }

        [Fact]
        public void MissingDataFoldersAreCreated()
        {
            using (var app = new App())
            {
                // App deleted the three data folders, so the first run creates 3 and a second run
                // creates 0.
                app.Click("createMissingWsjtDbProgramDataSubfoldersToolStripMenuItem");
                Assert.Equal("3 folders created", app.Status.Status6);
                Assert.True(Directory.Exists(Config.ExportsFolder));
                app.Click("createMissingWsjtDbProgramDataSubfoldersToolStripMenuItem");
                Assert.Equal("0 folders created", app.Status.Status6);
                // Opening the sessions folder must recreate it when it is missing.
                Directory.Delete(Config.SessionsFolder);
                app.Click("openSessionFolderToolStripMenuItem");
                Assert.True(Directory.Exists(Config.SessionsFolder));
            }
        }

        [Fact]
        public void TotalResetRestoresTheDefaultsAndLoadsAgain()
        {
            using (var app = new App())
            {
                // A band filter, UTC display, hidden columns, a blocked call and a home grid are
                // set, and the settings are written to the config file.
                app.Commit("cmbBandSelection", "20m");
                app.Click("displayAsUtcTimeToolStripMenuItem");
                app.Click("hideAllColumnsToolStripMenuItem");
                Config.Settings.BlockedCalls.Add("K1ABC");
                Config.Settings.User.HomeGrid = "FN42";
                Config.WriteConfig();
                // TotalReset deletes the config file, restores every default and reloads the
                // history. The wait covers that reload.
                Ui.Call(app.Form, "TotalReset");
                App.WaitFor(() => !app.Field<System.ComponentModel.BackgroundWorker>("backgroundDownloader").IsBusy, "the reload");
                Assert.False(File.Exists(Config.ConfigFile));
                Assert.Empty(Config.Settings.BlockedCalls);
                Assert.Equal(string.Empty, Config.Settings.User.HomeGrid);
                Assert.False(app.Field<ToolStripMenuItem>("displayAsUtcTimeToolStripMenuItem").Checked);
                Assert.Equal(-1, app.Combo("cmbBandSelection").SelectedIndex);
                Assert.Equal("No filter", app.Status.Status4);
                // Every column is visible again and back in its default order, with Source first.
                Assert.All(app.Grid.Columns.Cast<DataGridViewColumn>(), c => Assert.True(c.Visible));
                Assert.Equal("Source", app.Grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).First().Name);
            }
        }

        [Fact]
        public void TheSettingsWindowSavesItsChangesOnOk()
        {
            using (var app = new App())
            {
                object edited = null;
                UserSettings before = Config.Settings.User;
                // The edits are queued with BeginInvoke before the menu click. They run once the
                // settings window is open and pumping messages, change HomeGrid and press its
                // AcceptButton.
                app.Form.BeginInvoke(new Action(() =>
                {
                    SettingsForm settings = Application.OpenForms.OfType<SettingsForm>().Single();
                    edited = settings.Controls.OfType<PropertyGrid>().Single().SelectedObject;
                    settings.Settings.HomeGrid = "IO91";
                    ((Button)settings.AcceptButton).PerformClick();
                }));
                app.Click("settingsToolStripMenuItem1");
                // The PropertyGrid edits a new UserSettings object, and OK puts that object into
                // Config.Settings.User.
                Assert.NotSame(before, edited);
                Assert.Same(edited, Config.Settings.User);
                Assert.Equal("IO91", Config.Settings.User.HomeGrid);
                // Rereading the config shows that OK also saved the change to disk.
                Config.ReadConfig();
                Assert.Equal("IO91", Config.Settings.User.HomeGrid);
            }
        }
    }
}
