using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DecodesHistory;
using GALNONIX.CommonControls.ComboBoxEx;
using GALNONIX.CommonControls.DemoStatusBar;
using Xunit;

namespace Tests.DecodesHistory
{
    /// <summary>
    /// Starts the program's window as Program.Main does, from a working folder that holds
    /// Samples/JT65-HF_HF_Grids.csv, with fresh settings, and waits for the history to load.
    /// </summary>
    internal sealed class App : IDisposable
    {
        public static readonly string SampleFile = Path.Combine(Path.GetDirectoryName(typeof(App).Assembly.Location), "Samples", "JT65-HF_HF_Grids.csv");

        public App(string[] sampleLines = null, bool keepConfig = false)
        {
            Folder = Path.Combine(Path.GetTempPath(), "dh-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Folder, "Samples"));
            File.WriteAllLines(Path.Combine(Folder, "Samples", "JT65-HF_HF_Grids.csv"), sampleLines ?? File.ReadAllLines(SampleFile));
            Environment.CurrentDirectory = Folder;
            if (!keepConfig)
            {
                Config.Reset();
                foreach (string folder in new[] { Config.SessionsFolder, Config.ExportsFolder, Config.TestDataFolder })
                    if (Directory.Exists(folder))
                        Directory.Delete(folder, true);
            }
            Config.ReadConfig();
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Form = new MainForm();
            Form.Show();
            WaitLoaded();
        }

        public string Folder { get; }
        public MainForm Form { get; }
        public DataGridView Grid => Field<DataGridView>("dgvDecodes");
        public DemoStatusBar Status => Field<DemoStatusBar>("msStatusPosition");

        public T Field<T>(string name) => Ui.Field<T>(Form, name);

        public void Click(string menuItem) => Field<ToolStripMenuItem>(menuItem).PerformClick();

        /// <summary>
        /// The records the grid shows, in its order.
        /// </summary>
        public DecodeRecord[] Rows => Grid.Rows.Cast<DataGridViewRow>().Select(r => (DecodeRecord)r.DataBoundItem).ToArray();

        public ComboBoxEx Combo(string name) => Field<ComboBoxEx>(name);

        /// <summary>
        /// Picks the item with this text in a filter combo and commits it, as a user's pick does.
        /// </summary>
        public void Commit(string combo, string text)
        {
            ComboBoxEx box = Combo(combo);
            int index = Enumerable.Range(0, box.Items.Count).First(i => box.Items[i].ToString() == text);
            box.SelectedIndex = index;
            Ui.Call(Ui.Field<ComboBox>(box, "cbBox"), "OnSelectionChangeCommitted", EventArgs.Empty);
        }

        /// <summary>
        /// Presses a filter combo's clear button.
        /// </summary>
        public void ClearCombo(string combo) => Ui.Click(Ui.Field<Button>(Combo(combo), "btClear"));

        /// <summary>
        /// Scrolls a cell (row -1: the column header) into view, releases the right mouse button over
        /// it and returns the grid's menu that opened (null: none), closed again.
        /// </summary>
        public ContextMenuStrip RightClick(string column, int row)
        {
            int index = Grid.Columns[column].Index;
            if (row >= 0)
                Grid.FirstDisplayedCell = Grid.Rows[row].Cells[index];
            else
                Grid.FirstDisplayedScrollingColumnIndex = index;
            Rectangle cell = Grid.GetCellDisplayRectangle(index, row, true);
            Ui.Call(Grid, "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0));
            ContextMenuStrip menu = new[] { "callsignContextMenuStrip", "dgvCallbackContextMenuStrip", "dgvContextMenuStrip", "dgvColumnHeaderContextMenuStrip" }
                .Select(Field<ContextMenuStrip>).SingleOrDefault(m => m.Visible);
            menu?.Close();
            return menu;
        }

        /// <summary>
        /// The first shown row whose record passes the test.
        /// </summary>
        public int RowOf(Func<DecodeRecord, bool> test) => Array.FindIndex(Rows, r => test(r));

        /// <summary>
        /// Pumps the window's messages until the condition holds (or fails after 10 seconds).
        /// </summary>
        public static void WaitFor(Func<bool> condition, string what = "condition")
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < 10000, "Timed out waiting for " + what);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Waits until the history load and the drop-down fill have both finished.
        /// </summary>
        public void WaitLoaded()
        {
            WaitFor(() => !Field<System.ComponentModel.BackgroundWorker>("backgroundDownloader").IsBusy
                && Status.Status6.Contains("loaded"), "the history to load");
            WaitDropDowns();
        }

        /// <summary>
        /// Waits until the drop-downs have their lists.
        /// </summary>
        public void WaitDropDowns()
        {
            WaitFor(() => !Field<System.ComponentModel.BackgroundWorker>("bgwPopulateDropDowns").IsBusy
                && Combo("cmbBandSelection").Items.Count > 0, "the drop-downs");
            Application.DoEvents();
        }

        public void Dispose()
        {
            if (!Form.IsDisposed)
                Form.Close();
            Application.DoEvents();
            Form.Dispose();
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(Folder, true);
        }
    }
}
