/*
 * A composite three-state check box: a WinForms CheckBox sits beside a caption label whose text is
 * the control's Text and whose colors come from two HTML color strings. The CheckState property is
 * the single source of truth. Both the inner box and clicks on the caption feed into it, and it
 * pushes the value back to the box and raises CheckStateChanged once per real change. Setting
 * either color string reapplies both colors to the caption.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace GALNONIX.CommonControls.TriStateCheckBox
{
	public class TriStateCheckBox : UserControl
	{
		/// <summary>
		/// Starts as Unchecked, the enum default, which matches the inner box's initial state.
		/// </summary>
		private CheckState m_CheckState;

		private EventHandler? CheckStateChangedEvent;

		private EventHandler? ColorForeHtmlChangedEvent;

		private EventHandler? ColorBackHtmlChangedEvent;

		private IContainer? components;

		private TableLayoutPanel? TableMain;

		private CheckBox? CBCheckState;

		private GALNONIX.CommonControls.LabelWithHtmlColor.LabelWithHtmlColor? CaptionLabel;

		private string m_ForeColorHtml = ColorTranslator.ToHtml(SystemColors.ControlText);

		private string m_BackColorHtml = ColorTranslator.ToHtml(SystemColors.Control);

		[Browsable(true)]
		[Bindable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		public override string Text
		{
			get
			{
				return CaptionLabel.Text;
			}
			set
			{
				CaptionLabel.Text = value;
			}
		}

		[Bindable(true)]
		public CheckState CheckState
		{
			get
			{
				return m_CheckState;
			}
			set
			{
				if (m_CheckState != value)
				{
					// m_CheckState must be stored before the inner box is updated. That update
					// raises the box's CheckStateChanged, which calls back into this setter, and
					// the equality check then stops the echo so the event fires only once.
					m_CheckState = value;
					CBCheckState.CheckState = value;
					OnCheckStateChanged(EventArgs.Empty);
				}
			}
		}

		public event EventHandler? CheckStateChanged
		{
			add
			{
				CheckStateChangedEvent = (EventHandler)Delegate.Combine(CheckStateChangedEvent, value);
			}
			remove
			{
				CheckStateChangedEvent = (EventHandler)Delegate.Remove(CheckStateChangedEvent, value);
			}
		}

		[Bindable(true)]
		public string ForeColorHtml
		{
			get
			{
				return m_ForeColorHtml;
			}
			set
			{
				if (m_ForeColorHtml != value)
				{
					m_ForeColorHtml = value;
					UpdateColors();
					OnColorForeHtmlChanged(EventArgs.Empty);
				}
			}
		}

		public event EventHandler? ColorForeHtmlChanged
		{
			add
			{
				ColorForeHtmlChangedEvent = (EventHandler)Delegate.Combine(ColorForeHtmlChangedEvent, value);
			}
			remove
			{
				ColorForeHtmlChangedEvent = (EventHandler)Delegate.Remove(ColorForeHtmlChangedEvent, value);
			}
		}

		[Bindable(true)]
		public string BackColorHtml
		{
			get
			{
				return m_BackColorHtml;
			}
			set
			{
				if (m_BackColorHtml != value)
				{
					m_BackColorHtml = value;
					UpdateColors();
					OnColorBackHtmlChanged(EventArgs.Empty);
				}
			}
		}

		public event EventHandler? ColorBackHtmlChanged
		{
			add
			{
				ColorBackHtmlChangedEvent = (EventHandler)Delegate.Combine(ColorBackHtmlChangedEvent, value);
			}
			remove
			{
				ColorBackHtmlChangedEvent = (EventHandler)Delegate.Remove(ColorBackHtmlChangedEvent, value);
			}
		}

		public TriStateCheckBox()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Swaps the caption's current colors directly without touching ForeColorHtml or
		/// BackColorHtml, so a later change to either string restores both colors from the stored
		/// strings.
		/// </summary>
		public void FlipColors()
		{
			Color backColor = CaptionLabel.BackColor;
			CaptionLabel.BackColor = CaptionLabel.ForeColor;
			CaptionLabel.ForeColor = backColor;
			CaptionLabel.Refresh();
		}

		protected void OnCheckStateChanged(EventArgs e)
		{
			CheckStateChangedEvent?.Invoke(this, e);
		}

		protected void OnColorForeHtmlChanged(EventArgs e)
		{
			ColorForeHtmlChangedEvent?.Invoke(this, e);
		}

		protected void OnColorBackHtmlChanged(EventArgs e)
		{
			ColorBackHtmlChangedEvent?.Invoke(this, e);
		}

		private void CBCheckState_CheckStateChanged(object sender, EventArgs e)
		{
			CheckState = CBCheckState.CheckState;
		}

		/// <summary>
		/// Both colors are reapplied even when only one of the two strings changed.
		/// </summary>
		private void UpdateColors()
		{
			CaptionLabel.ForeColor = ColorTranslator.FromHtml(ForeColorHtml);
			CaptionLabel.BackColor = ColorTranslator.FromHtml(BackColorHtml);
			CaptionLabel.Refresh();
		}

		/// <summary>
		/// Clicking the caption cycles the state Unchecked, Checked, Indeterminate, then back to
		/// Unchecked. Each step goes through the CheckState setter, so the inner box and
		/// subscribers follow.
		/// </summary>
		private void CaptionLabel_Click(object sender, EventArgs e)
		{
			switch (CheckState)
			{
			case CheckState.Unchecked:
				CheckState = CheckState.Checked;
				break;
			case CheckState.Checked:
				CheckState = CheckState.Indeterminate;
				break;
			case CheckState.Indeterminate:
				CheckState = CheckState.Unchecked;
				break;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			TableMain = new TableLayoutPanel();
			CaptionLabel = new GALNONIX.CommonControls.LabelWithHtmlColor.LabelWithHtmlColor();
			CBCheckState = new CheckBox();
			TableMain.SuspendLayout();
			SuspendLayout();
			TableMain.AutoSize = true;
			TableMain.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			TableMain.ColumnCount = 2;
			TableMain.ColumnStyles.Add(new ColumnStyle());
			TableMain.ColumnStyles.Add(new ColumnStyle());
			TableMain.Controls.Add(CaptionLabel, 1, 0);
			TableMain.Controls.Add(CBCheckState, 0, 0);
			TableMain.Dock = DockStyle.Fill;
			TableMain.Location = new Point(0, 0);
			TableMain.Margin = new Padding(0);
			TableMain.Name = "TableMain";
			TableMain.RowCount = 1;
			TableMain.RowStyles.Add(new RowStyle());
			TableMain.Size = new Size(105, 43);
			TableMain.TabIndex = 0;
			CBCheckState.AutoSize = true;
			CBCheckState.Dock = DockStyle.Fill;
			CBCheckState.Location = new Point(3, 3);
			CBCheckState.Name = "CBCheckState";
			CBCheckState.Size = new Size(22, 37);
			CBCheckState.TabIndex = 25;
			CBCheckState.ThreeState = true;
			CBCheckState.UseVisualStyleBackColor = true;
			CBCheckState.CheckStateChanged += new System.EventHandler(CBCheckState_CheckStateChanged);
			CaptionLabel.AutoSize = true;
			CaptionLabel.BackColor = SystemColors.Control;
			CaptionLabel.BackColorHtml = ColorTranslator.ToHtml(SystemColors.Control);
			CaptionLabel.BorderStyle = BorderStyle.FixedSingle;
			CaptionLabel.Dock = DockStyle.Fill;
			CaptionLabel.ForeColor = SystemColors.ControlText;
			CaptionLabel.ForeColorHtml = ColorTranslator.ToHtml(SystemColors.ControlText);
			CaptionLabel.Location = new Point(32, 4);
			CaptionLabel.Margin = new Padding(4);
			CaptionLabel.Name = "CaptionLabel";
			CaptionLabel.Padding = new Padding(8, 4, 8, 4);
			CaptionLabel.Size = new Size(69, 35);
			CaptionLabel.TabIndex = 27;
			CaptionLabel.Text = "Indeterminate";
			CaptionLabel.TextAlign = ContentAlignment.MiddleCenter;
			CaptionLabel.Click += new System.EventHandler(CaptionLabel_Click);
			AutoScaleDimensions = new SizeF(11f, 24f);
			AutoScaleMode = AutoScaleMode.Font;
			AutoSize = true;
			AutoSizeMode = AutoSizeMode.GrowAndShrink;
			Controls.Add(TableMain);
			Margin = new Padding(0);
			Name = "TriStateCheckBox";
			Size = new Size(105, 43);
			TableMain.ResumeLayout(false);
			TableMain.PerformLayout();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
