/*
 * Presents one boolean as a label plus a checkbox, both tied to the shared _checked field. A click
 * on either control toggles that field, calls SetValue to restyle the label, then raises
 * CheckedChanged. Setting Checked from code updates the same state and styling but raises no
 * event. SetValue must run after any change to _checked or _boldlabel, since the label's color,
 * weight and text are refreshed only there.
 */
namespace GALNONIX.CommonControls.OnOffCheckBox
{
    using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;

	[DefaultEvent("CheckedChanged")]
	public class OnOffCheckBox : System.Windows.Forms.UserControl
	{

		#region ---- Class Variables --------------------------------------------------
		#region ---- Private ----------------------------------------------------------
		/// <summary>
		/// Backing value for Checked; the setter and both click handlers keep chkUseThis.Checked
		/// equal to it.
		/// </summary>
		private bool _checked;

		/// <summary>
		/// Read only by SetValue, which picks a bold or regular label font from it.
		/// </summary>
		private bool _boldlabel;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private System.Windows.Forms.Label lblOnOff;

		private System.Windows.Forms.CheckBox chkUseThis;

		private OnOffCheckBoxAlign _align;

		#endregion
		#endregion
		
		#region ---- Constructor ------------------------------------------------------
		public OnOffCheckBox()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion

		#region ---- Events -----------------------------------------------------------
		/// <summary>
		/// Raised only from the two click handlers, with the clicked control as sender; assigning
		/// Checked does not raise it.
		/// </summary>
		public event OnCheckedChanged CheckedChanged;
		#endregion
		
		#region ---- Properties -------------------------------------------------------
		#region ---- Public -----------------------------------------------------------
		[Category("_Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public bool Checked
		{
			get
			{
				return this._checked;
			}

			set
			{
				this._checked = value;
				// Assigning CheckBox.Checked in code raises no Click, so chkUseThis_Click does not
				// run and no CheckedChanged follows.
				this.chkUseThis.Checked = value;
				this.SetValue(value);
			}
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("_Properties")]
		public bool BoldLabel
        {
			get { return this._boldlabel; }
			set 
            { 
                this._boldlabel = value;
                // Reapplies styling with the unchanged value so the new font weight shows at once.
                this.SetValue(this._checked);
            }
        }


		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Category("_Properties")]
		public override string Text
		{
			get
			{
				// Text is the inner checkbox's caption; the label's text is set by SetValue and
				// cannot be reached here.
				return chkUseThis.Text;
			}
			set
			{
				chkUseThis.Text = value;
			}
		}

		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Category("_Properties")] 
		public OnOffCheckBoxAlign Align
		{
			set
			{
				this._align = value;
			}
			get
			{
				return this._align;
			}
		}

		#endregion
		#endregion

		#region ---- Event Procedures -------------------------------------------------
		#region ---- Private ----------------------------------------------------------
		private void lblOnOff_Click(object sender, System.EventArgs e)
		{
            this._checked = !this._checked;
			// The label does not toggle the checkbox itself, so both are flipped here; if they
			// were equal before, they stay equal.
			this.chkUseThis.Checked = !this.chkUseThis.Checked;
			this.SetValue(this._checked);
			if (this.CheckedChanged != null)
				this.CheckedChanged(sender, e);
		}

		private void chkUseThis_Click(object sender, System.EventArgs e)
		{
			// By the time Click fires, the checkbox has already toggled itself, so its new state
			// is copied, not inverted.
			this._checked = chkUseThis.Checked;
			this.SetValue(this._checked);
			if (this.CheckedChanged != null)
				this.CheckedChanged(sender, e);
		}
		#endregion

		#region ---- WinForms ---------------------------------------
		private void OnOffCheckBox_Load(object sender, System.EventArgs e)
		{
			
		}
		#endregion
		#endregion

		#region ---- Methods ----------------------------------------------------------
		private void SetValue(bool setNewVal)
		{
			// A new Font is built from the current one on every call; with BoldLabel true and a
			// false value, the label becomes bold red.
			if (this._boldlabel)
				lblOnOff.Font = new Font(lblOnOff.Font, FontStyle.Bold);
			else
				lblOnOff.Font = new Font(lblOnOff.Font, FontStyle.Regular);
			lblOnOff.ForeColor = setNewVal ? Color.Green : Color.Red;
			// The text is one of two fixed values chosen by setNewVal, so it matches the state
			// just passed in.
			lblOnOff.Text = setNewVal ? ma.b64i("b249") : ma.b64i("b252");
		}
		#endregion

		#region Delegate
		public delegate void OnCheckedChanged(object sender, System.EventArgs e);
		#endregion

		#region ---- Designer - Generated Code ----------------------------------------
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the components container is disposed here, and only on explicit disposal; child
			// controls are released by base.Dispose.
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
			this.lblOnOff = new Label();
			this.chkUseThis = new CheckBox();
			this.SuspendLayout();
			// 
			// lblOnOff
			// 
			this.lblOnOff.ForeColor = Color.Red;
			this.lblOnOff.Location = new Point(0, 1);
			this.lblOnOff.Margin = new Padding(0);
			this.lblOnOff.Name = ma.b64i("b248");
			this.lblOnOff.Size = new Size(40, 13);
			this.lblOnOff.TabIndex = 3;
			this.lblOnOff.Text = ma.b64i("b252");
			this.lblOnOff.TextAlign = ContentAlignment.MiddleRight;
			this.lblOnOff.Click += new EventHandler(lblOnOff_Click);
			// 
			// chkUseThis
			// 
			this.chkUseThis.AutoSize = true;
			this.chkUseThis.Location = new Point(40, 0);
			this.chkUseThis.Margin = new Padding(0);
			this.chkUseThis.Name = ma.b64i("b250");
			this.chkUseThis.Size = new Size(75, 17);
			this.chkUseThis.TabIndex = 2;
			this.chkUseThis.Text = ma.b64i("b253");
			this.chkUseThis.UseVisualStyleBackColor = true;
			this.chkUseThis.Click += new EventHandler(chkUseThis_Click);
			// 
			// OnOffCheckBox
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.lblOnOff);
			this.Controls.Add(this.chkUseThis);
			this.Name = ma.b64i("b427");
			this.Size = new Size(150, 21);
			this.Load += new System.EventHandler(this.OnOffCheckBox_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion

	}
}
