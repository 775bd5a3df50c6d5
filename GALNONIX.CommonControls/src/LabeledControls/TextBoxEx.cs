/*
 * Wraps a single-line text box with a title label in a self-sizing three-by-three grid; TitleAlign
 * and TitlePad place the label around the box. Input is filtered in two stages. KeyPress lets a
 * typed character in only if it matches RegexValidPattern. TextChanged then strips every match of
 * RegexInValidPattern from the whole text, pasted text included. Clicking the label toggles
 * masking while UseSystemPasswordChar is on.
 */
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Drawing;
using GALNONIX.Common;
using GALNONIX.Common.Strings;


namespace GALNONIX.CommonControls.LabeledControls
{
    [DefaultEvent("TextChanged")]
    [DefaultBindingProperty("Text")]
    public class TextBoxEx : UserControl
    {
        #region Events

        [Category("_Props")]
        [Browsable(true)]
        public new event EventHandler TextChanged
        {
            // Subscribers attach to the inner box and run after TextBox1_TextChanged, which
            // InitializeComponent subscribed first, so they see text with invalid matches already
            // removed.
            add => textBox1.TextChanged += value;
            remove => textBox1.TextChanged -= value;
        }
        #endregion
        #region Public properties
        [Bindable(bindable: true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [Category("_Props")]
        public override string Text
        {
            get => textBox1.Text;
            set => textBox1.Text = value;
        }

        [Category("_Props")]
        public string Title
        {
            get => m_Title;
            set
            {
                // Only sets the caption; until Title is first assigned, the getter returns null
                // while the label still shows its designer text.
                label1.Text = value;
                m_Title = value;
            }
        }

        [Category("_Props")]
        public CharacterCasing CharacterCasing
        {
            get => textBox1.CharacterCasing;
            set => textBox1.CharacterCasing = value;
        }

        [Category("_Props")]
        public int CharacterWidth
        {
            get => myCharacterWidth;
            set
            {
                if (myCharacterWidth == value)
                {
                    return;
                }

                // Width is measured from a run of value 'H' characters in the control's Font, plus
                // 2 pixels, and set as the client width while the height is kept. For value 8 the
                // string is eight H's. Setting the default 8 returns early and leaves the designer
                // width of 100.
                var width = Gui.MinTextSize(StringLib.Repeat('H', value), Font).Width;
                textBox1.ClientSize = new Size(width + 2, textBox1.ClientSize.Height);
                myCharacterWidth = value;
            }
        }

        [Category("_Props")]
        public int MaxLength
        {
            get => textBox1.MaxLength;
            set => textBox1.MaxLength = value;
        }

        [Category("_Props")]
        public string RegexValidPattern
        {
            get => regexValidPattern;
            set
            {
                if (regexValidPattern == value)
                {
                    return;
                }

                // Compiled before storing, so an invalid pattern throws from the Regex constructor
                // and the previous pattern stays in effect; an equal pattern has already returned
                // without recompiling.
                regexPattern = new Regex(value);
                regexValidPattern = value;
            }
        }

        [Category("_Props")]
        public string RegexInValidPattern
        {
            get => regexInValidPattern;
            // Stored as text and handed to Regex.Replace on every text change; the empty default
            // matches only empty strings, so nothing is stripped.
            set => regexInValidPattern = value;
        }

        [Category("_Props")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int TitlePad
        {
            get => myTitlePad;
            set
            {
                if (value < 0)
                {
                    value = 0;
                }

                myTitlePad = value;
                SetTitleAlign(TitleAlign);
            }
        }

        [Category("_Props")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public ContentAlignment TitleAlign
        {
            get => m_TitleAlign;
            // Stores the normalized alignment that SetTitleAlign returns; MiddleCenter leaves both
            // the label and the stored value as they were.
            set => m_TitleAlign = SetTitleAlign(value);
        }

        [Category("_Props")]
        public bool UseSystemPasswordChar
        {
            get => m_UseSystemPasswordChar;
            set
            {
                // m_UseSystemPasswordChar keeps the requested setting, while a label click can
                // later flip the inner box's own flag.
                textBox1.UseSystemPasswordChar = value;
                m_UseSystemPasswordChar = value;
            }
        }
        #endregion
        #region Constants
        /// <summary>
        /// Read once per instance from a throwaway TextBox with system masking on, giving the
        /// character the system uses to mask text; the box is disposed again.
        /// </summary>
        public char SystemPasswordChar { get; }
        #endregion

        #region Fields
        private ContentAlignment m_TitleAlign = ContentAlignment.MiddleRight;
        private string regexValidPattern = string.Empty;
        private string regexInValidPattern = string.Empty;
        private int myCharacterWidth = 8;
        private int myTitlePad = 4;

        #endregion
        #region Constructor
        public TextBoxEx()
        {
            InitializeComponent();
            using (var box = new TextBox { UseSystemPasswordChar = true })
            {
                SystemPasswordChar = box.PasswordChar;
            }
            // Built from the empty default so regexPattern is never null; KeyPress does not use it
            // until a non-blank valid pattern is set.
            regexPattern = new Regex(regexValidPattern);
        }
        #endregion

        #region Protected Functions
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Private Functions
        /// <summary>
        /// True for the five listed character codes when Control is the only modifier held, so
        /// TextBox1_KeyPress lets those presses through whatever the valid pattern says.
        /// </summary>
        private static bool KeypressExclude(char keyChar, Keys modifierKeys)
        {
            return keyChar == 1 && modifierKeys == Keys.Control 
                || keyChar == 3 && modifierKeys == Keys.Control
                || keyChar == 22 && modifierKeys == Keys.Control 
                || keyChar == 24 && modifierKeys == Keys.Control 
                || keyChar == 26 && modifierKeys == Keys.Control;
        }

        /// <summary>
        /// Label goes above (1,0), left (0,1), below (1,2) or right (2,1) of the box at (1,1),
        /// padded by myTitlePad on the side facing it; corner values fold into MiddleLeft or
        /// MiddleRight.
        /// </summary>
        private ContentAlignment SetTitleAlign(ContentAlignment value)
        {
            switch (value)
            {
                case ContentAlignment.TopCenter:
                    tableLayoutPanel1.SetCellPosition(label1, new TableLayoutPanelCellPosition(1, 0));
                    label1.Padding = new Padding(0, 0, 0, myTitlePad);
                    return ContentAlignment.TopCenter;
                case ContentAlignment.TopLeft:
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.BottomLeft:
                    tableLayoutPanel1.SetCellPosition(label1, new TableLayoutPanelCellPosition(0, 1));
                    label1.Padding = new Padding(0, 0, myTitlePad, 0);
                    return ContentAlignment.MiddleLeft;
                case ContentAlignment.BottomCenter:
                    tableLayoutPanel1.SetCellPosition(label1, new TableLayoutPanelCellPosition(1, 2));
                    label1.Padding = new Padding(0, myTitlePad, 0, 0);
                    return ContentAlignment.BottomCenter;
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    tableLayoutPanel1.SetCellPosition(label1, new TableLayoutPanelCellPosition(2, 1));
                    label1.Padding = new Padding(myTitlePad, 0, 0, 0);
                    return ContentAlignment.MiddleRight;
                default:
                    return m_TitleAlign;
            }
        }


        private void TextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A blank or empty pattern turns filtering off, and every key is accepted.
            if (string.IsNullOrWhiteSpace(regexValidPattern))
            {
                e.Handled = false;
                return;
            }

            // Each typed character is tested alone, so with pattern [0-9] the key '5' passes and
            // 'a' is dropped; Backspace passes regardless of the pattern.
            if (regexPattern.IsMatch(e.KeyChar.ToString()) || e.KeyChar == (char)Keys.Back ||
                KeypressExclude(e.KeyChar, ModifierKeys))
            {
                e.Handled = false;
                return;
            }

            e.Handled = true;
        }

        private void Label1_Click(object sender, EventArgs e)
        {
            // Masking toggles only while UseSystemPasswordChar is on; each click flips the inner
            // box between masked and plain.
            if (UseSystemPasswordChar)
            {
                textBox1.UseSystemPasswordChar = !textBox1.UseSystemPasswordChar;
            }
        }

        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
            // Writes back through Text, which updates the inner box and can raise this event
            // again, so the result is stripped once more. The caret moves back by the characters
            // taken out, so typing goes on where it was.
            string text = Regex.Replace(Text, regexInValidPattern, string.Empty);
            // Example: with pattern [0-9], typing '1' into ab|c gives ab1c with the caret at 3;
            // the result abc is one shorter, so the caret goes to 2. Math.Max keeps the caret from
            // going negative.
            int caret = Math.Max(0, textBox1.SelectionStart - (Text.Length - text.Length));
            Text = text;
            textBox1.SelectionStart = caret;
        }
        #endregion
        #region Fields
        private IContainer components = null;
        /// <summary>
        /// Compiled form of RegexValidPattern, kept in step by its setter and by the constructor.
        /// </summary>
        private Regex regexPattern;
        private bool m_UseSystemPasswordChar;
        private string m_Title;


        #endregion
        #region Designer Code
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private TextBox textBox1;

        /// <summary>
        ///     デザイナーサポートに必要なメソッドです。
        ///     このメソッドの内容をコードエディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            textBox1 = new TextBox();
            label1 = new Label();
            #region Main design-time layout code
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // HaTableLayoutPanel
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.Controls.Add(textBox1, 1, 1);
            tableLayoutPanel1.Controls.Add(label1, 2, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "HaTableLayoutPanel";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(149, 29);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // TextBox1
            // 
            textBox1.BorderStyle = BorderStyle.FixedSingle;
            textBox1.Location = new Point(0, 0);
            textBox1.Margin = new Padding(0);
            textBox1.Name = "textBox1";
            textBox1.Size = new Size(100, 29);
            textBox1.TabIndex = 2;
            textBox1.TextChanged += TextBox1_TextChanged;
            textBox1.KeyPress += TextBox1_KeyPress;
            //
            // HaLabel
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Left;
            label1.Location = new Point(100, 0);
            label1.Margin = new Padding(0);
            label1.Name = "HaLabel";
            label1.Size = new Size(49, 29);
            label1.TabIndex = 0;
            label1.Text = "hoge";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            label1.Click += Label1_Click;
            //
            // TextBoxEx
            //
            AutoScaleDimensions = new SizeF(11F, 24F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Controls.Add(tableLayoutPanel1);
            Name = "TextBoxEx";
            Size = new Size(149, 29);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
            #endregion
        }

        #endregion
    }
}
