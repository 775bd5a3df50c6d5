/*
 * Builds a fixed layout: a three-by-three table docked to fill the control, with a progress bar
 * across the middle row and labels in the top-left, top-right and bottom-left cells. The shown
 * code only constructs this layout.
 */
namespace GALNONIX.CommonControls.ProgressEx
{
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	public class ProgressEx : System.Windows.Forms.UserControl
	{
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Spans all three columns and docks to fill its cell, so its width follows the control's
        /// width.
        /// </summary>
        private System.Windows.Forms.ProgressBar progressBarStatus;
        private System.Windows.Forms.Label lblLeft;
        private System.Windows.Forms.Label lblBottom;
        private System.Windows.Forms.Label lblRight;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ProgressEx()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.progressBarStatus = new System.Windows.Forms.ProgressBar();
            this.lblLeft = new System.Windows.Forms.Label();
            this.lblRight = new System.Windows.Forms.Label();
            this.lblBottom = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.progressBarStatus, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblLeft, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblBottom, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblRight, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = ma.b64i("b431");
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(697, 298);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // progressBarStatus
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.progressBarStatus, 3);
            this.progressBarStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBarStatus.Location = new System.Drawing.Point(3, 102);
            this.progressBarStatus.Name = ma.b64i("b432");
            this.progressBarStatus.Size = new System.Drawing.Size(691, 93);
            this.progressBarStatus.TabIndex = 0;
            // 
            // lblLeft
            // 
            this.lblLeft.AutoSize = true;
            this.lblLeft.Location = new System.Drawing.Point(3, 0);
            this.lblLeft.Name = ma.b64i("b429");
            this.lblLeft.Size = new System.Drawing.Size(64, 25);
            this.lblLeft.TabIndex = 1;
            this.lblLeft.Text = ma.b64i("b429");
            // 
            // lblRight
            // 
            this.lblRight.AutoSize = true;
            this.lblRight.Location = new System.Drawing.Point(467, 0);
            this.lblRight.Name = ma.b64i("b430");
            this.lblRight.Size = new System.Drawing.Size(64, 25);
            this.lblRight.TabIndex = 2;
            this.lblRight.Text = ma.b64i("b430");
            // 
            // lblBottom
            // 
            this.lblBottom.AutoSize = true;
            this.lblBottom.Location = new System.Drawing.Point(3, 198);
            this.lblBottom.Name = ma.b64i("b428");
            this.lblBottom.Size = new System.Drawing.Size(64, 25);
            this.lblBottom.TabIndex = 3;
            this.lblBottom.Text = ma.b64i("b428");
            // 
            // ProgressEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = ma.b64i("b458");
            this.Size = new System.Drawing.Size(697, 298);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

	}
}
