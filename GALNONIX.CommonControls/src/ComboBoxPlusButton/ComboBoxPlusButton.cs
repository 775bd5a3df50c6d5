using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using GALNONIX.Common.Strings;
using GALNONIX.CommonControls.NoFocusCueButton;
using System.ComponentModel;
using System.Drawing.Design;

namespace GALNONIX.CommonControls.ComboBoxPlusButton {
	/// <summary>
	/// ComboBoxPlusButton: a drop-down list that fills the first column, next to an auto-sized
	/// action button. Unlike ComboBoxEx, it has no selection highlighting and no clear button.
	/// </summary>
	[SuppressMessage("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
	[DefaultEvent("SelectionChangeCommitted")]
	[ToolboxBitmap(typeof(ComboBox))]
	public class ComboBoxPlusButton : UserControl {
		/// <summary>
		/// Initializes a new instance of the <see cref="ComboBoxPlusButton"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
		[SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope", MessageId = "newWidth")]
		[Localizable(true)]
		public ComboBoxPlusButton() {
			InitializeComponent();
		}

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
		/// Occurs when [button clicked].
		/// </summary>
		public event EventHandler ButtonClicked {
			add {
				// Subscribers attach straight to the inner button's Click event, so the sender
				// they receive is the button, not this control.
				this.btClick.Click += value;
			}
			remove {
				this.btClick.Click -= value;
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
		[Bindable(true)]
		[EditorBrowsable(EditorBrowsableState.Always)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		public override string Text {
			get {
				return this.btClick.Text;
			}
			set {
				// Text is the button caption. Because the button auto-sizes, a longer text widens
				// it and narrows the combo column.
				this.btClick.Text = value;
			}
		}

		/// <summary>
		/// Gets or sets the data source.
		/// </summary>
		/// <value>
		/// The data source.
		/// </value>
		[SuppressMessage("Microsoft.Design", "CA1065:DoNotRaiseExceptionsInUnexpectedLocations", MessageId = "System.Windows.Forms.ComboBox.set_DataSource(System.Object)")]
		[Browsable(false)]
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
				// Binding resets the selection to none, like ComboBoxEx. A null source leaves
				// DropDownWidth unchanged.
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
				this.cbBox.SelectedItem = value;
			}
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
		/// Returns the width needed for displaying all items in the list property.
		/// </summary>
		/// <param name="combobox">The combobox.</param>
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		private static int ComboBoxWidth(ComboBox combobox) {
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
		/// Handles the Click event of the btClick control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
		private void Button_Click(object sender, EventArgs e) {
		}

		/// <summary>
		/// Handles the SelectedIndexChanged event of the ComboBox control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
		private void ComboBox_SelectedIndexChanged(object sender, EventArgs e) {
		}

		/// <summary>
		/// Handles the Resize event of the ComboBoxPlusButton control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
		private void ComboBoxPlusButton_Resize(object sender, EventArgs e) {
			// The button is kept at the combo's height on every resize, and its auto-sized width
			// is kept.
			this.btClick.Height = this.cbBox.Height;
		}

		#region Component Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">
		/// true if managed resources should be disposed; otherwise, false.
		/// </param>
		protected override void Dispose(bool disposing) {
			if (disposing && (this.components != null)) {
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
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.btClick = new NoFocusCueButton.NoFocusCueButton();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			//
			// comboBox
			//
			this.cbBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbBox.Location = new System.Drawing.Point(0, 0);
			this.cbBox.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
			this.cbBox.Name = "comboBox";
			this.cbBox.Size = new System.Drawing.Size(389, 32);
			this.cbBox.Sorted = true;
			this.cbBox.TabIndex = 0;
			this.cbBox.SelectedIndexChanged += new System.EventHandler(this.ComboBox_SelectedIndexChanged);
			//
			// tableLayoutPanel1
			//
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.Controls.Add(this.btClick, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.cbBox, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(460, 46);
			this.tableLayoutPanel1.TabIndex = 53;
			//
			// btClick
			//
			this.btClick.AutoSize = true;
			this.btClick.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.btClick.Location = new System.Drawing.Point(399, 0);
			this.btClick.Margin = new System.Windows.Forms.Padding(0);
			this.btClick.Name = "btClick";
			this.btClick.Size = new System.Drawing.Size(61, 35);
			this.btClick.TabIndex = 52;
			this.btClick.TabStop = false;
			this.btClick.Text = " ";
			this.btClick.UseVisualStyleBackColor = true;
			this.btClick.Click += new System.EventHandler(this.Button_Click);
			//
			// ComboBoxPlusButton
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "ComboBoxPlusButton";
			this.Size = new System.Drawing.Size(460, 46);
			this.Resize += new System.EventHandler(this.ComboBoxPlusButton_Resize);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
		}

		#endregion Component Designer generated code

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components;

		[SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
		private NoFocusCueButton.NoFocusCueButton btClick;

		[SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
		private TableLayoutPanel tableLayoutPanel1;

		[SuppressMessage("Microsoft.Design", "CA1051:DoNotDeclareVisibleInstanceFields")]
		private ComboBox cbBox;
	}
}
