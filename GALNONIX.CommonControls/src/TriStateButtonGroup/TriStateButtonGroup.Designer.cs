namespace GALNONIX.CommonControls.TriStateButtonGroup
{
    partial class TriStateButtonGroup
    {
        /// <summary>
        /// Контейнер компонентов.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel LayoutPanel;
        private System.Windows.Forms.Label TitleButton;
        private System.Windows.Forms.Label UncheckButton;
        private System.Windows.Forms.Label IndeterminateButton;
        private System.Windows.Forms.Label CheckButton;

        /// <summary>
        /// Освобождает используемые ресурсы.
        /// </summary>
        /// <param name="disposing">true, если управляемые ресурсы должны быть освобождены.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Создает и размещает элементы управления.
        /// </summary>
        private void InitializeComponent()
        {
            this.LayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.TitleButton = new System.Windows.Forms.Label();
            this.UncheckButton = new System.Windows.Forms.Label();
            this.IndeterminateButton = new System.Windows.Forms.Label();
            this.CheckButton = new System.Windows.Forms.Label();
            this.LayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // LayoutPanel
            // 
            this.LayoutPanel.AutoSize = true;
            this.LayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.LayoutPanel.ColumnCount = 4;
            this.LayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.LayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.LayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.LayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.LayoutPanel.Controls.Add(this.TitleButton, 3, 0);
            this.LayoutPanel.Controls.Add(this.UncheckButton, 2, 0);
            this.LayoutPanel.Controls.Add(this.IndeterminateButton, 1, 0);
            this.LayoutPanel.Controls.Add(this.CheckButton, 0, 0);
            this.LayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.LayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.LayoutPanel.Name = "LayoutPanel";
            this.LayoutPanel.RowCount = 1;
            this.LayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.LayoutPanel.Size = new System.Drawing.Size(245, 33);
            this.LayoutPanel.TabIndex = 1;
            // 
            // TitleButton
            // 
            this.TitleButton.AutoSize = true;
            this.TitleButton.Location = new System.Drawing.Point(188, 2);
            this.TitleButton.Margin = new System.Windows.Forms.Padding(2);
            this.TitleButton.Name = "TitleButton";
            this.TitleButton.Padding = new System.Windows.Forms.Padding(2);
            this.TitleButton.Size = new System.Drawing.Size(55, 29);
            this.TitleButton.TabIndex = 3;
            this.TitleButton.Text = "Title";
            this.TitleButton.Click += new System.EventHandler(this.TitleButton_Click);
            this.TitleButton.MouseEnter += new System.EventHandler(this.MouseEnterColor);
            this.TitleButton.MouseLeave += new System.EventHandler(this.MouseLeaveColor);
            // 
            // UncheckButton
            // 
            this.UncheckButton.AutoSize = true;
            this.UncheckButton.Location = new System.Drawing.Point(128, 2);
            this.UncheckButton.Margin = new System.Windows.Forms.Padding(2);
            this.UncheckButton.Name = "UncheckButton";
            this.UncheckButton.Padding = new System.Windows.Forms.Padding(2);
            this.UncheckButton.Size = new System.Drawing.Size(56, 29);
            this.UncheckButton.TabIndex = 4;
            this.UncheckButton.Text = "Unchecked";
            this.UncheckButton.Click += new System.EventHandler(this.UncheckButton_Click);
            this.UncheckButton.Paint += new System.Windows.Forms.PaintEventHandler(this.Button_Paint);
            this.UncheckButton.MouseEnter += new System.EventHandler(this.MouseEnterColor);
            this.UncheckButton.MouseLeave += new System.EventHandler(this.MouseLeaveColor);
            // 
            // IndeterminateButton
            // 
            this.IndeterminateButton.AutoSize = true;
            this.IndeterminateButton.Location = new System.Drawing.Point(52, 2);
            this.IndeterminateButton.Margin = new System.Windows.Forms.Padding(2);
            this.IndeterminateButton.Name = "IndeterminateButton";
            this.IndeterminateButton.Padding = new System.Windows.Forms.Padding(2);
            this.IndeterminateButton.Size = new System.Drawing.Size(72, 29);
            this.IndeterminateButton.TabIndex = 5;
            this.IndeterminateButton.Text = "Indeterminate";
            this.IndeterminateButton.Click += new System.EventHandler(this.IndeterminateButton_Click);
            this.IndeterminateButton.Paint += new System.Windows.Forms.PaintEventHandler(this.Button_Paint);
            this.IndeterminateButton.MouseEnter += new System.EventHandler(this.MouseEnterColor);
            this.IndeterminateButton.MouseLeave += new System.EventHandler(this.MouseLeaveColor);
            // 
            // CheckButton
            // 
            this.CheckButton.AutoSize = true;
            this.CheckButton.Location = new System.Drawing.Point(2, 2);
            this.CheckButton.Margin = new System.Windows.Forms.Padding(2);
            this.CheckButton.Name = "CheckButton";
            this.CheckButton.Padding = new System.Windows.Forms.Padding(2);
            this.CheckButton.Size = new System.Drawing.Size(46, 29);
            this.CheckButton.TabIndex = 6;
            this.CheckButton.Text = "Checked";
            this.CheckButton.Click += new System.EventHandler(this.CheckButton_Click);
            this.CheckButton.Paint += new System.Windows.Forms.PaintEventHandler(this.Button_Paint);
            this.CheckButton.MouseEnter += new System.EventHandler(this.MouseEnterColor);
            this.CheckButton.MouseLeave += new System.EventHandler(this.MouseLeaveColor);
            // 
            // TriStateButtonGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.LayoutPanel);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TriStateButtonGroup";
            this.Size = new System.Drawing.Size(245, 33);
            this.LayoutPanel.ResumeLayout(false);
            this.LayoutPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
