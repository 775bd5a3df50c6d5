/*
 * A grid of 24 hour check boxes that can be bound, one per hour, to numbered state properties of a
 * UTCHourEnabled settings object. SetDataBindings attaches the bindings and ClearAllBindings
 * removes them. The boxes themselves carry no logic, and their CheckedChanged events all route to
 * one handler that takes no action. Bound values flow both ways, and each click is written to the
 * settings object at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALNONIX.Common;
namespace GALNONIX.CommonControls.UTCHoursEnabled
{
	public class UTCHoursEnabled : UserControl
	{
		private TableLayoutPanel? TableMain;

		/// <summary>
		/// Box N sits at column (N-1) % 6 and row (N-1) / 6 with TabIndex N; for example, hour 14
		/// gives column 1, row 2. Columns are 80 pixels apart (60 wide plus a 20-pixel right
		/// margin) and rows 37 apart (29 high plus 4-pixel top and bottom margins).
		/// </summary>
		private CheckBox? CBhour1;

		private CheckBox? CBhour2;

		private CheckBox? CBhour3;

		private CheckBox? CBhour4;

		private CheckBox? CBhour5;

		private CheckBox? CBhour6;

		private CheckBox? CBhour7;

		private CheckBox? CBhour8;

		private CheckBox? CBhour9;

		private CheckBox? CBhour10;

		private CheckBox? CBhour11;

		private CheckBox? CBhour12;

		private CheckBox? CBhour13;

		private CheckBox? CBhour14;

		private CheckBox? CBhour15;

		private CheckBox? CBhour16;

		private CheckBox? CBhour17;

		private CheckBox? CBhour18;

		private CheckBox? CBhour19;

		private CheckBox? CBhour20;

		private CheckBox? CBhour21;

		private CheckBox? CBhour22;

		private CheckBox? CBhour23;

		private CheckBox? CBhour24;

		public UTCHoursEnabled()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Walks only the direct children of TableMain, which are the 24 hour boxes, so bindings on
		/// the control itself are left alone. Call this before calling SetDataBindings again,
		/// because WinForms rejects a second binding for the same property on the same control.
		/// </summary>
		public void ClearAllBindings()
		{
			foreach (Control control in TableMain.Controls)
			{
				control.DataBindings.Clear();
			}
		}

		public void SetDataBindings(object settings)
		{
			// Any other object, including null, is ignored silently and leaves the boxes unbound.
			if (settings is UTCHourEnabled)
			{
				// Box N's CheckState binds to property BtnStateN. OnPropertyChanged pushes each
				// change to the settings object immediately rather than waiting for validation,
				// and formatting is off so values pass through unconverted.
				CBhour1.DataBindings.Add("CheckState", settings, "BtnState1", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
				CBhour2.DataBindings.Add("CheckState", settings, "BtnState2", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
				CBhour3.DataBindings.Add("CheckState", settings, "BtnState3", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
				CBhour4.DataBindings.Add("CheckState", settings, "BtnState4", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
				CBhour5.DataBindings.Add("CheckState", settings, "BtnState5", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
				CBhour6.DataBindings.Add("CheckState", settings, "BtnState6", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
				CBhour7.DataBindings.Add("CheckState", settings, "BtnState7", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
				CBhour8.DataBindings.Add("CheckState", settings, "BtnState8", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
				CBhour9.DataBindings.Add("CheckState", settings, "BtnState9", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
				CBhour10.DataBindings.Add("CheckState", settings, "BtnState10", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
				CBhour11.DataBindings.Add("CheckState", settings, "BtnState11", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
				CBhour12.DataBindings.Add("CheckState", settings, "BtnState12", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
				CBhour13.DataBindings.Add("CheckState", settings, "BtnState13", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
				CBhour14.DataBindings.Add("CheckState", settings, "BtnState14", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
				CBhour15.DataBindings.Add("CheckState", settings, "BtnState15", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
				CBhour16.DataBindings.Add("CheckState", settings, "BtnState16", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
				CBhour17.DataBindings.Add("CheckState", settings, "BtnState17", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
				CBhour18.DataBindings.Add("CheckState", settings, "BtnState18", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
				CBhour19.DataBindings.Add("CheckState", settings, "BtnState19", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
				CBhour20.DataBindings.Add("CheckState", settings, "BtnState20", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
				CBhour21.DataBindings.Add("CheckState", settings, "BtnState21", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
				CBhour22.DataBindings.Add("CheckState", settings, "BtnState22", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
				CBhour23.DataBindings.Add("CheckState", settings, "BtnState23", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
				CBhour24.DataBindings.Add("CheckState", settings, "BtnState24", formattingEnabled: false, DataSourceUpdateMode.OnPropertyChanged);
			}
		}

		private void HourByParent_CheckedChanged(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		// NOTE: Required by the Windows Form Designer
		private System.ComponentModel.IContainer? components;

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.
		// Do not modify it using the code editor.
		private void InitializeComponent()
		{
			TableMain = new TableLayoutPanel();
			CBhour1 = new CheckBox();
			CBhour2 = new CheckBox();
			CBhour3 = new CheckBox();
			CBhour4 = new CheckBox();
			CBhour5 = new CheckBox();
			CBhour6 = new CheckBox();
			CBhour24 = new CheckBox();
			CBhour23 = new CheckBox();
			CBhour22 = new CheckBox();
			CBhour21 = new CheckBox();
			CBhour20 = new CheckBox();
			CBhour19 = new CheckBox();
			CBhour18 = new CheckBox();
			CBhour17 = new CheckBox();
			CBhour16 = new CheckBox();
			CBhour15 = new CheckBox();
			CBhour14 = new CheckBox();
			CBhour13 = new CheckBox();
			CBhour7 = new CheckBox();
			CBhour12 = new CheckBox();
			CBhour8 = new CheckBox();
			CBhour9 = new CheckBox();
			CBhour10 = new CheckBox();
			CBhour11 = new CheckBox();
			TableMain.SuspendLayout();
			SuspendLayout();
			// TableMain
			TableMain.AutoSize = true;
			TableMain.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			TableMain.ColumnCount = 6;
			TableMain.ColumnStyles.Add(new ColumnStyle());
			TableMain.ColumnStyles.Add(new ColumnStyle());
			TableMain.ColumnStyles.Add(new ColumnStyle());
			TableMain.ColumnStyles.Add(new ColumnStyle());
			TableMain.ColumnStyles.Add(new ColumnStyle());
			TableMain.ColumnStyles.Add(new ColumnStyle());
			TableMain.Controls.Add(CBhour1, 0, 0);
			TableMain.Controls.Add(CBhour2, 1, 0);
			TableMain.Controls.Add(CBhour3, 2, 0);
			TableMain.Controls.Add(CBhour4, 3, 0);
			TableMain.Controls.Add(CBhour5, 4, 0);
			TableMain.Controls.Add(CBhour6, 5, 0);
			TableMain.Controls.Add(CBhour24, 5, 3);
			TableMain.Controls.Add(CBhour23, 4, 3);
			TableMain.Controls.Add(CBhour22, 3, 3);
			TableMain.Controls.Add(CBhour21, 2, 3);
			TableMain.Controls.Add(CBhour20, 1, 3);
			TableMain.Controls.Add(CBhour19, 0, 3);
			TableMain.Controls.Add(CBhour18, 5, 2);
			TableMain.Controls.Add(CBhour17, 4, 2);
			TableMain.Controls.Add(CBhour16, 3, 2);
			TableMain.Controls.Add(CBhour15, 2, 2);
			TableMain.Controls.Add(CBhour14, 1, 2);
			TableMain.Controls.Add(CBhour13, 0, 2);
			TableMain.Controls.Add(CBhour7, 0, 1);
			TableMain.Controls.Add(CBhour12, 5, 1);
			TableMain.Controls.Add(CBhour8, 1, 1);
			TableMain.Controls.Add(CBhour9, 2, 1);
			TableMain.Controls.Add(CBhour10, 3, 1);
			TableMain.Controls.Add(CBhour11, 4, 1);
			TableMain.Location = new Point(0, 0);
			TableMain.Name = "TableMain";
			TableMain.RowCount = 4;
			TableMain.RowStyles.Add(new RowStyle());
			TableMain.RowStyles.Add(new RowStyle());
			TableMain.RowStyles.Add(new RowStyle());
			TableMain.RowStyles.Add(new RowStyle());
			TableMain.Size = new Size(480, 148);
			TableMain.TabIndex = 0;
			// CBhour1
			CBhour1.AutoSize = true;
			CBhour1.Location = new Point(0, 4);
			CBhour1.Margin = new Padding(0, 4, 20, 4);
			CBhour1.Name = "CBhour1";
			CBhour1.Size = new Size(60, 29);
			CBhour1.TabIndex = 1;
			CBhour1.Text = "hour1";
			CBhour1.UseVisualStyleBackColor = true;
			CBhour1.CheckedChanged += new System.EventHandler(HourByParent_CheckedChanged);
			// CBhour2
			CBhour2.AutoSize = true;
			CBhour2.Location = new Point(80, 4);
			CBhour2.Margin = new Padding(0, 4, 20, 4);
			CBhour2.Name = "CBhour2";
			CBhour2.Size = new Size(60, 29);
			CBhour2.TabIndex = 2;
			CBhour2.Text = "hour2";
			CBhour2.UseVisualStyleBackColor = true;
			CBhour2.CheckedChanged += new System.EventHandler(HourByParent_CheckedChanged);
			// CBhour3
			CBhour3.AutoSize = true;
			CBhour3.Location = new Point(160, 4);
			CBhour3.Margin = new Padding(0, 4, 20, 4);
			CBhour3.Name = "CBhour3";
			CBhour3.Size = new Size(60, 29);
			CBhour3.TabIndex = 3;
			CBhour3.Text = "hour3";
			CBhour3.UseVisualStyleBackColor = true;
			CBhour3.CheckedChanged += new System.EventHandler(HourByParent_CheckedChanged);
			// CBhour4
			CBhour4.AutoSize = true;
			CBhour4.Location = new Point(240, 4);
			CBhour4.Margin = new Padding(0, 4, 20, 4);
			CBhour4.Name = "CBhour4";
			CBhour4.Size = new Size(60, 29);
			CBhour4.TabIndex = 4;
			CBhour4.Text = "hour4";
			CBhour4.UseVisualStyleBackColor = true;
			CBhour4.CheckedChanged += new System.EventHandler(HourByParent_CheckedChanged);
			// CBhour5
			CBhour5.AutoSize = true;
			CBhour5.Location = new Point(320, 4);
			CBhour5.Margin = new Padding(0, 4, 20, 4);
			CBhour5.Name = "CBhour5";
			CBhour5.Size = new Size(60, 29);
			CBhour5.TabIndex = 5;
			CBhour5.Text = "hour5";
			CBhour5.UseVisualStyleBackColor = true;
			CBhour5.CheckedChanged += new System.EventHandler(HourByParent_CheckedChanged);
			// CBhour6
			CBhour6.AutoSize = true;
			CBhour6.Location = new Point(400, 4);
			CBhour6.Margin = new Padding(0, 4, 20, 4);
			CBhour6.Name = "CBhour6";
			CBhour6.Size = new Size(60, 29);
			CBhour6.TabIndex = 6;
			CBhour6.Text = "hour6";
			CBhour6.UseVisualStyleBackColor = true;
			CBhour6.CheckedChanged += new System.EventHandler(HourByParent_CheckedChanged);
			// CBhour24
			CBhour24.AutoSize = true;
			CBhour24.Location = new Point(400, 115);
			CBhour24.Margin = new Padding(0, 4, 20, 4);
			CBhour24.Name = "CBhour24";
			CBhour24.Size = new Size(60, 29);
			CBhour24.TabIndex = 24;
			CBhour24.Text = "hour24";
			CBhour24.UseVisualStyleBackColor = true;
			CBhour24.CheckedChanged += new System.EventHandler(HourByParent_CheckedChanged);
			// CBhour23
			CBhour23.AutoSize = true;
			CBhour23.Location = new Point(320, 115);
			CBhour23.Margin = new Padding(0, 4, 20, 4);
			CBhour23.Name = "CBhour23";
			CBhour23.Size = new Size(60, 29);
			CBhour23.TabIndex = 23;
			CBhour23.Text = "hour23";
			CBhour23.UseVisualStyleBackColor = true;
			CBhour23.CheckedChanged += new System.EventHandler(HourByParent_CheckedChanged);
			// CBhour22
			CBhour22.AutoSize = true;
			CBhour22.Location = new Point(240, 115);
			CBhour22.Margin = new Padding(0, 4, 20, 4);
			CBhour22.Name = "CBhour22";
			CBhour22.Size = new Size(60, 29);
			CBhour22.TabIndex = 22;
			CBhour22.Text = "hour22";
			CBhour22.UseVisualStyleBackColor = true;
			CBhour22.CheckedChanged += new System.EventHandler(HourByParent_CheckedChanged);
			// CBhour21
			CBhour21.AutoSize = true;
			CBhour21.Location = new Point(160, 115);
			CBhour21.Margin = new Padding(0, 4, 20, 4);
			CBhour21.Name = "CBhour21";
			CBhour21.Size = new Size(60, 29);
			CBhour21.TabIndex = 21;
			CBhour21.Text = "hour21";
			CBhour21.UseVisualStyleBackColor = true;
			CBhour21.CheckedChanged += new System.EventHandler(HourByParent_CheckedChanged);
			// CBhour20
			CBhour20.AutoSize = true;
			CBhour20.Location = new Point(80, 115);
			CBhour20.Margin = new Padding(0, 4, 20, 4);
			CBhour20.Name = "CBhour20";
			CBhour20.Size = new Size(60, 29);
			CBhour20.TabIndex = 20;
			CBhour20.Text = "hour20";
			CBhour20.UseVisualStyleBackColor = true;
			CBhour20.CheckedChanged += new System.EventHandler(HourByParent_CheckedChanged);
			// CBhour19
			CBhour19.AutoSize = true;
			CBhour19.Location = new Point(0, 115);
			CBhour19.Margin = new Padding(0, 4, 20, 4);
			CBhour19.Name = "CBhour19";
			CBhour19.Size = new Size(60, 29);
			CBhour19.TabIndex = 19;
			CBhour19.Text = "hour19";
			CBhour19.UseVisualStyleBackColor = true;
			CBhour19.CheckedChanged += new System.EventHandler(HourByParent_CheckedChanged);
			// CBhour18
			CBhour18.AutoSize = true;
			CBhour18.Location = new Point(400, 78);
			CBhour18.Margin = new Padding(0, 4, 20, 4);
			CBhour18.Name = "CBhour18";
			CBhour18.Size = new Size(60, 29);
			CBhour18.TabIndex = 18;
			CBhour18.Text = "hour18";
			CBhour18.UseVisualStyleBackColor = true;
			CBhour18.CheckedChanged += new System.EventHandler(HourByParent_CheckedChanged);
			// CBhour17
			CBhour17.AutoSize = true;
			CBhour17.Location = new Point(320, 78);
			CBhour17.Margin = new Padding(0, 4, 20, 4);
			CBhour17.Name = "CBhour17";
			CBhour17.Size = new Size(60, 29);
			CBhour17.TabIndex = 17;
			CBhour17.Text = "hour17";
			CBhour17.UseVisualStyleBackColor = true;
			CBhour17.CheckedChanged += new System.EventHandler(HourByParent_CheckedChanged);
			// CBhour16
			CBhour16.AutoSize = true;
			CBhour16.Location = new Point(240, 78);
			CBhour16.Margin = new Padding(0, 4, 20, 4);
			CBhour16.Name = "CBhour16";
			CBhour16.Size = new Size(60, 29);
			CBhour16.TabIndex = 16;
			CBhour16.Text = "hour16";
			CBhour16.UseVisualStyleBackColor = true;
			CBhour16.CheckedChanged += new System.EventHandler(HourByParent_CheckedChanged);
			// CBhour15
			CBhour15.AutoSize = true;
			CBhour15.Location = new Point(160, 78);
			CBhour15.Margin = new Padding(0, 4, 20, 4);
			CBhour15.Name = "CBhour15";
			CBhour15.Size = new Size(60, 29);
			CBhour15.TabIndex = 15;
			CBhour15.Text = "hour15";
			CBhour15.UseVisualStyleBackColor = true;
			CBhour15.CheckedChanged += new System.EventHandler(HourByParent_CheckedChanged);
			// CBhour14
			CBhour14.AutoSize = true;
			CBhour14.Location = new Point(80, 78);
			CBhour14.Margin = new Padding(0, 4, 20, 4);
			CBhour14.Name = "CBhour14";
			CBhour14.Size = new Size(60, 29);
			CBhour14.TabIndex = 14;
			CBhour14.Text = "hour14";
			CBhour14.UseVisualStyleBackColor = true;
			CBhour14.CheckedChanged += new System.EventHandler(HourByParent_CheckedChanged);
			// CBhour13
			CBhour13.AutoSize = true;
			CBhour13.Location = new Point(0, 78);
			CBhour13.Margin = new Padding(0, 4, 20, 4);
			CBhour13.Name = "CBhour13";
			CBhour13.Size = new Size(60, 29);
			CBhour13.TabIndex = 13;
			CBhour13.Text = "hour13";
			CBhour13.UseVisualStyleBackColor = true;
			CBhour13.CheckedChanged += new System.EventHandler(HourByParent_CheckedChanged);
			// CBhour7
			CBhour7.AutoSize = true;
			CBhour7.Location = new Point(0, 41);
			CBhour7.Margin = new Padding(0, 4, 20, 4);
			CBhour7.Name = "CBhour7";
			CBhour7.Size = new Size(60, 29);
			CBhour7.TabIndex = 7;
			CBhour7.Text = "hour7";
			CBhour7.UseVisualStyleBackColor = true;
			CBhour7.CheckedChanged += new System.EventHandler(HourByParent_CheckedChanged);
			// CBhour12
			CBhour12.AutoSize = true;
			CBhour12.Location = new Point(400, 41);
			CBhour12.Margin = new Padding(0, 4, 20, 4);
			CBhour12.Name = "CBhour12";
			CBhour12.Size = new Size(60, 29);
			CBhour12.TabIndex = 12;
			CBhour12.Text = "hour12";
			CBhour12.UseVisualStyleBackColor = true;
			CBhour12.CheckedChanged += new System.EventHandler(HourByParent_CheckedChanged);
			// CBhour8
			CBhour8.AutoSize = true;
			CBhour8.Location = new Point(80, 41);
			CBhour8.Margin = new Padding(0, 4, 20, 4);
			CBhour8.Name = "CBhour8";
			CBhour8.Size = new Size(60, 29);
			CBhour8.TabIndex = 8;
			CBhour8.Text = "hour8";
			CBhour8.UseVisualStyleBackColor = true;
			CBhour8.CheckedChanged += new System.EventHandler(HourByParent_CheckedChanged);
			// CBhour9
			CBhour9.AutoSize = true;
			CBhour9.Location = new Point(160, 41);
			CBhour9.Margin = new Padding(0, 4, 20, 4);
			CBhour9.Name = "CBhour9";
			CBhour9.Size = new Size(60, 29);
			CBhour9.TabIndex = 9;
			CBhour9.Text = "hour9";
			CBhour9.UseVisualStyleBackColor = true;
			CBhour9.CheckedChanged += new System.EventHandler(HourByParent_CheckedChanged);
			// CBhour10
			CBhour10.AutoSize = true;
			CBhour10.Location = new Point(240, 41);
			CBhour10.Margin = new Padding(0, 4, 20, 4);
			CBhour10.Name = "CBhour10";
			CBhour10.Size = new Size(60, 29);
			CBhour10.TabIndex = 10;
			CBhour10.Text = "hour10";
			CBhour10.UseVisualStyleBackColor = true;
			CBhour10.CheckedChanged += new System.EventHandler(HourByParent_CheckedChanged);
			// CBhour11
			CBhour11.AutoSize = true;
			CBhour11.Location = new Point(320, 41);
			CBhour11.Margin = new Padding(0, 4, 20, 4);
			CBhour11.Name = "CBhour11";
			CBhour11.Size = new Size(60, 29);
			CBhour11.TabIndex = 11;
			CBhour11.Text = "hour11";
			CBhour11.UseVisualStyleBackColor = true;
			CBhour11.CheckedChanged += new System.EventHandler(HourByParent_CheckedChanged);
			// UTCHoursEnabled
			AutoScaleDimensions = new SizeF(11F, 24F);
			AutoScaleMode = AutoScaleMode.Font;
			AutoSize = true;
			AutoSizeMode = AutoSizeMode.GrowAndShrink;
			Controls.Add(TableMain);
			Name = "UTCHoursEnabled";
			Size = new Size(483, 151);
			TableMain.ResumeLayout(false);
			TableMain.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
