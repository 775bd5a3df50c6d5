/*
 * Exercises each control of the common-controls library with xUnit facts. Most facts build one
 * control, hook a counter or flag to its change event, drive it through public properties or one
 * of its inner parts, and then check the resulting state and how many events were raised. Some
 * controls are placed on a Form that is shown inside a using block before the check, so they have
 * a handle and a parent when the check runs. No state is shared between facts: each one creates
 * its own controls.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GALNONIX.Common;
using GALNONIX.CommonControls.ColorSelect;
using GALNONIX.CommonControls.DemoStatusBar;
using GALNONIX.CommonControls.FontSelect;
using GALNONIX.CommonControls.FormAboutSimple;
using GALNONIX.CommonControls.LabelEx;
using GALNONIX.CommonControls.LabelWithHtmlColor;
using GALNONIX.CommonControls.LabeledControls;
using GALNONIX.CommonControls.Line;
using GALNONIX.CommonControls.OnOffCheckBox;
using GALNONIX.CommonControls.ToolStripControls;
using GALNONIX.CommonControls.TrackBarEx;
using GALNONIX.CommonControls.TriStateButtonGroup;
using GALNONIX.CommonControls.TriStateCheckBox;
using Xunit;
using ComboBoxEx = GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx;
using ComboBoxPlusButton = GALNONIX.CommonControls.ComboBoxPlusButton.ComboBoxPlusButton;
using HoursPlain = GALNONIX.CommonControls.UTCHoursEnabled.UTCHoursEnabled;
using HoursUC = GALNONIX.CommonControls.UTCHoursEnabledUC.UTCHoursEnabled;

namespace Tests.CommonControls
{
    /// <summary>
    /// One short use of each control of the library, through its public API.
    /// </summary>
    public class ControlTests
    {
        [Fact]
        public void ComboBoxExClearsItsSelection()
        {
            // Index 1 of the two added items selects "b". The clear button and ClearSelection then
            // both clear in a row.
            var combo = new ComboBoxEx();
            combo.Items.AddRange(new object[] { "a", "b" });
            int cleared = 0;
            combo.SelectionCleared += (s, e) => cleared++;
            combo.SelectedIndex = 1;
            Assert.Equal("b", combo.SelectedItem);
            Ui.Click(Ui.Field<Button>(combo, "btClear"));
            combo.ClearSelection();
            // A count of 1 after two clears in a row means the pair raises SelectionCleared only
            // once in total, and the index ends at -1.
            Assert.Equal(1, cleared);
            Assert.Equal(-1, combo.SelectedIndex);
            // The btClear button is expected to still carry its Image after the clears.
            Assert.NotNull(Ui.Field<Button>(combo, "btClear").Image);
        }

        [Fact]
        public void ComboBoxPlusButtonRaisesButtonClicked()
        {
            // Text set on the composite is expected to appear on the inner btClick button.
            var combo = new ComboBoxPlusButton { Text = "Add" };
            Button button = Ui.Field<Button>(combo, "btClick");
            Assert.Equal("Add", button.Text);
            object sender = null;
            // ButtonClicked must pass the inner button itself as sender, not the composite.
            // Assert.Same checks reference identity, not equality.
            combo.ButtonClicked += (s, e) => sender = s;
            Ui.Click(button);
            Assert.Same(button, sender);
        }

        [Fact]
        public void ColorSelectKeepsItsColour()
        {
            var select = new ColorSelect();
            int changed = 0;
            select.ColorChanged += (s, e) => changed++;
            // A named colour yields its name as ColorHtml ("Red"), and one assignment gives
            // exactly one ColorChanged.
            select.Color = Color.Red;
            Assert.Equal("Red", select.ColorHtml);
            Assert.Equal(1, changed);
        }

        [Fact]
        public void DemoStatusBarShowsPanesAndTheClock()
        {
            var bar = new DemoStatusBar();
            // A new bar shows its clock by default and docks at the bottom.
            Assert.True(bar.ClockVisible);
            bar.Status4 = "x";
            Assert.Equal("x", bar.Status4);
            Assert.Equal(DockStyle.Bottom, bar.Dock);
            bar.ClockEnabled = true;
            // After the tick handler runs, the clock label must read two digits, a colon, two
            // digits and " (UTC)", for instance "14:05 (UTC)".
            Ui.Call(bar, "ClockTimer_Tick", bar, EventArgs.Empty);
            Assert.Matches("^\\d\\d:\\d\\d \\(UTC\\)$", Ui.Field<ToolStripStatusLabel>(bar, "txtClock").Text);
            // txtDemo's visibility must equal EnvironmentLib.IsMonoUnix(), so the same check holds
            // on both platforms.
            Assert.True(Ui.Field<ToolStripStatusLabel>(bar, "txtDemo").Visible == EnvironmentLib.IsMonoUnix());
        }

        [Fact]
        public void FontSelectKeepsTheNewFontWithoutAnEvent()
        {
            var select = new FontSelect();
            bool raised = false;
            select.OnFontChange += f => raised = true;
            var font = new Font(FontFamily.GenericSansSerif, 10);
            // Assigning NewFont must store that same Font instance and raise no OnFontChange.
            select.NewFont = font;
            Assert.Same(font, select.NewFont);
            Assert.False(raised);
            using (var form = new Form())
            {
                form.Controls.Add(select);
                form.Show();
                // The check is repeated once the control is hosted on a shown form and has a
                // handle, so showing must not replace the assigned font.
                Assert.Same(font, select.NewFont);
            }
        }

        [Fact]
        public void FormAboutSimpleShowsTheAboutInArgs()
        {
            // Args is set in the initializer, so it is in place before Show. DoEvents then lets
            // load-time work run before the title and the helpAboutSimple1 values are read.
            var about = new About { Title = "T", ProductName = "P", ProductVersion = "1.2", Description = "D" };
            using (var form = new FormAboutSimple { Args = about })
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal("T", form.Text);
                Assert.Equal("1.2", form.helpAboutSimple1.Version);
                Assert.Equal("D", form.helpAboutSimple1.Description);
            }
            // Without Args, the form is expected not to stay visible once it has been shown and
            // its messages pumped.
            using (var empty = new FormAboutSimple())
            {
                empty.Show();
                Application.DoEvents();
                Assert.False(empty.Visible);
            }
        }



        [Fact]
        public void LabelExRaisesTextChanged()
        {
            var label = new LabelEx();
            bool raised = false;
            label.TextChanged += (s, e) => raised = true;
            // Setting Text must both store the string and raise TextChanged.
            label.Text = "abc";
            Assert.Equal("abc", label.Text);
            Assert.True(raised);
        }

        [Fact]
        public void LabelWithHtmlColorParsesHtmlColours()
        {
            // ForeColorHtml takes an HTML colour name and must set ForeColor to the matching
            // Color.
            var label = new LabelWithHtmlColor { ForeColorHtml = "Red" };
            Assert.Equal(Color.Red, label.ForeColor);
        }

        [Fact]
        public void LineKeepsThicknessAndLength()
        {
            var line = new Line { Orientation = LineOrientation.Horizontal, Length = 200, Thick = 3 };
            Assert.Equal(3, line.Thick);
            Assert.Equal(200, line.Length);
            // Changing Thick to 5 must give Size (200, 5). For a horizontal line, Length is the
            // width and Thick is the height.
            line.Thick = 5;
            Assert.Equal(new Size(200, 5), line.Size);
        }


        [Fact]
        public void OnOffCheckBoxTogglesOnALabelClick()
        {
            var box = new OnOffCheckBox();
            Label label = Ui.Field<Label>(box, "lblOnOff");
            int raised = 0;
            box.CheckedChanged += (s, e) => raised++;
            // Setting Checked in code changes the label text but raises no CheckedChanged, so the
            // count stays 0.
            box.Checked = true;
            Assert.Equal("b249", label.Text);
            Assert.Equal(0, raised);
            // A click on lblOnOff flips true to false, changes the label text and raises
            // CheckedChanged exactly once.
            Ui.Click(label);
            Assert.False(box.Checked);
            Assert.Equal("b252", label.Text);
            Assert.Equal(1, raised);
        }



        [Fact]
        public void TrackBarExRaisesValueChangedOnce()
        {
            var bar = new TrackBarEx();
            // A new TrackBarEx starts at 50.
            Assert.Equal(50, bar.Value);
            int raised = 0;
            bar.ValueChanged += (s, e) => raised++;
            // Assigning 30 twice gives a single ValueChanged, so an unchanged value raises
            // nothing.
            bar.Value = 30;
            bar.Value = 30;
            Assert.Equal(30, bar.Value);
            Assert.Equal(1, raised);
            // 200 must be refused with an ArgumentException or a subclass of it, which is why
            // ThrowsAny is used.
            Assert.ThrowsAny<ArgumentException>(() => bar.Value = 200);
        }

        [Fact]
        public void TriStateButtonGroupCyclesOnATitleClick()
        {
            var group = new TriStateButtonGroup { ThreeState = true };
            int raised = 0;
            group.CheckStateChanged += (s, e) => raised++;
            // Unlike TrackBarEx, assigning the same CheckState twice raises CheckStateChanged both
            // times (count 2), so repeated values are not filtered.
            group.CheckState = CheckState.Unchecked;
            group.CheckState = CheckState.Unchecked;
            Assert.Equal(2, raised);
            // From Unchecked, a title click gives Checked and the next gives Indeterminate.
            Ui.Call(group, "TitleButton_Click", group, EventArgs.Empty);
            Assert.Equal(CheckState.Checked, group.CheckState);
            Ui.Call(group, "TitleButton_Click", group, EventArgs.Empty);
            Assert.Equal(CheckState.Indeterminate, group.CheckState);
        }

        [Fact]
        public void TriStateCheckBoxCyclesOnCaptionClicks()
        {
            var box = new TriStateCheckBox();
            int raised = 0;
            box.CheckStateChanged += (s, e) => raised++;
            // One assignment gives one CheckStateChanged.
            box.CheckState = CheckState.Checked;
            Assert.Equal(1, raised);
            // From Checked, caption clicks give Indeterminate and then Unchecked. This is the same
            // Unchecked, Checked, Indeterminate cycle the button group follows.
            Ui.Click(Ui.Field<Control>(box, "CaptionLabel"));
            Assert.Equal(CheckState.Indeterminate, box.CheckState);
            Ui.Click(Ui.Field<Control>(box, "CaptionLabel"));
            Assert.Equal(CheckState.Unchecked, box.CheckState);
        }

        [Fact]
        public void UtcHoursEnabledBindsCheckStates()
        {
            var settings = new UTCHourEnabled();
            var hours = new HoursPlain();
            // The bindings are set before the control joins a form. A WinForms binding needs a
            // BindingContext, which the control gets from the form it is placed on and shown in.
            hours.SetDataBindings(settings);
            using (var form = new Form())
            {
                form.Controls.Add(hours);
                form.Show();
                // Changing CBhour5's CheckState must write Checked through to settings.BtnState5.
                Ui.Field<CheckBox>(hours, "CBhour5").CheckState = CheckState.Checked;
                Assert.Equal(CheckState.Checked, settings.BtnState5);
            }
        }

        [Fact]
        public void UtcHoursEnabledUcBindsCheckedHours()
        {
            var settings = new UTCHourEnabled();
            var hours = new HoursUC();
            hours.SetDataBindings(settings);
            using (var form = new Form())
            {
                form.Controls.Add(hours);
                form.Show();
                CheckBox box = Ui.Field<CheckBox>(hours, "chkH7");
                // Ticking chkH7 must set settings.IsHour7Enabled to true and give the box a
                // LightYellow background.
                box.Checked = true;
                Assert.True(settings.IsHour7Enabled);
                Assert.Equal(Color.LightYellow, box.BackColor);
            }
        }



        [Fact]
        public void TextBoxExDropsInvalidCharacters()
        {
            // RegexInValidPattern names the characters to drop, so setting Text to "a1b2" keeps
            // "ab".
            var box = new TextBoxEx { RegexInValidPattern = "[0-9]" };
            box.Text = "a1b2";
            Assert.Equal("ab", box.Text);
            using (var form = new Form())
            {
                form.Controls.Add(box);
                form.Show();
                TextBox inner = Ui.Field<TextBox>(box, "textBox1");
                // With the caret at 1, each character goes to the inner textBox1's WndProc as a
                // WM_CHAR message (0x0102) with the character in WParam. The digit is dropped and
                // "x" is inserted, giving "axb".
                inner.SelectionStart = 1;
                // Typed input is filtered as well, not only assigned Text.
                foreach (char typed in "1x")
                    Ui.Call(inner, "WndProc", Message.Create(inner.Handle, 0x0102, (IntPtr)typed, IntPtr.Zero));
                Assert.Equal("axb", box.Text);
            }
        }

        [Fact]
        public void ToolStripStatusLabelExShowsItsTipOnItsStrip()
        {
            using (var form = new Form())
            {
                var strip = new StatusStrip();
                // ToolTipText set on the item is expected to show on its StatusStrip.
                var label = new ToolStripStatusLabelEx { Text = "label", ToolTipText = "tip" };
                strip.Items.Add(label);
                form.Controls.Add(strip);
                form.Show();
                // The tip must be registered on the owning strip. A ToolStripItem is not a
                // Control, so a ToolTip cannot be attached to the item itself.
                Assert.Equal("tip", Ui.Field<ToolTip>(label, "_toolTip").GetToolTip(strip));
            }
        }
    }
}
