/*
 * Tests the window's UDP traffic over loopback: live capture of lines from a port, sending
 * selected values to an external listener, status messages published from another thread, and the
 * timer that reapplies the filter. FreePort, Send and Receive are small UdpClient helpers. NewLine
 * rewrites the first sample line so a captured record can be told apart and falls in the current
 * session. Each test sets ports in Config.Settings.User before turning a feature on through its
 * menu item.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DecodesHistory;
using GALNONIX.Common.MessageHub;
using Xunit;

namespace Tests.DecodesHistory
{
    /// <summary>
    /// Live capture, the external link and the window's messages, over loopback only.
    /// </summary>
    public class LinkTests
    {
        private static int FreePort()
        {
            // Binding to port 0 lets the system pick a free port; the port number is read, and the
            // socket is released when probe is disposed.
            using (var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
                return ((IPEndPoint)probe.Client.LocalEndPoint).Port;
        }

        private static void Send(int port, string text)
        {
            using (var client = new UdpClient())
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                // Sent as a single datagram, so text holding newlines arrives as one packet.
                client.Send(data, data.Length, "127.0.0.1", port);
            }
        }

        private static string Receive(UdpClient listener)
        {
            // With a 5-second timeout, a datagram that never comes makes Receive throw instead of
            // hanging the test.
            listener.Client.ReceiveTimeout = 5000;
            var from = new IPEndPoint(IPAddress.Any, 0);
            return Encoding.UTF8.GetString(listener.Receive(ref from));
        }

        /// <summary>
        /// A sample line made new: this callsign, the current time, and a session state that shows.
        /// </summary>
        private static string NewLine(string callsign)
        {
            // Splitting on quote-comma-quote leaves the opening quote on the first field and the
            // closing quote on the last, so Join restores the original quoting; fields 5 and 6 are
            // then overwritten.
            string[] f = File.ReadLines(App.SampleFile).First().Split(new[] { "\",\"" }, StringSplitOptions.None);
            f[5] = callsign;
            // Unix seconds taken from the current UTC time.
            f[6] = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString();
            return string.Join("\",\"", f);
        }

        [Fact]
        public void CapturedLinesJoinTheGridAndTheSessionFile()
        {
            using (var app = new App())
            {
                int port = FreePort();
                Config.Settings.User.CapturePort = port;
                app.Click("startStopCapturingToolStripMenuItem");
                Assert.True(app.Field<ToolStripMenuItem>("startStopCapturingToolStripMenuItem").Checked);
                Assert.Equal("Capturing on 127.0.0.1:" + port, app.Status.Status5);

                string first = NewLine("ZL1CAP"), second = NewLine("ZL2CAP");
                // Both lines travel in one datagram, separated by a newline, and both must reach
                // the grid.
                Send(port, first + "\n" + second);
                App.WaitFor(() => app.Rows.Count(r => r.Callsign.EndsWith("CAP")) == 2, "the captured lines");
                Assert.EndsWith(" of 34", app.Status.Status1);
                // The session file is named by the UTC date; only the first 40 characters of each
                // line are compared with what was sent.
                string session = Path.Combine(Config.SessionsFolder, DateTime.UtcNow.ToString("yyyy-MM-dd") + ".csv");
                Assert.Equal(new[] { first.Substring(0, 40), second.Substring(0, 40) },
                    File.ReadAllLines(session).Select(l => l.Substring(0, 40)));

                // A two-field line is not a decode: it is dropped and counted in pane 6.
                Send(port, "\"not\",\"a decode\"");
                App.WaitFor(() => app.Status.Status6 == "1 captured lines dropped", "the dropped line");
                // The dropped line leaves the total in pane 1 unchanged.
                Assert.EndsWith(" of 34", app.Status.Status1);

                app.Click("startStopCapturingToolStripMenuItem");
                Assert.False(app.Field<ToolStripMenuItem>("startStopCapturingToolStripMenuItem").Checked);
                // Binding the same port here checks that stopping capture let the port go.
                using (new UdpClient(new IPEndPoint(IPAddress.Loopback, port)))
                    Assert.Equal("Capture stopped", app.Status.Status5);
            }
        }

        [Fact]
        public void SelectedCallsignsAndCellsReachTheExternalProgram()
        {
            using (var app = new App())
            using (var external = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                // The external program is stood in for by a loopback listener on a port the system
                // chose.
                Config.Settings.User.ExternalPort = ((IPEndPoint)external.Client.LocalEndPoint).Port;
                int row = app.RowOf(r => r.Callsign == "JA1AAA");
                app.RightClick("Callsign", row);
                app.Click("selectCallsignToolStripMenuItem");
                // The selected callsign arrives as bare text.
                Assert.Equal("JA1AAA", Receive(external));

                app.RightClick("Band", row);
                app.Click("uploadToExternalValueProgramToolStripMenuItem");
                Assert.Equal(app.Rows[row].Band, Receive(external));

                app.Click("enableCallsignCallbackToolStripMenuItem");
                Ui.Call(app.Grid, "OnCellClick", new DataGridViewCellEventArgs(app.Grid.Columns["Callsign"].Index, 0));
                // With the callback on, a click on a Callsign cell sends that callsign to the same
                // port.
                Assert.Equal(app.Rows[0].Callsign, Receive(external));
            }
        }

        [Fact]
        public void StatusMessagesFromOtherThreadsReachTheirPane()
        {
            using (var app = new App())
            {
                var hub = app.Field<MessageHub>("_messageHub");
                // Published on a thread-pool thread and waited for, so the text must cross to the
                // window's thread; the pane is then waited on rather than checked at once.
                Task.Run(() => hub.Publish(new StatusChangedMessage { Pane = 3, Text = "from a worker" })).Wait();
                App.WaitFor(() => app.Status.Status3 == "from a worker", "the status message");
            }
        }

        [Fact]
        public void TheClockReappliesTheFilterWhileCurrentSessionsIsOn()
        {
            using (var app = new App())
            {
                // The window's clock fires every 15 seconds and is already running once the window
                // is up.
                Timer clock = app.Field<Timer>("_clock");
                Assert.True(clock.Enabled);
                Assert.Equal(15000, clock.Interval);
                app.Click("testDataToolStripMenuItem");
                int all = app.Rows.Length;
                app.Click("currentSessionsToolStripMenuItem");
                int current = app.Rows.Length;
                Assert.NotEqual(0, current);
                // With a negative session length, the next tick leaves no rows in the
                // current-sessions view.
                Config.Settings.User.SessionMinutes = -5;
                // The tick handler is called directly rather than waiting 15 seconds.
                Ui.Call(clock, "OnTick", EventArgs.Empty);
                App.WaitFor(() => app.Rows.Length == 0, "the filter to run again");
                app.Click("currentPlusInactiveSessionsToolStripMenuItem");
                // After switching to current plus inactive sessions, a tick shows every row again.
                Ui.Call(clock, "OnTick", EventArgs.Empty);
                Assert.Equal(all, app.Rows.Length);
            }
        }

        [Fact]
        public void ANewCapturePortFromTheSettingsRestartsCapture()
        {
            using (var app = new App())
            {
                Config.Settings.User.CapturePort = FreePort();
                app.Click("startStopCapturingToolStripMenuItem");
                // A clone carries the new port, so the live settings are unchanged until
                // SaveUserSettings applies it and capture moves over.
                UserSettings changed = Config.Settings.User.Clone();
                changed.CapturePort = FreePort();
                Ui.Call(app.Form, "SaveUserSettings", changed);
                Assert.Equal("Capturing on 127.0.0.1:" + changed.CapturePort, app.Status.Status5);
                Send(changed.CapturePort, NewLine("VK3NEW"));
                App.WaitFor(() => app.Rows.Any(r => r.Callsign == "VK3NEW"), "a line on the new port");
                // Capture is stopped before the App is disposed.
                app.Click("startStopCapturingToolStripMenuItem");
            }
        }
    }
}
