/*
 * Shows a fixed label beside a combo box: both sit in a 3x3 grid of equal percentage cells that
 * fills the control, with the combo box in the center cell and the label in the cell to its right.
 */
using System.Windows.Forms;

namespace GALNONIX.CommonControls.LabeledControls
{
    public class ComboBox : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        #region Protected Functions
        protected override void Dispose(bool disposing)
        {
            // Only designer-owned components are disposed here; the table layout and its children
            // are disposed with the base control's child list.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        public ComboBox()
        {
            InitializeComponent();
        }


        #region Windows Form Designer generated code


        private System.Windows.Forms.TableLayoutPanel haTableLayoutPanel;
        private System.Windows.Forms.Label haLabel;
        /// <summary>
        /// Anchored to no edge, so it stays centered in its grid cell as the grid resizes with the
        /// control.
        /// </summary>
        private System.Windows.Forms.ComboBox haComboBox;

        /// <summary>
        /// Required method for designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.haTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.haLabel = new System.Windows.Forms.Label();
            this.haComboBox = new System.Windows.Forms.ComboBox();
            this.haTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // haTableLayoutPanel
            // 
            this.haTableLayoutPanel.ColumnCount = 3;
            this.haTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.haTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.haTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.haTableLayoutPanel.Controls.Add(this.haLabel, 2, 1);
            this.haTableLayoutPanel.Controls.Add(this.haComboBox, 1, 1);
            this.haTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.haTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.haTableLayoutPanel.Name = "HaTableLayoutPanel";
            this.haTableLayoutPanel.RowCount = 3;
            this.haTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.haTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.haTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.haTableLayoutPanel.Size = new System.Drawing.Size(719, 304);
            this.haTableLayoutPanel.TabIndex = 1;
            // 
            // haLabel
            // 
            this.haLabel.AutoSize = true;
            this.haLabel.Location = new System.Drawing.Point(478, 101);
            this.haLabel.Margin = new System.Windows.Forms.Padding(0);
            this.haLabel.Name = "HaLabel";
            this.haLabel.Size = new System.Drawing.Size(49, 25);
            this.haLabel.TabIndex = 1;
            this.haLabel.Text = "hoge";
            // 
            // haComboBox
            // 
            this.haComboBox.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.haComboBox.FormattingEnabled = true;
            this.haComboBox.Location = new System.Drawing.Point(298, 135);
            this.haComboBox.Margin = new System.Windows.Forms.Padding(0);
            this.haComboBox.Name = "HaComboBox";
            this.haComboBox.Size = new System.Drawing.Size(121, 32);
            this.haComboBox.TabIndex = 2;
            // 
            // HaComboBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.haTableLayoutPanel);
            this.Name = "ComboBox";
            this.Size = new System.Drawing.Size(719, 304);
            this.haTableLayoutPanel.ResumeLayout(false);
            this.haTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion



    }
}
