/*
 * A color-picker control that shows the current color in a bordered swatch label beside a title
 * label; clicking either label opens a standard ColorDialog, and its result becomes the new color.
 * Color and its HTML string are kept in step. The Color setter writes through ColorHtml, which
 * parses the string back, repaints the swatch and raises ColorHtmlChanged, and ColorChanged is
 * raised after that. Both labels sit in a 3x3 TableLayoutPanel with the swatch in the centre cell,
 * and Align and TitlePad move the title to a side cell. The dialog options are stored and copied
 * into a new dialog on each click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Drawing.Design;

namespace GALNONIX.CommonControls.ColorSelect {
	[SuppressMessage("Microsoft.PerformanceCriticalCode", "CA1811:AvoidUncalledPrivateCodeRule")]
	[SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes")]
	[SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId = "color")]
	[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
	[SuppressMessage("Microsoft.Interoperability", "CA1404:CallGetLastErrorImmediatelyAfterPInvoke")]
	[SuppressMessage("Microsoft.Security", "CA2113:SecureAsserts")]
	[SuppressMessage("Microsoft.Security", "CA2115:AssertAndDemandWithoutStackWalk")]
	[SuppressMessage("Microsoft.Security", "CA2105:ArrayFieldsShouldNotBeReadOnly")]
	[SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode", MessageId = "Byte.PrimitiveParse(System.String)")]
	[DefaultEvent("ColorChanged")]
	[DefaultBindingProperty("Color")]
	public class ColorSelect : UserControl {
		[SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", MessageId = "New")]
		public ColorSelect() {
			// Builds the labels and the table and wires the click, hover and resize handlers;
			// SetAlignment is not called here, so the title has zero padding until Align or
			// TitlePad is set.
			InitializeComponent();
		}

		/// <summary>
		/// Raised only from the Color setter, after ColorHtmlChanged, and only when the assigned
		/// color differs from the stored one.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", MessageId = "OnSelectedColorChanged")]
		[Category("_Properties")]
		public event EventHandler ColorChanged;

		/// <summary>
		/// Raised whenever ColorHtml receives a new string, whether it is set directly or through
		/// the Color setter; setting ColorHtml alone never raises ColorChanged.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", MessageId = "OnSelectedColorChanged")]
		[SuppressMessage("Microsoft.Security", "CA2113:SecureAsserts")]
		[SuppressMessage("Microsoft.Security", "CA2115:AssertAndDemandWithoutStackWalk")]
		[Category("_Properties")]
		public event EventHandler ColorHtmlChanged;

		/// <summary>
		/// Gets or sets a value indicating the alignment of the text and color
		/// within the parent control.
		/// </summary>
		/// <value>
		/// The align.
		/// </value>
		[Category("_Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public ContentAlignment Align {
			get {
				return this.mAlign;
			}
			set {
				// SetAlignment normalizes the value. Any left-side alignment is stored as
				// MiddleLeft and any right-side one as MiddleRight, TopCenter and BottomCenter are
				// kept, and MiddleCenter keeps the previous alignment without changing the layout.
				this.mAlign = SetAlignment(value);
			}
		}

		[Category("_Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public bool AllowFullOpen {
			get {
				return this.mAllowFullOpen;
			}
			set {
				this.mAllowFullOpen = value;
			}
		}

		[Bindable(true)]
		[Category("_Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public Color Color {
			get {
				return this.mCurrentColor;
			}
			set {
				// Equal colors stop here, so a cancelled dialog, which hands back the same color,
				// raises no events.
				if (this.mCurrentColor == value) {
					return;
				}

				this.mCurrentColor = value;

				// Goes through the ColorHtml setter, which repaints the swatch and overwrites
				// mCurrentColor with the color parsed back from the string. ToHtml drops alpha, so
				// a half-transparent red assigned here is read back as opaque red.
				this.ColorHtml = ColorTranslator.ToHtml(value);

				OnColorChanged(EventArgs.Empty);
			}
		}

		[Bindable(true)]
		[Category("_Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId = "colorHtml")]
		public string ColorHtml {
			get {
				return this.mCurrentColorHtml;
			}
			set {
				if (this.mCurrentColorHtml == value) {
					return;
				}

				this.mCurrentColorHtml = value;

				// control color

				this.mCurrentColor = ColorTranslator.FromHtml(value);

				// The swatch is the only display of the color, and its BackColor is also the
				// starting color handed to the dialog on a click.
				this.colorLabel.BackColor = this.mCurrentColor;
				this.colorLabel.Refresh();

				OnColorHtmlChanged(EventArgs.Empty);
			}
		}

		[Category("_Properties")]
		[Browsable(false)]
		[SuppressMessage("Microsoft.Security", "CA2105:ArrayFieldsShouldNotBeReadOnly")]
		public int[] CustomColors {
			get {
				return this.mCustomColors;
			}
			set {
				this.mCustomColors = value;
			}
		}

		[Category("_Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public bool FullOpen {
			get {
				return this.mFullOpen;
			}
			set {
				this.mFullOpen = value;
			}
		}

		[Category("_Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public int TitlePad {
			get {
				return this.mTitlePad;
			}
			set {
				// Negative padding is clamped to zero. The layout is then rebuilt at the current
				// Align, which always holds a normalized value that SetAlignment maps to itself,
				// so its return value can be ignored.
				if (value < 0) {
					value = 0;
				}

				this.mTitlePad = value;

				SetAlignment(Align);
			}
		}

		[Category("_Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public bool ShowHelp {
			get {
				return this.mShowHelp;
			}
			set {
				this.mShowHelp = value;
			}
		}

		[Browsable(true)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		[Category("_Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override string Text {
			get {
				return this.mTitleText;
			}
			set {
				if (this.mTitleText == value) {
					return;
				}

				this.mTitleText = value;

				// The title label auto-sizes, so new text can change its height, and through
				// TitleLabel_Resize the size of the swatch.
				this.titleLabel.Text = value;
				this.titleLabel.Refresh();
			}
		}

		/// <summary>
		/// Called when [color changed].
		/// </summary>
		/// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
		private void OnColorChanged(EventArgs e) {
			this.ColorChanged?.Invoke(this, e);
		}

		/// <summary>
		/// Called when [color HTML changed].
		/// </summary>
		/// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
		private void OnColorHtmlChanged(EventArgs e) {
			this.ColorHtmlChanged?.Invoke(this, e);
		}

		/// <summary>
		/// Sets the alignment.
		/// </summary>
		/// <param name="value">The value.</param>
		private ContentAlignment SetAlignment(ContentAlignment value) {
			// Moves the title to a cell next to the swatch, which sits at column 1, row 1, and
			// puts mTitlePad only on the side of the title that faces the swatch. Example:
			// BottomRight with the default pad of 4 places the title at column 2, row 1 with a
			// left padding of 4 and returns MiddleRight.
			switch (value) {
				case ContentAlignment.TopCenter:
					this.tableLayoutPanel.SetCellPosition(this.titleLabel, new TableLayoutPanelCellPosition(1, 0));
					this.titleLabel.Padding = new Padding(0, 0, 0, this.mTitlePad);
					return ContentAlignment.TopCenter;

				case ContentAlignment.TopLeft:
				case ContentAlignment.MiddleLeft:
				case ContentAlignment.BottomLeft:
					this.tableLayoutPanel.SetCellPosition(this.titleLabel, new TableLayoutPanelCellPosition(0, 1));
					this.titleLabel.Padding = new Padding(0, 0, this.mTitlePad, 0);
					return ContentAlignment.MiddleLeft;

				case ContentAlignment.BottomCenter:
					this.tableLayoutPanel.SetCellPosition(this.titleLabel, new TableLayoutPanelCellPosition(1, 2));
					this.titleLabel.Padding = new Padding(0, this.mTitlePad, 0, 0);
					return ContentAlignment.BottomCenter;

				case ContentAlignment.TopRight:
				case ContentAlignment.MiddleRight:
				case ContentAlignment.BottomRight:
					this.tableLayoutPanel.SetCellPosition(this.titleLabel, new TableLayoutPanelCellPosition(2, 1));
					this.titleLabel.Padding = new Padding(this.mTitlePad, 0, 0, 0);
					return ContentAlignment.MiddleRight;

				// The centre cell holds the swatch, so MiddleCenter and any other value leave the
				// layout alone and return the current alignment.
				default:
					return this.mAlign;
			}
		}

		/// <summary>
		/// Opens the color dialog.
		/// </summary>
		/// <param name="color">The color.</param>
		private Color OpenColorDialog(Color color) {
			using ColorDialog dialog = new ColorDialog {
				AllowFullOpen = this.AllowFullOpen,
				FullOpen = this.FullOpen,
				ShowHelp = this.ShowHelp,
				CustomColors = this.CustomColors,
				Color = color
			};

			// Only OK takes the dialog's color. Cancel returns the input color, which the Color
			// setter then ignores as unchanged.
			return dialog.ShowDialog() == DialogResult.OK ? dialog.Color : color;
		}

		/// <summary>
		/// Handles the Load event of the Object control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
		private void ColorSelect_Load(object sender, EventArgs e) {
		}

		/// <summary>
		/// Handles the Click event of the colorLabel and titleLabel controls.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
		private void ColorOrTitleLabel_Click(object sender, EventArgs e) {
			// Starts the dialog from the swatch color, which the ColorHtml setter keeps equal to
			// mCurrentColor.
			this.Color = this.OpenColorDialog(this.colorLabel.BackColor);
		}

		/// <summary>
		/// Handles the MouseEnter event of the colorLabel and titleLabel controls.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
		private void Control_MouseEnter(object sender, EventArgs e) {
			// Sets the cursor on the whole control, which both labels show because neither sets a
			// cursor of its own.
			this.Cursor = Cursors.Hand;
		}

		/// <summary>
		/// Handles the MouseLeave event of the colorLabel and titleLabel controls.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
		private void Control_MouseLeave(object sender, EventArgs e) {
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Handles the Resize event of the titleLabel control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
		private void TitleLabel_Resize(object sender, EventArgs e) {
			// Keeps the swatch as tall as the auto-sized title and twice as wide; for example, a
			// 25-pixel title gives a swatch 50 pixels wide and 25 tall. Title padding counts
			// toward that height.
			this.colorLabel.Height = this.titleLabel.Height;
			this.colorLabel.Width = 2 * this.colorLabel.Height;
		}

		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">
		/// true if managed resources should be disposed; otherwise, false.
		/// </param>
		protected override void Dispose(bool disposing) {
			if (disposing && this.components != null) {
				this.components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1053:StaticHolderTypesShouldNotHaveConstructors")]
		[SuppressMessage("Microsoft.Design", "CA1052:StaticHolderTypesShouldBeSealed")]
		private void InitializeComponent() {
			this.colorLabel = new Label();
			this.titleLabel = new Label();
			this.tableLayoutPanel = new TableLayoutPanel();
			this.tableLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			//
			// colorLabel
			//
			this.colorLabel.Anchor = AnchorStyles.None;
			this.colorLabel.BorderStyle = BorderStyle.FixedSingle;
			this.colorLabel.Location = new System.Drawing.Point(0, 0);
			this.colorLabel.Margin = new System.Windows.Forms.Padding(0);
			this.colorLabel.Name = "colorLabel";
			this.colorLabel.Size = new System.Drawing.Size(41, 24);
			this.colorLabel.TabIndex = 0;
			this.colorLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.colorLabel.Click += new System.EventHandler(this.ColorOrTitleLabel_Click);
			this.colorLabel.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
			this.colorLabel.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
			//
			// titleLabel
			//
			this.titleLabel.AutoSize = true;
			this.titleLabel.Location = new System.Drawing.Point(41, 0);
			this.titleLabel.Margin = new System.Windows.Forms.Padding(0);
			this.titleLabel.Name = "titleLabel";
			this.titleLabel.Size = new System.Drawing.Size(51, 25);
			this.titleLabel.TabIndex = 1;
			this.titleLabel.Text = " ";
			this.titleLabel.Click += new System.EventHandler(this.ColorOrTitleLabel_Click);
			this.titleLabel.MouseEnter += new System.EventHandler(this.Control_MouseEnter);
			this.titleLabel.MouseLeave += new System.EventHandler(this.Control_MouseLeave);
			this.titleLabel.Resize += new System.EventHandler(this.TitleLabel_Resize);
			//
			// tableLayoutPanel
			//
			this.tableLayoutPanel.AutoSize = true;
			this.tableLayoutPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.tableLayoutPanel.ColumnCount = 3;
			this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel.Controls.Add(this.colorLabel, 1, 1);
			this.tableLayoutPanel.Controls.Add(this.titleLabel, 2, 1);
			this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel.Name = "tableLayoutPanel";
			this.tableLayoutPanel.RowCount = 3;
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel.Size = new System.Drawing.Size(92, 25);
			this.tableLayoutPanel.TabIndex = 2;
			//
			// ColorSelect
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this.tableLayoutPanel);
			this.Margin = new System.Windows.Forms.Padding(0);
			this.Name = "ColorSelect";
			this.Size = new System.Drawing.Size(92, 25);
			this.Load += new System.EventHandler(this.ColorSelect_Load);
			this.tableLayoutPanel.ResumeLayout(false);
			this.tableLayoutPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion Component Designer generated code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components;

		[SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
		private TableLayoutPanel tableLayoutPanel;

		[SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
		private Label colorLabel;

		[SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
		private Label titleLabel;

		/// <summary>
		/// Starts as MiddleRight, which matches the designer's placement of the title at column 2,
		/// row 1.
		/// </summary>
		private ContentAlignment mAlign = ContentAlignment.MiddleRight;

		/// <summary>
		/// Starts at the same color as mCurrentColorHtml, so the first comparisons in Color and
		/// ColorHtml see a consistent pair.
		/// </summary>
		private Color mCurrentColor = SystemColors.Control;

		private string mTitleText = string.Empty;

		private string mCurrentColorHtml = ColorTranslator.ToHtml(SystemColors.Control);

		/// <summary>
		/// Pixels between the title and the swatch; the TitlePad setter keeps this from going
		/// negative.
		/// </summary>
		private int mTitlePad = 4;

		/// <summary>
		/// Null until set, and handed unchanged to each new dialog.
		/// </summary>
		private int[] mCustomColors;

		private bool mAllowFullOpen = true;

		private bool mFullOpen = true;

		private bool mShowHelp = true;
	}
}
