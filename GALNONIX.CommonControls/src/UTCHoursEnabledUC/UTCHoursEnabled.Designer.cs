namespace GALNONIX.CommonControls.UTCHoursEnabledUC
{
    partial class UTCHoursEnabled
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.thisPanel = new System.Windows.Forms.TableLayoutPanel();
            this.chkH0 = new System.Windows.Forms.CheckBox();
            this.chkH1 = new System.Windows.Forms.CheckBox();
            this.chkH2 = new System.Windows.Forms.CheckBox();
            this.chkH3 = new System.Windows.Forms.CheckBox();
            this.chkH4 = new System.Windows.Forms.CheckBox();
            this.chkH5 = new System.Windows.Forms.CheckBox();
            this.chkH23 = new System.Windows.Forms.CheckBox();
            this.chkH22 = new System.Windows.Forms.CheckBox();
            this.chkH21 = new System.Windows.Forms.CheckBox();
            this.chkH20 = new System.Windows.Forms.CheckBox();
            this.chkH19 = new System.Windows.Forms.CheckBox();
            this.chkH18 = new System.Windows.Forms.CheckBox();
            this.chkH17 = new System.Windows.Forms.CheckBox();
            this.chkH16 = new System.Windows.Forms.CheckBox();
            this.chkH15 = new System.Windows.Forms.CheckBox();
            this.chkH14 = new System.Windows.Forms.CheckBox();
            this.chkH13 = new System.Windows.Forms.CheckBox();
            this.chkH12 = new System.Windows.Forms.CheckBox();
            this.chkH6 = new System.Windows.Forms.CheckBox();
            this.chkH11 = new System.Windows.Forms.CheckBox();
            this.chkH7 = new System.Windows.Forms.CheckBox();
            this.chkH8 = new System.Windows.Forms.CheckBox();
            this.chkH9 = new System.Windows.Forms.CheckBox();
            this.chkH10 = new System.Windows.Forms.CheckBox();
            this.thisPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // thisPanel
            // 
            this.thisPanel.AutoSize = true;
            this.thisPanel.ColumnCount = 6;
            this.thisPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.thisPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.thisPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.thisPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.thisPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.thisPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.thisPanel.Controls.Add(this.chkH0, 0, 0);
            this.thisPanel.Controls.Add(this.chkH1, 1, 0);
            this.thisPanel.Controls.Add(this.chkH2, 2, 0);
            this.thisPanel.Controls.Add(this.chkH3, 3, 0);
            this.thisPanel.Controls.Add(this.chkH4, 4, 0);
            this.thisPanel.Controls.Add(this.chkH5, 5, 0);
            this.thisPanel.Controls.Add(this.chkH23, 5, 3);
            this.thisPanel.Controls.Add(this.chkH22, 4, 3);
            this.thisPanel.Controls.Add(this.chkH21, 3, 3);
            this.thisPanel.Controls.Add(this.chkH20, 2, 3);
            this.thisPanel.Controls.Add(this.chkH19, 1, 3);
            this.thisPanel.Controls.Add(this.chkH18, 0, 3);
            this.thisPanel.Controls.Add(this.chkH17, 5, 2);
            this.thisPanel.Controls.Add(this.chkH16, 4, 2);
            this.thisPanel.Controls.Add(this.chkH15, 3, 2);
            this.thisPanel.Controls.Add(this.chkH14, 2, 2);
            this.thisPanel.Controls.Add(this.chkH13, 1, 2);
            this.thisPanel.Controls.Add(this.chkH12, 0, 2);
            this.thisPanel.Controls.Add(this.chkH6, 0, 1);
            this.thisPanel.Controls.Add(this.chkH11, 5, 1);
            this.thisPanel.Controls.Add(this.chkH7, 1, 1);
            this.thisPanel.Controls.Add(this.chkH8, 2, 1);
            this.thisPanel.Controls.Add(this.chkH9, 3, 1);
            this.thisPanel.Controls.Add(this.chkH10, 4, 1);
            this.thisPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.thisPanel.Location = new System.Drawing.Point(0, 0);
            this.thisPanel.Name = "thisPanel";
            this.thisPanel.RowCount = 4;
            this.thisPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.thisPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.thisPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.thisPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.thisPanel.Size = new System.Drawing.Size(426, 144);
            this.thisPanel.TabIndex = 0;
            // 
            // chkH0
            // 
            this.chkH0.AutoSize = true;
            this.chkH0.Location = new System.Drawing.Point(0, 4);
            this.chkH0.Margin = new System.Windows.Forms.Padding(0, 4, 11, 4);
            this.chkH0.Name = "chkH0";
            this.chkH0.Size = new System.Drawing.Size(60, 28);
            this.chkH0.TabIndex = 1;
            this.chkH0.Text = "0";
            this.chkH0.UseVisualStyleBackColor = true;
            this.chkH0.CheckedChanged += new System.EventHandler(this.HourEnabled_CheckedChanged);
            // 
            // chkH1
            // 
            this.chkH1.AutoSize = true;
            this.chkH1.Location = new System.Drawing.Point(71, 4);
            this.chkH1.Margin = new System.Windows.Forms.Padding(0, 4, 11, 4);
            this.chkH1.Name = "chkH1";
            this.chkH1.Size = new System.Drawing.Size(60, 28);
            this.chkH1.TabIndex = 2;
            this.chkH1.Text = "1";
            this.chkH1.UseVisualStyleBackColor = true;
            this.chkH1.CheckedChanged += new System.EventHandler(this.HourEnabled_CheckedChanged);
            // 
            // chkH2
            // 
            this.chkH2.AutoSize = true;
            this.chkH2.Location = new System.Drawing.Point(142, 4);
            this.chkH2.Margin = new System.Windows.Forms.Padding(0, 4, 11, 4);
            this.chkH2.Name = "chkH2";
            this.chkH2.Size = new System.Drawing.Size(60, 28);
            this.chkH2.TabIndex = 3;
            this.chkH2.Text = "2";
            this.chkH2.UseVisualStyleBackColor = true;
            this.chkH2.CheckedChanged += new System.EventHandler(this.HourEnabled_CheckedChanged);
            // 
            // chkH3
            // 
            this.chkH3.AutoSize = true;
            this.chkH3.Location = new System.Drawing.Point(213, 4);
            this.chkH3.Margin = new System.Windows.Forms.Padding(0, 4, 11, 4);
            this.chkH3.Name = "chkH3";
            this.chkH3.Size = new System.Drawing.Size(60, 28);
            this.chkH3.TabIndex = 4;
            this.chkH3.Text = "3";
            this.chkH3.UseVisualStyleBackColor = true;
            this.chkH3.CheckedChanged += new System.EventHandler(this.HourEnabled_CheckedChanged);
            // 
            // chkH4
            // 
            this.chkH4.AutoSize = true;
            this.chkH4.Location = new System.Drawing.Point(284, 4);
            this.chkH4.Margin = new System.Windows.Forms.Padding(0, 4, 11, 4);
            this.chkH4.Name = "chkH4";
            this.chkH4.Size = new System.Drawing.Size(60, 28);
            this.chkH4.TabIndex = 5;
            this.chkH4.Text = "4";
            this.chkH4.UseVisualStyleBackColor = true;
            this.chkH4.CheckedChanged += new System.EventHandler(this.HourEnabled_CheckedChanged);
            // 
            // chkH5
            // 
            this.chkH5.AutoSize = true;
            this.chkH5.Location = new System.Drawing.Point(355, 4);
            this.chkH5.Margin = new System.Windows.Forms.Padding(0, 4, 11, 4);
            this.chkH5.Name = "chkH5";
            this.chkH5.Size = new System.Drawing.Size(60, 28);
            this.chkH5.TabIndex = 6;
            this.chkH5.Text = "5";
            this.chkH5.UseVisualStyleBackColor = true;
            this.chkH5.CheckedChanged += new System.EventHandler(this.HourEnabled_CheckedChanged);
            // 
            // chkH23
            // 
            this.chkH23.AutoSize = true;
            this.chkH23.Location = new System.Drawing.Point(355, 112);
            this.chkH23.Margin = new System.Windows.Forms.Padding(0, 4, 11, 4);
            this.chkH23.Name = "chkH23";
            this.chkH23.Size = new System.Drawing.Size(60, 28);
            this.chkH23.TabIndex = 24;
            this.chkH23.Text = "23";
            this.chkH23.UseVisualStyleBackColor = true;
            this.chkH23.CheckedChanged += new System.EventHandler(this.HourEnabled_CheckedChanged);
            // 
            // chkH22
            // 
            this.chkH22.AutoSize = true;
            this.chkH22.Location = new System.Drawing.Point(284, 112);
            this.chkH22.Margin = new System.Windows.Forms.Padding(0, 4, 11, 4);
            this.chkH22.Name = "chkH22";
            this.chkH22.Size = new System.Drawing.Size(60, 28);
            this.chkH22.TabIndex = 23;
            this.chkH22.Text = "22";
            this.chkH22.UseVisualStyleBackColor = true;
            this.chkH22.CheckedChanged += new System.EventHandler(this.HourEnabled_CheckedChanged);
            // 
            // chkH21
            // 
            this.chkH21.AutoSize = true;
            this.chkH21.Location = new System.Drawing.Point(213, 112);
            this.chkH21.Margin = new System.Windows.Forms.Padding(0, 4, 11, 4);
            this.chkH21.Name = "chkH21";
            this.chkH21.Size = new System.Drawing.Size(60, 28);
            this.chkH21.TabIndex = 22;
            this.chkH21.Text = "21";
            this.chkH21.UseVisualStyleBackColor = true;
            this.chkH21.CheckedChanged += new System.EventHandler(this.HourEnabled_CheckedChanged);
            // 
            // chkH20
            // 
            this.chkH20.AutoSize = true;
            this.chkH20.Location = new System.Drawing.Point(142, 112);
            this.chkH20.Margin = new System.Windows.Forms.Padding(0, 4, 11, 4);
            this.chkH20.Name = "chkH20";
            this.chkH20.Size = new System.Drawing.Size(60, 28);
            this.chkH20.TabIndex = 21;
            this.chkH20.Text = "20";
            this.chkH20.UseVisualStyleBackColor = true;
            this.chkH20.CheckedChanged += new System.EventHandler(this.HourEnabled_CheckedChanged);
            // 
            // chkH19
            // 
            this.chkH19.AutoSize = true;
            this.chkH19.Location = new System.Drawing.Point(71, 112);
            this.chkH19.Margin = new System.Windows.Forms.Padding(0, 4, 11, 4);
            this.chkH19.Name = "chkH19";
            this.chkH19.Size = new System.Drawing.Size(60, 28);
            this.chkH19.TabIndex = 20;
            this.chkH19.Text = "19";
            this.chkH19.UseVisualStyleBackColor = true;
            this.chkH19.CheckedChanged += new System.EventHandler(this.HourEnabled_CheckedChanged);
            // 
            // chkH18
            // 
            this.chkH18.AutoSize = true;
            this.chkH18.Location = new System.Drawing.Point(0, 112);
            this.chkH18.Margin = new System.Windows.Forms.Padding(0, 4, 11, 4);
            this.chkH18.Name = "chkH18";
            this.chkH18.Size = new System.Drawing.Size(60, 28);
            this.chkH18.TabIndex = 19;
            this.chkH18.Text = "18";
            this.chkH18.UseVisualStyleBackColor = true;
            this.chkH18.CheckedChanged += new System.EventHandler(this.HourEnabled_CheckedChanged);
            // 
            // chkH17
            // 
            this.chkH17.AutoSize = true;
            this.chkH17.Location = new System.Drawing.Point(355, 76);
            this.chkH17.Margin = new System.Windows.Forms.Padding(0, 4, 11, 4);
            this.chkH17.Name = "chkH17";
            this.chkH17.Size = new System.Drawing.Size(60, 28);
            this.chkH17.TabIndex = 18;
            this.chkH17.Text = "17";
            this.chkH17.UseVisualStyleBackColor = true;
            this.chkH17.CheckedChanged += new System.EventHandler(this.HourEnabled_CheckedChanged);
            // 
            // chkH16
            // 
            this.chkH16.AutoSize = true;
            this.chkH16.Location = new System.Drawing.Point(284, 76);
            this.chkH16.Margin = new System.Windows.Forms.Padding(0, 4, 11, 4);
            this.chkH16.Name = "chkH16";
            this.chkH16.Size = new System.Drawing.Size(60, 28);
            this.chkH16.TabIndex = 17;
            this.chkH16.Text = "16";
            this.chkH16.UseVisualStyleBackColor = true;
            this.chkH16.CheckedChanged += new System.EventHandler(this.HourEnabled_CheckedChanged);
            // 
            // chkH15
            // 
            this.chkH15.AutoSize = true;
            this.chkH15.Location = new System.Drawing.Point(213, 76);
            this.chkH15.Margin = new System.Windows.Forms.Padding(0, 4, 11, 4);
            this.chkH15.Name = "chkH15";
            this.chkH15.Size = new System.Drawing.Size(60, 28);
            this.chkH15.TabIndex = 16;
            this.chkH15.Text = "15";
            this.chkH15.UseVisualStyleBackColor = true;
            this.chkH15.CheckedChanged += new System.EventHandler(this.HourEnabled_CheckedChanged);
            // 
            // chkH14
            // 
            this.chkH14.AutoSize = true;
            this.chkH14.Location = new System.Drawing.Point(142, 76);
            this.chkH14.Margin = new System.Windows.Forms.Padding(0, 4, 11, 4);
            this.chkH14.Name = "chkH14";
            this.chkH14.Size = new System.Drawing.Size(60, 28);
            this.chkH14.TabIndex = 15;
            this.chkH14.Text = "14";
            this.chkH14.UseVisualStyleBackColor = true;
            this.chkH14.CheckedChanged += new System.EventHandler(this.HourEnabled_CheckedChanged);
            // 
            // chkH13
            // 
            this.chkH13.AutoSize = true;
            this.chkH13.Location = new System.Drawing.Point(71, 76);
            this.chkH13.Margin = new System.Windows.Forms.Padding(0, 4, 11, 4);
            this.chkH13.Name = "chkH13";
            this.chkH13.Size = new System.Drawing.Size(60, 28);
            this.chkH13.TabIndex = 14;
            this.chkH13.Text = "13";
            this.chkH13.UseVisualStyleBackColor = true;
            this.chkH13.CheckedChanged += new System.EventHandler(this.HourEnabled_CheckedChanged);
            // 
            // chkH12
            // 
            this.chkH12.AutoSize = true;
            this.chkH12.Location = new System.Drawing.Point(0, 76);
            this.chkH12.Margin = new System.Windows.Forms.Padding(0, 4, 11, 4);
            this.chkH12.Name = "chkH12";
            this.chkH12.Size = new System.Drawing.Size(60, 28);
            this.chkH12.TabIndex = 13;
            this.chkH12.Text = "12";
            this.chkH12.UseVisualStyleBackColor = true;
            this.chkH12.CheckedChanged += new System.EventHandler(this.HourEnabled_CheckedChanged);
            // 
            // chkH6
            // 
            this.chkH6.AutoSize = true;
            this.chkH6.Location = new System.Drawing.Point(0, 40);
            this.chkH6.Margin = new System.Windows.Forms.Padding(0, 4, 11, 4);
            this.chkH6.Name = "chkH6";
            this.chkH6.Size = new System.Drawing.Size(60, 28);
            this.chkH6.TabIndex = 7;
            this.chkH6.Text = "6";
            this.chkH6.UseVisualStyleBackColor = true;
            this.chkH6.CheckedChanged += new System.EventHandler(this.HourEnabled_CheckedChanged);
            // 
            // chkH11
            // 
            this.chkH11.AutoSize = true;
            this.chkH11.Location = new System.Drawing.Point(355, 40);
            this.chkH11.Margin = new System.Windows.Forms.Padding(0, 4, 11, 4);
            this.chkH11.Name = "chkH11";
            this.chkH11.Size = new System.Drawing.Size(60, 28);
            this.chkH11.TabIndex = 12;
            this.chkH11.Text = "11";
            this.chkH11.UseVisualStyleBackColor = true;
            this.chkH11.CheckedChanged += new System.EventHandler(this.HourEnabled_CheckedChanged);
            // 
            // chkH7
            // 
            this.chkH7.AutoSize = true;
            this.chkH7.Location = new System.Drawing.Point(71, 40);
            this.chkH7.Margin = new System.Windows.Forms.Padding(0, 4, 11, 4);
            this.chkH7.Name = "chkH7";
            this.chkH7.Size = new System.Drawing.Size(60, 28);
            this.chkH7.TabIndex = 8;
            this.chkH7.Text = "7";
            this.chkH7.UseVisualStyleBackColor = true;
            this.chkH7.CheckedChanged += new System.EventHandler(this.HourEnabled_CheckedChanged);
            // 
            // chkH8
            // 
            this.chkH8.AutoSize = true;
            this.chkH8.Location = new System.Drawing.Point(142, 40);
            this.chkH8.Margin = new System.Windows.Forms.Padding(0, 4, 11, 4);
            this.chkH8.Name = "chkH8";
            this.chkH8.Size = new System.Drawing.Size(60, 28);
            this.chkH8.TabIndex = 9;
            this.chkH8.Text = "8";
            this.chkH8.UseVisualStyleBackColor = true;
            this.chkH8.CheckedChanged += new System.EventHandler(this.HourEnabled_CheckedChanged);
            // 
            // chkH9
            // 
            this.chkH9.AutoSize = true;
            this.chkH9.Location = new System.Drawing.Point(213, 40);
            this.chkH9.Margin = new System.Windows.Forms.Padding(0, 4, 11, 4);
            this.chkH9.Name = "chkH9";
            this.chkH9.Size = new System.Drawing.Size(60, 28);
            this.chkH9.TabIndex = 10;
            this.chkH9.Text = "9";
            this.chkH9.UseVisualStyleBackColor = true;
            this.chkH9.CheckedChanged += new System.EventHandler(this.HourEnabled_CheckedChanged);
            // 
            // chkH10
            // 
            this.chkH10.AutoSize = true;
            this.chkH10.Location = new System.Drawing.Point(284, 40);
            this.chkH10.Margin = new System.Windows.Forms.Padding(0, 4, 11, 4);
            this.chkH10.Name = "chkH10";
            this.chkH10.Size = new System.Drawing.Size(60, 28);
            this.chkH10.TabIndex = 11;
            this.chkH10.Text = "10";
            this.chkH10.UseVisualStyleBackColor = true;
            this.chkH10.CheckedChanged += new System.EventHandler(this.HourEnabled_CheckedChanged);
            // 
            // UTCHoursEnabled
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.thisPanel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UTCHoursEnabled";
            this.Size = new System.Drawing.Size(426, 144);
            this.thisPanel.ResumeLayout(false);
            this.thisPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel thisPanel;
        private System.Windows.Forms.CheckBox chkH0;
        private System.Windows.Forms.CheckBox chkH1;
        private System.Windows.Forms.CheckBox chkH2;
        private System.Windows.Forms.CheckBox chkH3;
        private System.Windows.Forms.CheckBox chkH4;
        private System.Windows.Forms.CheckBox chkH5;
        private System.Windows.Forms.CheckBox chkH6;
        private System.Windows.Forms.CheckBox chkH7;
        private System.Windows.Forms.CheckBox chkH8;
        private System.Windows.Forms.CheckBox chkH9;
        private System.Windows.Forms.CheckBox chkH10;
        private System.Windows.Forms.CheckBox chkH11;
        private System.Windows.Forms.CheckBox chkH12;
        private System.Windows.Forms.CheckBox chkH13;
        private System.Windows.Forms.CheckBox chkH14;
        private System.Windows.Forms.CheckBox chkH15;
        private System.Windows.Forms.CheckBox chkH16;
        private System.Windows.Forms.CheckBox chkH17;
        private System.Windows.Forms.CheckBox chkH18;
        private System.Windows.Forms.CheckBox chkH19;
        private System.Windows.Forms.CheckBox chkH20;
        private System.Windows.Forms.CheckBox chkH21;
        private System.Windows.Forms.CheckBox chkH22;
        private System.Windows.Forms.CheckBox chkH23;
    }
}
