namespace GALNONIX.CommonControls.DHStatisticsView
{
    partial class DHStatisticsView
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mvTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.mvTogglePictureBox = new System.Windows.Forms.PictureBox();
            this.mvHeadingLabel = new System.Windows.Forms.Label();
            this.mvDataGridView = new System.Windows.Forms.DataGridView();
            this.Item = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mvTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mvTogglePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // mvTableLayoutPanel
            // 
            this.mvTableLayoutPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mvTableLayoutPanel.AutoSize = true;
            this.mvTableLayoutPanel.BackColor = System.Drawing.SystemColors.ControlLight;
            this.mvTableLayoutPanel.ColumnCount = 2;
            this.mvTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.mvTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.mvTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.mvTableLayoutPanel.Controls.Add(this.mvTogglePictureBox, 0, 0);
            this.mvTableLayoutPanel.Controls.Add(this.mvHeadingLabel, 1, 0);
            this.mvTableLayoutPanel.Controls.Add(this.mvDataGridView, 1, 1);
            this.mvTableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.mvTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            this.mvTableLayoutPanel.Name = "mvTableLayoutPanel";
            this.mvTableLayoutPanel.RowCount = 2;
            this.mvTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mvTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.mvTableLayoutPanel.Size = new System.Drawing.Size(273, 329);
            this.mvTableLayoutPanel.TabIndex = 3;
            // 
            // mvTogglePictureBox
            // 
            this.mvTogglePictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.mvTogglePictureBox.Image = global::GALNONIX.CommonControls.Properties.Resources.CollapseArrow;
            this.mvTogglePictureBox.Location = new System.Drawing.Point(0, 5);
            this.mvTogglePictureBox.Margin = new System.Windows.Forms.Padding(0);
            this.mvTogglePictureBox.Name = "mvTogglePictureBox";
            this.mvTogglePictureBox.Size = new System.Drawing.Size(28, 28);
            this.mvTogglePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.mvTogglePictureBox.TabIndex = 9;
            this.mvTogglePictureBox.TabStop = false;
            this.mvTogglePictureBox.Click += new System.EventHandler(this.OnToggleClicked);
            // 
            // mvHeadingLabel
            // 
            this.mvHeadingLabel.AutoSize = true;
            this.mvHeadingLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mvHeadingLabel.Location = new System.Drawing.Point(31, 0);
            this.mvHeadingLabel.Name = "mvHeadingLabel";
            this.mvHeadingLabel.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.mvHeadingLabel.Size = new System.Drawing.Size(239, 33);
            this.mvHeadingLabel.TabIndex = 0;
            this.mvHeadingLabel.Text = "Item";
            this.mvHeadingLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // mvDataGridView
            // 
            this.mvDataGridView.AllowUserToAddRows = false;
            this.mvDataGridView.AllowUserToDeleteRows = false;
            this.mvDataGridView.AllowUserToResizeColumns = false;
            this.mvDataGridView.AllowUserToResizeRows = false;
            this.mvDataGridView.BackgroundColor = System.Drawing.SystemColors.Window;
            this.mvDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mvDataGridView.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.mvDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.mvDataGridView.ColumnHeadersVisible = false;
            this.mvDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Item,
            this.Value});
            this.mvDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mvDataGridView.GridColor = System.Drawing.SystemColors.ControlLight;
            this.mvDataGridView.Location = new System.Drawing.Point(31, 36);
            this.mvDataGridView.MultiSelect = false;
            this.mvDataGridView.Name = "mvDataGridView";
            this.mvDataGridView.ReadOnly = true;
            this.mvDataGridView.RowHeadersVisible = false;
            this.mvDataGridView.RowTemplate.Height = 20;
            this.mvDataGridView.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.mvDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.mvDataGridView.ShowCellErrors = false;
            this.mvDataGridView.ShowCellToolTips = false;
            this.mvDataGridView.ShowEditingIcon = false;
            this.mvDataGridView.ShowRowErrors = false;
            this.mvDataGridView.Size = new System.Drawing.Size(239, 290);
            this.mvDataGridView.TabIndex = 10;
            this.mvDataGridView.TabStop = false;
            this.mvDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellDoubleClick);
            this.mvDataGridView.SelectionChanged += new System.EventHandler(this.DataGridView_SelectionChanged);
            // 
            // Item
            // 
            this.Item.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Item.HeaderText = "Item";
            this.Item.Name = "Item";
            this.Item.ReadOnly = true;
            this.Item.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Item.Width = 5;
            // 
            // Value
            // 
            this.Value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Value.HeaderText = "Value";
            this.Value.Name = "Value";
            this.Value.ReadOnly = true;
            this.Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DHStatisticsView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.mvTableLayoutPanel);
            this.Name = "DHStatisticsView";
            this.Size = new System.Drawing.Size(273, 320);
            this.Load += new System.EventHandler(this.UserControl_Load);
            this.mvTableLayoutPanel.ResumeLayout(false);
            this.mvTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mvTogglePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mvDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel mvTableLayoutPanel;
        private System.Windows.Forms.PictureBox mvTogglePictureBox;
        private System.Windows.Forms.Label mvHeadingLabel;
        private System.Windows.Forms.DataGridView mvDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value;
    }
}
