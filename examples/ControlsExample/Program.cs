/*
 * Builds one demo window that shows each control of the library, sets a few properties on each,
 * and runs it until the window is closed. A scrolling flow panel holds most of the controls, and a
 * status strip and a DemoStatusBar sit beside it. One UTCHourEnabled object is bound to both
 * UTC-hour controls, so they show the same hours. The About button opens a FormAboutSimple dialog
 * and passes it an About object through Args.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GALNONIX.Common;
using GALNONIX.CommonControls.FormAboutSimple;

namespace ControlsExample
{
    /// <summary>
    /// A window that hosts each control of the library with a few lines of set-up.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for its dialogs and other COM-based
        /// features, so Main must keep this attribute.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            // This call must come before any control is created, or those controls are drawn
            // without visual styles.
            Application.EnableVisualStyles();
            var form = new Form { Text = "GALNONIX.CommonControls", ClientSize = new Size(1260, 860) };
            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
            // This one object is handed to both hour controls below, so both start from the same
            // values: hour button 3 checked and hour 5 enabled.
            var settings = new UTCHourEnabled { BtnState3 = CheckState.Checked, IsHour5Enabled = true };

            var combo = new GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx { Text = "Band", CharacterCount = 8 };
            combo.Items.AddRange(new object[] { "20m", "40m" });
            var plus = new GALNONIX.CommonControls.ComboBoxPlusButton.ComboBoxPlusButton { Text = "Add" };
            plus.Items.Add("K1AB");
            var trackBar = new GALNONIX.CommonControls.TrackBarEx.TrackBarEx { Text = "Volume", AutoSize = false, Size = new Size(280, 50) };
            trackBar.Value = 30;
            var hours = new GALNONIX.CommonControls.UTCHoursEnabled.UTCHoursEnabled();
            // Both hour controls take their bindings from the same settings object, one here and
            // one on the next lines.
            hours.SetDataBindings(settings);
            var hoursUc = new GALNONIX.CommonControls.UTCHoursEnabledUC.UTCHoursEnabled();
            hoursUc.SetDataBindings(settings);
            var groupBox = new GALNONIX.CommonControls.GroupBoxEx.GroupBoxEx { Text = "GroupBoxEx", BorderColor = Color.Red, Size = new Size(160, 60) };
            var about = new Button { Text = "About", AutoSize = true };
            // Each click builds a new dialog and shows it modally with the main form as owner, so
            // the window waits until the dialog is closed.
            about.Click += (sender, e) => new FormAboutSimple { Args = new About { Title = "About", ProductName = "ControlsExample", ProductVersion = "1.0" } }.ShowDialog(form);

            // FlowLayoutPanel places these controls in the order of this array and wraps them to
            // the next row when the window is too narrow.
            panel.Controls.AddRange(new Control[]
            {
                combo, plus, groupBox, about,
                new GALNONIX.CommonControls.ColorSelect.ColorSelect { Text = "Colour", Color = Color.SteelBlue },
                new GALNONIX.CommonControls.FontSelect.FontSelect(),
                new GALNONIX.CommonControls.HelpAbout.HelpAboutSimple { ProductName = "Example", Version = "1.0", Copyright = "(c)", Size = new Size(300, 170) },
                new GALNONIX.CommonControls.HelpAbout.HelpAboutFull { BorderStyle = BorderStyle.FixedSingle, Size = new Size(120, 40) },
                new GALNONIX.CommonControls.LabelEx.LabelEx { Text = "LabelEx" },
                new GALNONIX.CommonControls.LabelWithHtmlColor.LabelWithHtmlColor { Text = "LabelWithHtmlColor", ForeColorHtml = "#8B0000" },
                new GALNONIX.CommonControls.Line.Line { Orientation = GALNONIX.CommonControls.Line.LineOrientation.Horizontal, Length = 120, Thick = 3, BackColor = Color.Black },
                new GALNONIX.CommonControls.NoFocusCueButton.NoFocusCueButton { Text = "NoFocusCueButton", AutoSize = true },
                new GALNONIX.CommonControls.OnOffCheckBox.OnOffCheckBox { Text = "OnOff", Checked = true },
                new GALNONIX.CommonControls.ProgressEx.ProgressEx { Size = new Size(300, 80) },
                trackBar,
                new GALNONIX.CommonControls.TriStateButtonGroup.TriStateButtonGroup { Text = "TriState", ThreeState = true },
                new GALNONIX.CommonControls.TriStateCheckBox.TriStateCheckBox { Text = "TriStateCheckBox", CheckState = CheckState.Indeterminate },
                hours, hoursUc,
                new GALNONIX.CommonControls.LabeledControls.ComboBox(),
                new GALNONIX.CommonControls.LabeledControls.DateTimePickerEx { Text = "Date", Value = new DateTime(2020, 1, 1) },
                new GALNONIX.CommonControls.LabeledControls.TextBoxEx { Title = "Text", Text = "TextBoxEx" },
            });

            // A StatusStrip docks to the bottom by default, so the label added to it sits along
            // the lower edge of the window.
            var strip = new StatusStrip();
            strip.Items.Add(new GALNONIX.CommonControls.ToolStripControls.ToolStripStatusLabelEx { Text = "ToolStripStatusLabelEx", ToolTipText = "tip" });
            var statusBar = new GALNONIX.CommonControls.DemoStatusBar.DemoStatusBar { Status1 = "DemoStatusBar", ClockEnabled = true };

            // Windows Forms docks controls starting from the last one added, so the fill panel is
            // added first and gets only the space the other bars leave.
            form.Controls.Add(panel);
            form.Controls.Add(strip);
            form.Controls.Add(statusBar);
            // The call runs the message loop and returns only when the form closes.
            Application.Run(form);
        }
    }
}
