/*
 * Pairs a date picker with a title label in a three-by-three grid that sizes itself to its
 * contents. The picker stays in the center cell, and SetTitleAlign moves the label to the cell
 * above, below, left or right of it. SetTitleAlign also pads the label by TitlePad pixels on the
 * side facing the picker. Most properties pass straight through to the picker, except Text, which
 * is the label's caption.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALNONIX.CommonControls.LabeledControls
{
    public class DateTimePickerEx : UserControl
    {
        public DateTimePickerEx()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Text is the title label's caption, not the date; read or set the date through Value.
        /// </summary>
        [Category("_Props")]
        [Bindable(bindable: true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get => label1.Text;
            set => label1.Text = value;
        }

        [Category("_Props")]
        [Bindable(bindable: true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public DateTime Value
        {
            // Goes directly to the inner picker, so the picker's own MinDate and MaxDate range
            // checks apply when this is set.
            get => dateTimePicker1.Value;
            set => dateTimePicker1.Value = value;
        }

        [Category("_Props")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public DateTime MaxDate
        {
            // Passed to the picker unchanged, so the picker's own checks against MinDate and Value
            // apply.
            get => dateTimePicker1.MaxDate;
            set => dateTimePicker1.MaxDate = value;
        }

        [Category("_Props")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public DateTime MinDate
        {
            get => dateTimePicker1.MinDate;
            set => dateTimePicker1.MinDate = value;
        }

        [Category("_Props")]
        public DateTimePickerFormat Format
        {
            get => dateTimePicker1.Format;
            set => dateTimePicker1.Format = value;
        }

        [Category("_Props")]
        public string CustomFormat
        {
            // The picker uses this string only while Format is Custom.
            get => dateTimePicker1.CustomFormat;
            set => dateTimePicker1.CustomFormat = value;
        }

        [Category("_Props")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int TitlePad
        {
            get => myTitlePad;
            set
            {
                // Negative pads are clamped to zero, so TitlePad = -3 stores 0.
                if (value < 0)
                {
                    value = 0;
                }

                myTitlePad = value;
                // Re-applies the current side so the new pad takes effect at once; the returned
                // alignment equals m_TitleAlign and is dropped.
                SetTitleAlign(m_TitleAlign);
            }
        }

        [Category("_Props")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public ContentAlignment TitleAlign
        {
            get => m_TitleAlign;
            // Stores the normalized side that SetTitleAlign returns, not the raw value: BottomLeft
            // is kept as MiddleLeft, and MiddleCenter leaves the old value in place.
            set => m_TitleAlign = SetTitleAlign(value);
        }

        /// <summary>
        /// Moves the label around the picker's center cell, pads the label on the side facing the
        /// picker, and returns the alignment actually used. Corner values count as left or right:
        /// TopLeft and BottomLeft go to column 0 row 1, and TopRight and BottomRight go to column 2
        /// row 1.
        /// </summary>
        private ContentAlignment SetTitleAlign(ContentAlignment value)
        {
            switch (value)
            {
                case ContentAlignment.TopCenter:
                {
                    tableLayoutPanel1.SetCellPosition(label1, new TableLayoutPanelCellPosition(1, 0));
                    label1.Padding = new Padding(0, 0, 0, myTitlePad);
                    return ContentAlignment.TopCenter;
                }

                case ContentAlignment.TopLeft:
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.BottomLeft:
                {
                    tableLayoutPanel1.SetCellPosition(label1, new TableLayoutPanelCellPosition(0, 1));
                    label1.Padding = new Padding(0, 0, myTitlePad, 0);
                    return ContentAlignment.MiddleLeft;
                }

                case ContentAlignment.BottomCenter:
                    tableLayoutPanel1.SetCellPosition(label1, new TableLayoutPanelCellPosition(1, 2));
                    label1.Padding = new Padding(0, myTitlePad, 0, 0);
                    return ContentAlignment.BottomCenter;
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                {
                    tableLayoutPanel1.SetCellPosition(label1, new TableLayoutPanelCellPosition(2, 1));
                    label1.Padding = new Padding(myTitlePad, 0, 0, 0);
                    return ContentAlignment.MiddleRight;
                }

                // MiddleCenter and any other value move nothing and return the current alignment,
                // so the setter keeps the old value.
                default:
                    return m_TitleAlign;
            }
        }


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
        #region Fields
        private IContainer components = null;
        #endregion
        #region Designer generated code
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private DateTimePicker dateTimePicker1;
        /// <summary>
        /// Gap in pixels between label and picker, written into the label's padding by
        /// SetTitleAlign.
        /// </summary>
        private int myTitlePad = 4;
        /// <summary>
        /// Matches the designer's starting layout, where the label sits in column 2 of row 1, right
        /// of the picker.
        /// </summary>
        private ContentAlignment m_TitleAlign = ContentAlignment.MiddleRight;

        /// <summary>
        ///     デザイナーサポートに必要なメソッドです。
        ///     このメソッドの内容をコードエディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            tableLayoutPanel1 = new TableLayoutPanel();
            label1 = new Label();
            dateTimePicker1 = new DateTimePicker();
            #region Main design-time layour code
            tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            //
            // HaTableLayoutPanel
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.ColumnCount = 3;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.Controls.Add(label1, 2, 1);
            tableLayoutPanel1.Controls.Add(dateTimePicker1, 1, 1);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "HaTableLayoutPanel";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(222, 29);
            tableLayoutPanel1.TabIndex = 2;
            // 
            // HaLabel
            // 
            label1.AutoSize = true;
            label1.Dock = DockStyle.Left;
            label1.Location = new Point(173, 0);
            label1.Margin = new Padding(0);
            label1.Name = "HaLabel";
            label1.Size = new Size(49, 29);
            label1.TabIndex = 0;
            label1.Text = "hoge";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // DateTimePicker1
            // 
            dateTimePicker1.Format = DateTimePickerFormat.Short;
            dateTimePicker1.Location = new Point(0, 0);
            dateTimePicker1.Margin = new Padding(0);
            dateTimePicker1.Name = "DateTimePicker1";
            dateTimePicker1.Size = new Size(173, 29);
            dateTimePicker1.TabIndex = 3;
            // 
            // HADateTimePickerEx
            // 
            AutoScaleDimensions = new SizeF(11F, 24F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Controls.Add(tableLayoutPanel1);
            Name = "DateTimePickerEx";
            Size = new Size(222, 29);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

            #endregion
        }

        #endregion
    }
}
