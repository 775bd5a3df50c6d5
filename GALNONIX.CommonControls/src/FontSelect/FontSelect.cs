/*
 * Lets the user pick a font with a small button beside a label that shows the current font's name,
 * size and style. The chosen font lives in selectedFont. The NewFont setter, the Load handler and
 * the button's dialog all write it, and ShowFont runs after each write so the label keeps up. Only
 * a choice confirmed in the dialog raises OnFontChange, so setting NewFont from code updates the
 * label without notifying anyone.
 */
namespace GALNONIX.CommonControls.FontSelect
{
    using GALNONIX.Common;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    [DefaultEvent("OnFontChange")]
    public class FontSelect : UserControl
    {
        /// <summary>
        /// Null until NewFont is assigned or Load falls back to the control's own Font.
        /// </summary>
        private Font selectedFont;
        private FontChange fontChanged;
        private IContainer components;
        private Button buttonSelect;
        private Label labelFont;

        public FontSelect()
        {
            this.InitializeComponent();
        }

        [Category("_Properties")]
        public event FontChange OnFontChange
        {
            // Adds the handler without a lock. Each pass combines it into the list that was read
            // and swaps the result in only if the field still holds that list; if another thread
            // changed it in between, the loop retries.
            add
            {
                FontChange onFontChange = this.fontChanged;
                FontChange comparand;
                do
                {
                    comparand = onFontChange;
                    FontChange d = (FontChange) Delegate.Combine(comparand, value);
                    onFontChange = System.Threading.Interlocked.CompareExchange<FontChange>(ref this.fontChanged, d, comparand);
                }
                while (onFontChange != comparand);
            }
            // Uses the same compare-and-swap retry as add, but removes the handler instead of
            // combining it.
            remove
            {
                FontChange onFontChange = this.fontChanged;
                FontChange comparand;
                do
                {
                    comparand = onFontChange;
                    FontChange d = (FontChange) Delegate.Remove(comparand, value);
                    onFontChange = System.Threading.Interlocked.CompareExchange<FontChange>(ref this.fontChanged, d, comparand);
                }
                while (onFontChange != comparand);
            }
        }

        [Category("_Properties"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public Font NewFont
        {
            get => 
                this.selectedFont;
            // The value must be non-null, because ShowFont reads its Name, Size and Style. It is
            // stored before it is formatted, and no OnFontChange is raised.
            set
            {
                this.selectedFont = value;
                this.ShowFont(this.selectedFont);
            }
        }

        private void ShowError()
        {
            MessageBox.Show(l.ce(1365448797), l.ce(1365449191), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void ShowFont(Font font)
        {
            this.labelFont.Text = this.FormatFont(font);
        }

        /// <summary>
        /// Passes the name, size and style as format arguments 0, 1 and 2.
        /// </summary>
        private string FormatFont(Font font) => 
            string.Format(l.ce(1365449204), font.Name, font.Size, font.Style);

        private void ButtonSelect_Click(object sender, EventArgs e)
        {
            // Subscriber handlers are invoked inside this try, so an exception thrown by one shows
            // the same error box as a dialog failure.
            try
            {
                using FontDialog dialog = new FontDialog { Font = this.selectedFont };
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // On Cancel the font, the label and the subscribers are left untouched. On OK
                    // the font is stored, then shown, and only then passed to the handlers.
                    Font newFont = dialog.Font;
                    this.selectedFont = newFont;
                    this.ShowFont(newFont);
                    this.fontChanged?.Invoke(newFont);
                }
            }
            catch (Exception)
            {
                this.ShowError();
            }
        }

        private void LabelFont_Paint(object sender, PaintEventArgs e)
        {
            Gui.DrawBorder(this.labelFont, SystemColors.ControlText, false, false, false, true, e);
        }

        private void LabelFont_Resize(object sender, EventArgs e)
        {
            // Invalidating the whole control and calling Update repaints at once, so
            // LabelFont_Paint runs for the new size instead of waiting in the message queue.
            this.Invalidate();
            this.Update();
        }

        /// <summary>
        /// Starts from the control's own font unless NewFont was assigned before Load.
        /// </summary>
        private void FontSelect_Load(object sender, EventArgs e)
        {
            this.selectedFont = this.selectedFont ?? this.Font;
            this.ShowFont(this.selectedFont);
            this.labelFont.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The 20-pixel button sits at the left, and the label starts right after it at x=20, 279
        /// pixels wide (0x117), inside a 311 by 29 control.
        /// </summary>
        private void InitializeComponent()
        {
            this.buttonSelect = new Button();
            this.labelFont = new Label();
            base.SuspendLayout();
            this.buttonSelect.Location = new Point(0, 0);
            this.buttonSelect.Margin = new Padding(0);
            this.buttonSelect.Name = l.ce(1365449160);
            this.buttonSelect.Size = new Size(20, 20);
            this.buttonSelect.TabIndex = 0;
            this.buttonSelect.Text = l.ce(1365449180);
            this.buttonSelect.UseVisualStyleBackColor = true;
            this.buttonSelect.Click += new EventHandler(this.ButtonSelect_Click);
            this.labelFont.BackColor = Color.FromArgb(0xff, 0xff, 0x80);
            this.labelFont.Location = new Point(20, 0);
            this.labelFont.Margin = new Padding(0);
            this.labelFont.Name = l.ce(1365449130);
            this.labelFont.Size = new Size(0x117, 20);
            this.labelFont.TabIndex = 1;
            this.labelFont.Text = l.ce(1365449147);
            this.labelFont.TextAlign = ContentAlignment.BottomLeft;
            this.labelFont.Paint += new PaintEventHandler(this.LabelFont_Paint);
            this.labelFont.Resize += new EventHandler(this.LabelFont_Resize);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.labelFont);
            this.Controls.Add(this.buttonSelect);
            this.Name = l.ce(1365449093);
            this.Size = new Size(0x137, 0x1d);
            base.Load += new EventHandler(this.FontSelect_Load);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Handlers receive the font confirmed in the dialog.
        /// </summary>
        public delegate void FontChange(Font font);
    }
}
