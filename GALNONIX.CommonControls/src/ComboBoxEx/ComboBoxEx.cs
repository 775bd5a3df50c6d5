using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using GALNONIX.Common.Strings;
using System.ComponentModel;
using System.Drawing.Design;
using GALNONIX.CommonControls.NoFocusCueButton;

namespace GALNONIX.CommonControls.ComboBoxEx {
	/// <summary>
	/// Control containing a <see cref="ComboBox"/> with a label
	/// and a clear-selection button.
	/// </summary>
	/// <threadsafety static="true" instance="false" />
	[SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
	[DefaultEvent("SelectionChangeCommitted")]
	[ToolboxBitmap(typeof(ComboBox))]
	public class ComboBoxEx : UserControl {
		/// <summary>
		/// Initializes a new instance of the <see cref="ComboBoxEx"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		[SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", MessageId = "cbWidth")]
		public ComboBoxEx() {
			// The layout is computed at construction and again on Load, so font scaling applied
			// after construction is picked up.
			InitializeComponent();

			this.SetAlignment();
		}

		/// <summary>
		/// ComboBoxEx: a drop-down list, a clear button and a caption label on the right. The
		/// caption is bold and blue while an item is selected, and regular otherwise.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", MessageId = "OnSelectionCleared")]
		public event EventHandler SelectionCleared;

		///<summary>
		///Occurs when the <see cref="P:System.Windows.Forms.ListControl.SelectedIndex" /> property has changed.
		///</summary>
		public event EventHandler SelectedIndexChanged {
			add {
				this.cbBox.SelectedIndexChanged += value;
			}
			remove {
				this.cbBox.SelectedIndexChanged -= value;
			}
		}

		/// <summary>
		/// Occurs when this list control's selection is committed.
		/// </summary>
		public event EventHandler SelectionChangeCommitted {
			add {
				this.cbBox.SelectionChangeCommitted += value;
			}
			remove {
				this.cbBox.SelectionChangeCommitted -= value;
			}
		}

		/// <summary>
		/// <para>
		///		Gets the items of the <see cref="T:System.Windows.Forms.ComboBox" />.
		/// </para>
		/// </summary>
		/// <value>
		/// The items.
		/// </value>
		public ComboBox.ObjectCollection Items {
			get {
				return this.cbBox.Items;
			}
		}

		public bool Sorted {
			get {
				return this.cbBox.Sorted;
			}
			set {
				this.cbBox.Sorted = value;
			}
		}

		/// <value>
		/// The text.
		/// </value>
		[SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations", MessageId = "System.Windows.Forms.Control.set_Text(System.String)")]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		[Bindable(true)]
		public override string Text {
			get {
				return this.textLabel.Text;
			}
			set {
				this.textLabel.Text = value;
				this.SetAlignment();
			}
		}

		/// <summary>
		/// Gets or sets the data source.
		/// </summary>
		/// <value>
		/// The data source.
		/// </value>
		[Browsable(false)]
		[SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations", MessageId = "System.Windows.Forms.ComboBox.set_DataSource(System.Object)")]
		public object DataSource {
			get {
				return this.cbBox.DataSource;
			}
			set {
				// A sorted combo box takes no data source, so sorting is switched off first.
				if (value != null) {
					this.cbBox.Sorted = false;
				}

				this.cbBox.DataSource = value;
				// After a non-null source is bound, the first item is deselected, and the
				// drop-down is widened to fit the widest item text. A null source leaves
				// DropDownWidth as it was.
				if (value != null) {
					this.cbBox.SelectedIndex = -1;
					this.cbBox.SelectedItem = null;

					this.cbBox.DropDownWidth = ComboBoxWidth(this.cbBox);
				}
			}
		}

		///<summary>
		///Gets or sets the index specifying the currently selected item.
		///</summary>
		///
		///<returns>
		///A zero-based index of the currently selected item. A value of negative one (-1) is returned if no item is selected.
		///</returns>
		[Browsable(false)]
		public int SelectedIndex {
			get {
				return this.cbBox.SelectedIndex;
			}
			set {
				// Any non-clearing index highlights the caption right away, without waiting for
				// SelectedIndexChanged.
				if (value != -1) {
					this.RestoreSpecialState();
				}

				this.cbBox.SelectedIndex = value;
			}
		}

		///<summary>
		///Gets or sets currently selected item in the <see cref="T:System.Windows.Forms.ComboBox" />.
		///</summary>
		///<returns>
		///The object that is the currently selected item or null if there is no currently selected item.
		///</returns>
		///<exception cref="T:System.Exception">The assigned value is null. </exception><filterpriority>1</filterpriority>
		[Browsable(false)]
		public object SelectedItem {
			get {
				return this.cbBox.SelectedItem;
			}
			set {
				// A non-null item highlights the caption before the assignment, even if the item
				// is not in the list.
				if (value != null) {
					this.RestoreSpecialState();
				}

				this.cbBox.SelectedItem = value;
			}
		}

		[SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId = "charNumber")]
		public int CharacterCount {
			get {
				return this.mComboBoxCharacterCount;
			}
			set {
				// Values below 2 are raised to 2. The stored default of 1 is only used until the
				// property is first set.
				if (value < 2) {
					value = 2;
				}

				this.mComboBoxCharacterCount = value;

				this.SetAlignment();
			}
		}

		/// <summary>
		/// Clears the selection.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate", MessageId = "OnSelectionCleared")]
		public void ClearSelection() {
			// Raise the event if SelectedIndex != -1
			// because the user called this method to forcefully
			// set SelectedIndex == -1; otherwise, if SelectedIndex is
			// already -1, the event would be raised many times.
			//
			// Notice that the ClearButton.Click event calls this method
			//
			if (this.cbBox.SelectedIndex != -1) {
				// The event is raised before the index is reset, so SelectionCleared handlers
				// still see the old selection.
				OnSelectionCleared();
			}

			// Setting SelectedItem to null as well as the index matches the clearing done in
			// DataSource.
			this.cbBox.SelectedIndex = -1;
			this.cbBox.SelectedItem = null;
		}

		/// <summary>
		/// Raises the <see cref="SelectionCleared"/> event.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0")]
		protected virtual void OnSelectionCleared() {
			this.RestoreNormalState();

			this.SelectionCleared?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Begins the update.
		/// </summary>
		public void BeginUpdate() {
			this.cbBox.BeginUpdate();
		}

		/// <summary>
		/// Ends the update.
		/// </summary>
		public void EndUpdate() {
			this.cbBox.EndUpdate();
		}

		///<summary>
		///Finds the first item in the combo box that starts with the specified string.
		///</summary>
		///
		///<returns>
		///The zero-based index of the first item found; returns -1 if no match is found.
		///</returns>
		///<param name="s">The <see cref="T:System.String" /> to search for.</param><exception cref="T:System.ArgumentNullException">
		///The number of characters in 's' is greater than 1024.</exception><filterpriority>1</filterpriority>
		public int FindString(string s) {
			return this.cbBox.FindString(s);
		}

		///<summary>
		///Finds the first item in the combo box that matches the specified string.
		///</summary>
		///
		///<returns>
		///The zero-based index of the first item found; returns -1 if no match is found.
		///</returns>
		///<param name="s">The <see cref="T:System.String" /> to search for.</param>
		///<filterpriority>1</filterpriority>
		///<exception cref="T:System.Exception">The number of characters in 's' is greater than 1024.</exception>
		public int FindStringExact(string s) {
			return this.cbBox.FindStringExact(s);
		}

		/// <summary>
		/// Calculates the (maximum) required, unconstrained, width (in pixels) of the items
		/// in <paramref name="combobox"/>, including the vertical scroll bar.
		/// </summary>
		/// <param name="combobox">The combobox.</param>
		/// <returns>The width, in pixels.</returns>
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private static int ComboBoxWidth(ComboBox combobox) {
			// Widths are in pixels from TextRenderer using the combo's font. For example, a widest
			// item of 120 px plus a 17 px scroll bar gives 120 + 17 + 4 = 141.
			int maxWidth = 0;

			foreach (object item in combobox.Items) {
				// use the internally stored text of
				// the item as a string
				int sz = TextRenderer.MeasureText(combobox.GetItemText(item),
					combobox.Font).Width;

				if (sz > maxWidth) {
					maxWidth = sz;
				}
			}

			// include the vertical scroll bar width
			// and a little extra padding
			return maxWidth +
				SystemInformation.VerticalScrollBarWidth + 4;
		}

		/// <summary>
		/// Handles the Click event of the btClear control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
		private void ClearButton_Click(object sender, EventArgs e) {
			this.ClearSelection();
		}

		/// <summary>
		/// Handles the Resize event of the ComboBoxEx control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
		private void ComboBoxEx_Resize(object sender, EventArgs e) {
			this.ComputeComboBoxWidth();
		}

		/// <summary>
		/// Handles the SelectedIndexChanged event of the comboBox control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
		private void ComboBox_SelectedIndexChanged(object sender, EventArgs e) {
			// This runs for both user and programmatic changes, so the caption style always
			// follows whether anything is selected.
			if (this.cbBox.SelectedIndex != -1) {
				// indicates that a selection has occurred
				RestoreSpecialState();
			}
			else {
				RestoreNormalState();
			}
		}

		/// <summary>
		/// Computes the width of the combo box so its size fits the number of letters
		/// specified in <see cref="CharacterCount"/>.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1026:DefaultParametersShouldNotBeUsed")]
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private void ComputeComboBoxWidth() {
			// The caption is measured in bold, so the control stays wide enough when the caption
			// switches to the bold selected style.
			FontStyle originalStyle = this.textLabel.Font.Style;

			this.SuspendLayout();

			// start with the same font style as the label;
			// this makes the computation more accurate
			this.textLabel.Font = new Font(this.textLabel.Font, FontStyle.Bold);

			int labelWidth = TextRenderer.MeasureText(this.textLabel.Text,
				this.textLabel.Font).Width;

			// make comboBox automatically fit the chars
			this.cbBox.Left = 0;
			// The width is CharacterCount copies of 'H' measured in the control font, plus the
			// scroll bar width. For example, 10 characters at 9 px each with a 17 px scroll bar
			// gives 107.
			this.cbBox.Width = TextRenderer.MeasureText(StringLib.Repeat('H', this.mComboBoxCharacterCount), this.Font).Width +
				SystemInformation.VerticalScrollBarWidth;

			// place the button
			this.btClear.Left = this.cbBox.Left + this.cbBox.Width;

			// place the label
			this.textLabel.Left = this.btClear.Left + this.btClear.Width + 2;

			// the compute the width and height of the control
			int width = this.cbBox.Width + this.btClear.Width + labelWidth + 8;
			// The control height follows the combo, which starts at Top = 1, so it is one pixel
			// taller than the combo.
			int height = this.cbBox.Top + this.cbBox.Height;

			// Setting Size raises Resize, which calls this method again. Resize is suspended but
			// the event still fires, so the layout is computed twice, and the results are the
			// same.
			this.Size = new Size(width, height);

			// restore original font
			this.textLabel.Font = new Font(this.Font, originalStyle);

			this.ResumeLayout();
		}

		/// <summary>
		/// Handles the Load event of the ComboBoxEx control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
		private void ComboBoxEx_Load(object sender, EventArgs e) {
			this.SetAlignment();
		}

		/// <summary>
		/// Sets the alignment of the inner <see cref="ComboBox"/> with respect
		/// to the other controls. The common height of all controls is
		/// the height of the <see cref="ComboBox"/> plus two.
		/// </summary>
		private void SetAlignment() {
			// make a small adjustment of the clear button
			// size: add 2 to both x and y size
			this.btClear.Size = new Size(this.cbBox.Height + 2, this.cbBox.Height + 2);

			// small adjustment:
			// display the comboBox right below the middle of the clear button
			this.cbBox.Top = 1;
			// The button is 2 px taller than the combo and starts at 0 while the combo starts at
			// 1, which centres the combo vertically on the button.
			this.btClear.Top = 0;

			// align the label up with the button
			this.textLabel.Top = (this.btClear.Height - this.textLabel.Height) / 2;

			// Button and label sizes must be set before this, because the width calculation reads
			// them.
			this.ComputeComboBoxWidth();
		}

		/// <summary>
		/// Sets back the default appearance of the text label.
		/// </summary>
		private void RestoreNormalState() {
			// Each call creates a new Font, and the previous one is not disposed here.
			this.textLabel.Font = new Font(this.textLabel.Font, FontStyle.Regular);
			this.textLabel.ForeColor = SystemColors.ControlText;
		}

		/// <summary>
		/// Special state others than the default. Changes the appearance
		/// of the label text.
		/// </summary>
		private void RestoreSpecialState() {
			this.textLabel.Font = new Font(this.textLabel.Font, FontStyle.Bold);
			this.textLabel.ForeColor = Color.Blue;
		}

		/// <summary>
		/// handles the click event on the label.
		/// Clears the selection of the
		/// combo box.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
		private void TextLabel_Click(object sender, EventArgs e) {
			// Clicking the caption clears the selection, just like the clear button.
			this.ClearSelection();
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
			this.cbBox = new ComboBox();
			this.textLabel = new Label();
			this.btClear = new NoFocusCueButton.NoFocusCueButton();
			this.SuspendLayout();
			//
			// comboBox
			//
			this.cbBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBox.Location = new System.Drawing.Point(0, 0);
			this.cbBox.Margin = new System.Windows.Forms.Padding(0);
			this.cbBox.Name = "comboBox";
			this.cbBox.Size = new System.Drawing.Size(80, 32);
			this.cbBox.Sorted = true;
			this.cbBox.TabIndex = 0;
			this.cbBox.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
			//
			// textLabel
			//
			this.textLabel.AutoSize = true;
			this.textLabel.BackColor = System.Drawing.SystemColors.Control;
			this.textLabel.Location = new System.Drawing.Point(121, 3);
			this.textLabel.Margin = new System.Windows.Forms.Padding(0);
			this.textLabel.Name = "textLabel";
			this.textLabel.Size = new System.Drawing.Size(51, 25);
			this.textLabel.TabIndex = 51;
			this.textLabel.Text = " ";
			this.textLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.textLabel.Click += new System.EventHandler(this.TextLabel_Click);
			//
			// btClear
			//
			this.btClear.Image = global::GALNONIX.CommonControls.Properties.Resources.ClearComboBoxSelection;
			this.btClear.Location = new System.Drawing.Point(83, 3);
			this.btClear.Margin = new System.Windows.Forms.Padding(0);
			this.btClear.Name = "btClear";
			this.btClear.Size = new System.Drawing.Size(32, 32);
			this.btClear.TabIndex = 52;
			this.btClear.TabStop = false;
			this.btClear.UseVisualStyleBackColor = true;
			this.btClear.Click += new System.EventHandler(this.ClearButton_Click);
			//
			// ComboBoxEx
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.textLabel);
			this.Controls.Add(this.cbBox);
			this.Controls.Add(this.btClear);
			this.Name = "ComboBoxEx";
			this.Size = new System.Drawing.Size(304, 42);
			this.Load += new System.EventHandler(this.ComboBoxEx_Load);
			this.Resize += new System.EventHandler(this.ComboBoxEx_Resize);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		#endregion Component Designer generated code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components;

		/// <summary>
		/// Gets or sets the text box label.
		/// </summary>
		/// <value>
		/// The label for the combobox.
		/// </value>
		[SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
		private Label textLabel;

		/// <summary>
		/// Gets or sets the <see cref="ComboBox"/>.
		/// </summary>
		/// <value>
		/// The <see cref="ComboBox"/>.
		/// </value>
		[SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
		private ComboBox cbBox;

		/// <summary>
		/// Gets or sets the clear button.
		/// </summary>
		/// <value>
		/// The clear button.
		/// </value>
		[SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
		private NoFocusCueButton.NoFocusCueButton btClear;
		
		/// <summary>
		/// number of Horizontal characters the ComboBox should contain.
		/// This determines the width of the ComboBox.
		/// </summary>
		/// <value>
		/// Whatever value is set. Default is 1.
		/// </value>
		private int mComboBoxCharacterCount = 1;
	}
}
