/*
 * Checks how the window starts and loads its history: row count and time order from the sample
 * file, bad and unsorted lines, reloading through the download item, keeping the window size
 * across a restart, and the About box. App can be given the lines to use as its history file, and
 * a second App with keepConfig: true reads what the first one saved.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DecodesHistory;
using GALNONIX.CommonControls.FormAboutSimple;
using Xunit;

namespace Tests.DecodesHistory
{
    /// <summary>
    /// The window starts, loads the history and keeps its size.
    /// </summary>
    public class StartTests
    {
        /// <summary>
        /// Reads each row's Time cell in grid order; comparing the result with a sorted copy shows
        /// the grid is in ascending time order.
        /// </summary>
        private static DateTime[] Times(App app) =>
            app.Grid.Rows.Cast<DataGridViewRow>().Select(r => (DateTime)r.Cells["Time"].Value).ToArray();

        [Fact]
        public void ShownLoadsTheSampleFileInTimeOrder()
        {
            using (var app = new App())
            {
                int total = File.ReadAllLines(App.SampleFile).Length;
                Assert.True(app.Grid.Rows.Count > 0);
                // Pane 1 shows the shown count followed by "of" and the number of lines in the
                // file.
                Assert.Equal(app.Grid.Rows.Count + " of " + total, app.Status.Status1);
                Assert.Equal(Times(app).OrderBy(t => t), Times(app));
                Assert.Equal("No filter", app.Status.Status4);
            }
        }

        [Fact]
        public void ABadLineIsSkippedAndCountedAndAnOutOfOrderFileIsSorted()
        {
            // Six sample lines in reverse time order plus two malformed lines, so the loader has
            // to sort the good lines and skip the bad ones.
            string[] lines = File.ReadAllLines(App.SampleFile).Take(6).Reverse()
                .Concat(new[] { "\"1\",\"not a record\"", "\"1\",\"2\"," }).ToArray();
            using (var app = new App(lines))
            {
                // The two malformed lines are counted and skipped, and the six good records kept.
                Assert.Equal("6 records loaded, 2 bad lines skipped", app.Status.Status6);
                Assert.EndsWith(" of 6", app.Status.Status1);
                Assert.Equal(Times(app).OrderBy(t => t), Times(app));
                Assert.False(app.Form.RecordCyclicNeeded);
            }
        }

        [Fact]
        public void DownloadHistoryLoadsTheFileAgain()
        {
            string[] lines = File.ReadAllLines(App.SampleFile);
            using (var app = new App(lines.Take(10).ToArray()))
            {
                Assert.EndsWith(" of 10", app.Status.Status1);
                // The history file is replaced with 15 lines before reloading, so the new total
                // shows the file was read again.
                File.WriteAllLines(Path.Combine(app.Folder, "Samples", "JT65-HF_HF_Grids.csv"), lines.Take(15));
                app.Click("downloadHistoryToolStripMenuItem");
                App.WaitFor(() => app.Status.Status1.EndsWith(" of 15"), "the second load");
            }
        }

        [Fact]
        public void QuitClosesTheWindowAndSavesItsSize()
        {
            using (var app = new App())
            {
                app.Form.Size = new System.Drawing.Size(1000, 640);
                app.Click("quitProgramToolStripMenuItem");
                Application.DoEvents();
                // Quitting may either dispose or just hide the window; both count as closed.
                Assert.True(app.Form.IsDisposed || !app.Form.Visible);
            }
            using (var again = new App(keepConfig: true))
                Assert.Equal(new System.Drawing.Size(1000, 640), again.Form.Size);
        }

        [Fact]
        public void AboutShowsTheProgramsDetails()
        {
            using (var app = new App())
            {
                string version = null, title = null;
                // Queued before the click so it runs from the message loop while the About box is
                // open; it reads the details and closes the box so that Click can return.
                app.Form.BeginInvoke(new Action(() =>
                {
                    FormAboutSimple about = Application.OpenForms.OfType<FormAboutSimple>().Single();
                    version = about.helpAboutSimple1.Version;
                    title = about.Text;
                    about.Close();
                }));
                app.Click("aboutToolStripMenuItem");
                Assert.Equal(Application.ProductVersion, version);
                Assert.Equal("About DecodesHistory", title);
            }
        }
    }
}
