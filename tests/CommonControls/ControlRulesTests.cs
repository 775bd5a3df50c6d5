/*
 * Unit tests that create the controls directly, with no window, and check how they correct bad
 * values, refuse bad input and when they raise their events. Some tests name private members as
 * strings, such as textBox1, chkUseThis, lblOnOff and TextBox1_KeyPress. Renaming those members in
 * the controls breaks these tests.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GALNONIX.CommonControls.ColorSelect;
using GALNONIX.CommonControls.LabeledControls;
using GALNONIX.CommonControls.OnOffCheckBox;
using GALNONIX.CommonControls.TriStateCheckBox;
using Xunit;
using ComboBoxEx = GALNONIX.CommonControls.ComboBoxEx.ComboBoxEx;

namespace Tests.CommonControls
{
    /// <summary>
    /// The rules the controls rest on: what they accept, correct and refuse.
    /// </summary>
    public class ControlRulesTests
    {
        [Fact]
        public void ComboBoxExRaisesSelectionClearedOnlyWhenSomethingWasSelected()
        {
            var combo = new ComboBoxEx();
            combo.Items.Add("a");
            int cleared = 0;
            object seen = null;
            combo.SelectionCleared += (s, e) => { cleared++; seen = combo.SelectedItem; };
            // With nothing selected, clearing must not raise SelectionCleared.
            combo.ClearSelection();
            Assert.Equal(0, cleared);
            combo.SelectedIndex = 0;
            combo.ClearSelection();
            Assert.Equal(1, cleared);
            // The handler still sees "a", so the event is raised before the selection is removed.
            Assert.Equal("a", seen);
            // A count of 1 is read back as 2, so values below 2 are raised.
            combo.CharacterCount = 1;
            Assert.Equal(2, combo.CharacterCount);
        }

        [Fact]
        public void TitlesAlignToASideAndPaddingIsNeverNegative()
        {
            // The TopLeft alignment is moved to MiddleLeft and a negative TitlePad is clamped to
            // 0. MiddleCenter also becomes MiddleLeft.
            var select = new ColorSelect { Align = ContentAlignment.TopLeft, TitlePad = -3 };
            Assert.Equal(ContentAlignment.MiddleLeft, select.Align);
            Assert.Equal(0, select.TitlePad);
            select.Align = ContentAlignment.MiddleCenter;
            Assert.Equal(ContentAlignment.MiddleLeft, select.Align);
            var picker = new DateTimePickerEx { TitleAlign = ContentAlignment.TopLeft };
            Assert.Equal(ContentAlignment.MiddleLeft, picker.TitleAlign);
        }

        [Fact]
        public void TextBoxExFiltersKeysByItsValidPatternAndKeepsItAfterABadOne()
        {
            var box = new TextBoxEx { RegexValidPattern = "[A-Z]" };
            // An invalid pattern throws, and the pattern set before it stays in place.
            Assert.ThrowsAny<ArgumentException>(() => box.RegexValidPattern = "[");
            Assert.Equal("[A-Z]", box.RegexValidPattern);
            TextBox inner = Ui.Field<TextBox>(box, "textBox1");
            // Handled set to true means the key is blocked: '1' does not match [A-Z], while 'Q'
            // below does and passes through.
            var digit = new KeyPressEventArgs('1');
            Ui.Call(box, "TextBox1_KeyPress", inner, digit);
            Assert.True(digit.Handled);
            var letter = new KeyPressEventArgs('Q');
            Ui.Call(box, "TextBox1_KeyPress", inner, letter);
            Assert.False(letter.Handled);
        }

        [Fact]
        public void TriStateCheckBoxRefusesABadColourWithoutAnEvent()
        {
            var box = new TriStateCheckBox();
            int raised = 0;
            box.ColorForeHtmlChanged += (s, e) => raised++;
            box.ForeColorHtml = "Blue";
            // A colour that cannot be parsed throws and raises no second event, so raised stays at
            // 1.
            Assert.ThrowsAny<Exception>(() => box.ForeColorHtml = "not a colour");
            Assert.Equal(1, raised);
            box.CheckState = CheckState.Checked;
            int changed = 0;
            // The handler is added after the first change, so only the repeat of the same state is
            // counted, and it raises nothing.
            box.CheckStateChanged += (s, e) => changed++;
            box.CheckState = CheckState.Checked;
            Assert.Equal(0, changed);
        }

        [Fact]
        public void OnOffCheckBoxRaisesCheckedChangedOnlyForUserClicks()
        {
            var box = new OnOffCheckBox();
            CheckBox inner = Ui.Field<CheckBox>(box, "chkUseThis");
            object sender = null;
            box.CheckedChanged += (s, e) => sender = s;
            // Setting Checked in code raises no CheckedChanged. A click on the inner check box
            // raises it with that check box as sender and leaves the label green.
            box.Checked = false;
            Assert.Null(sender);
            Ui.Click(inner);
            Assert.Same(inner, sender);
            Assert.Equal(Color.Green, Ui.Field<Label>(box, "lblOnOff").ForeColor);
        }
    }
}
