using System.ComponentModel;
using System.Windows.Forms;
using System;
using GALNONIX.Common.DecodesLib;
using GALNONIX.Common.MiscLibrary;
using System.Drawing;
using GALNONIX.Common;
using GALNONIX.CommonControls.Properties;

namespace GALNONIX.CommonControls.DHStatisticsView
{
    public partial class DHStatisticsView : UserControl
    {

        #region Constructor(s)

        /// <summary>
        /// Constructor
        /// </summary>
        public DHStatisticsView()
        {
            // Builds the designer controls first, since the row set-up below writes into the grid
            // that InitializeComponent creates.
            InitializeComponent();


            // Inserts the ten fixed rows. Every later access uses a hard-coded row index (0 to 9),
            // so the order of these inserts must not change.
            InitializeRows();
        }

        #endregion Constructor(s)

        #region Event(s)

        /// <summary>
        /// Event raised when the user double-clicks inside a cell
        /// </summary>
        public event EventHandler<CellLocation> CellDoubleClick;

        /// <summary>
        /// Event raised when the value of public property Expanded changes
        /// </summary>
        public event EventHandler<bool> ExpandedChanged;

        #endregion Event(s)

        #region Event Handler(s)

        private void UserControl_Load(object sender, EventArgs e)
        {
            // Row height follows the control's font, and this happens before the first resize so
            // that TotalVisibleRowsHeight measures the final row heights.
            mvDataGridView.AdjustRowHeight(Font);
            mvHeadingLabel.SetFontStyle(FontStyle.Bold);
            // Assigning an empty counts object fills every value cell once, so the grid never
            // shows blank values before the caller supplies real data.
            Data = new DbStatsCounts();
            // Load is the first point where the grid's Top and row heights are settled, so the
            // initial height is computed here and not in the constructor.
            AdjustSizeBasedOnVisibleRows(Expanded);
        }
        private void OnToggleClicked(object sender, EventArgs e)
        {
            // The Expanded setter does the resizing and raises ExpandedChanged, so the toggle goes
            // through the property and not the field.
            Expanded = !Expanded;
        }
        private void DataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index comes from a double-click on the (hidden) column header area,
            // which is not a data cell.
            if (e.RowIndex < 0)
                return;
            OnCellDoubleClick(new CellLocation
            {
                RowIndex = e.RowIndex,
                ColumnIndex = e.ColumnIndex
            });
        }

        //Sadly the DataGridView auto-selects the first row, and CellDoubleClick only occurs
        // if we double-click on the selected row, so we must clear selection whenever it changes
        private void DataGridView_SelectionChanged(object sender, EventArgs e)
        {
            // Clearing selection raises SelectionChanged again. The second pass finds nothing
            // selected and has no further effect, so this does not loop.
            mvDataGridView.ClearSelection();
        }

        #endregion Event Handler(s)

        #region Protected

        /// <summary>
        /// Invoke handlers for the CellDoubleClick event
        /// </summary>
        /// <param name="e">Supplies the location of the cell that was clicked on</param>
        protected virtual void OnCellDoubleClick(CellLocation e)
        {
            CellDoubleClick?.Invoke(this, e);
        }

        /// <summary>
        /// Invoke handlers for the ExpandedChanged event
        /// </summary>
        /// <param name="e">Supplies the new value of the Expanded property</param>
        protected virtual void OnExpandedChanged(bool e)
        {
            ExpandedChanged?.Invoke(this, e);
        }

        #endregion Protected

        #region Private

        //Format the passed count into a comma separated string
        private static string FormatCount(long c)
        {
            // "n0" groups thousands using the current culture and shows no decimals. For example,
            // 1234567 becomes "1,234,567" under an English culture.
            return string.Format("{0:n0}", c);
        }

        /// <summary>
        /// Only the height changes. The collapsed height keeps the heading row (everything above
        /// the grid's Top) plus one pixel. The expanded height adds the heights of the visible
        /// rows, so hidden rows shrink the control.
        /// </summary>
        private void AdjustSizeBasedOnVisibleRows(bool expanded)
        {
            mvTogglePictureBox.Image = expanded ? Resources.CollapseArrow : Resources.ExpandArrow;
            mvDataGridView.Visible = expanded;

            //Determine the required components for our height
            var childH = expanded ? (mvDataGridView.Top + mvDataGridView.TotalVisibleRowsHeight() + 1) : (mvDataGridView.Top + 1);

            //Retain the current width, as our intention is to adjust height only
            var w = Width;

            //Apply control sizing
            Size = new Size(w, childH);
        }

        /// <summary>
        /// Each row index here is used again in the Data setter and in the Show…Row setters.
        /// Inserting, removing or reordering rows means updating all three places.
        /// </summary>
        private void InitializeRows()
        {
            mvDataGridView.Rows.Insert(0, "Data", "");
            mvDataGridView.Rows.Insert(1, "Period", string.Empty);
            mvDataGridView.Rows.Insert(2, "Countries", "");
            mvDataGridView.Rows.Insert(3, "States", "");
            mvDataGridView.Rows.Insert(4, "Cnty Subd", "");
            mvDataGridView.Rows.Insert(5, "Continents", "");
            mvDataGridView.Rows.Insert(6, "CQ Zones", "");
            mvDataGridView.Rows.Insert(7, "Gridsquares", "");
            mvDataGridView.Rows.Insert(8, "Prefixes", "");
            mvDataGridView.Rows.Insert(9, "Callsigns", "");
        }

        #endregion Private

        #region Properties

        /// <summary>
        /// Gets or sets the DBStatsCounts object whose contents are displayed inside the DataGridView
        /// </summary>
        [Browsable(false)]
        public DbStatsCounts Data
        {
            get
            {
                return mvData;
            }

            set
            {
                // A null value is ignored. The previous object and the cells it filled stay as
                // they were.
                if (value != null)
                {
                    mvData = value;
                    // Records, Cntys, Gridsquares, Prefixes and Callsigns are written with
                    // thousands grouping. Countries, States, Continents and CQ zones use plain
                    // ToString.
                    mvDataGridView.Rows[0].Cells[1].Value = FormatCount(value.Records);
                    // Period is stored in the cell as given, without formatting.
                    mvDataGridView.Rows[1].Cells[1].Value = value.Period;
                    mvDataGridView.Rows[2].Cells[1].Value = value.Countries.ToString();
                    mvDataGridView.Rows[3].Cells[1].Value = value.States.ToString();
                    mvDataGridView.Rows[5].Cells[1].Value = value.Continents.ToString();
                    mvDataGridView.Rows[6].Cells[1].Value = value.Cqzones.ToString();
                    // The Cntys count belongs in row 4, even though it is written after rows 5 and
                    // 6.
                    mvDataGridView.Rows[4].Cells[1].Value = FormatCount(value.Cntys);
                    mvDataGridView.Rows[7].Cells[1].Value = FormatCount(value.Gridsquares);
                    mvDataGridView.Rows[8].Cells[1].Value = FormatCount(value.Prefixes);
                    mvDataGridView.Rows[9].Cells[1].Value = FormatCount(value.Callsigns);
                }
            }
        }

        /// <summary>
        /// Gets/Sets whether the control is expanded or collapsed
        /// </summary>
        public bool Expanded
        {
            get
            {
                return mvExpanded;
            }

            set
            {
                // Setting the current value again neither resizes the control nor raises the
                // event.
                if (value != mvExpanded)
                {
                    mvExpanded = value;
                    AdjustSizeBasedOnVisibleRows(mvExpanded);
                    // The event is raised after the resize, so handlers see the new size.
                    OnExpandedChanged(mvExpanded);
                }
            }
        }

        /// <summary>
        /// Gets/Sets whether the "Callsigns" row is visible in the embedded DataGridView
        /// </summary>
        public bool ShowCallsignsRow
        {
            get
            {
                return mvShowCallsignsRow;
            }

            set
            {
                if (value != mvShowCallsignsRow)
                {
                    mvShowCallsignsRow = value;
                    // A hidden row drops out of TotalVisibleRowsHeight, so the height is
                    // recomputed straight away. While the control is collapsed, this only
                    // refreshes the arrow and keeps the collapsed height.
                    mvDataGridView.Rows[9].Visible = value;
                    AdjustSizeBasedOnVisibleRows(mvExpanded);
                }
            }
        }

        /// <summary>
        /// Gets/Sets whether the "Continents" row is visible in the embedded DataGridView
        /// </summary>
        public bool ShowContinentsRow
        {
            get
            {
                return mvShowContinentsRow;
            }

            set
            {
                if (value != mvShowContinentsRow)
                {
                    mvShowContinentsRow = value;
                    mvDataGridView.Rows[5].Visible = value;
                    AdjustSizeBasedOnVisibleRows(mvExpanded);
                }
            }
        }

        /// <summary>
        /// Gets/Sets whether the "Countries" row is visible in the embedded DataGridView
        /// </summary>
        public bool ShowCountriesRow
        {
            get
            {
                return mvShowCountriesRow;
            }

            set
            {
                if (value != mvShowCountriesRow)
                {
                    mvShowCountriesRow = value;
                    mvDataGridView.Rows[2].Visible = value;
                    AdjustSizeBasedOnVisibleRows(mvExpanded);
                }
            }
        }

        /// <summary>
        /// Gets/Sets whether the "Cntys" row is visible in the embedded DataGridView
        /// </summary>
        public bool ShowCntysRow
        {
            get
            {
                return mvShowCntysRow;
            }

            set
            {
                if (value != mvShowCntysRow)
                {
                    mvShowCntysRow = value;
                    mvDataGridView.Rows[4].Visible = value;
                    AdjustSizeBasedOnVisibleRows(mvExpanded);
                }
            }
        }

        /// <summary>
        /// Gets/Sets whether the "CQZones" row is visible in the embedded DataGridView
        /// </summary>
        public bool ShowCQZonesRow
        {
            get
            {
                return mvShowCQZonesRow;
            }

            set
            {
                if (value != mvShowCQZonesRow)
                {
                    mvShowCQZonesRow = value;
                    mvDataGridView.Rows[6].Visible = value;
                    AdjustSizeBasedOnVisibleRows(mvExpanded);
                }
            }
        }

        /// <summary>
        /// Gets/Sets whether the "Gridsquares" row is visible in the embedded DataGridView
        /// </summary>
        public bool ShowGridsquaresRow
        {
            get
            {
                return mvShowGridsquaresRow;
            }

            set
            {
                if (value != mvShowGridsquaresRow)
                {
                    mvShowGridsquaresRow = value;
                    mvDataGridView.Rows[7].Visible = value;
                    AdjustSizeBasedOnVisibleRows(mvExpanded);
                }
            }
        }

        /// <summary>
        /// Gets/Sets whether the "Period" row is visible in the embedded DataGridView
        /// </summary>
        public bool ShowPeriodRow
        {
            get
            {
                return mvShowPeriodRow;
            }

            set
            {
                if (value != mvShowPeriodRow)
                {
                    mvShowPeriodRow = value;
                    mvDataGridView.Rows[1].Visible = value;
                    AdjustSizeBasedOnVisibleRows(mvExpanded);
                }
            }
        }

        /// <summary>
        /// Gets/Sets whether the "Prefixes" row is visible in the embedded DataGridView
        /// </summary>
        public bool ShowPrefixesRow
        {
            get
            {
                return mvShowPrefixesRow;
            }

            set
            {
                if (value != mvShowPrefixesRow)
                {
                    mvShowPrefixesRow = value;
                    mvDataGridView.Rows[8].Visible = value;
                    AdjustSizeBasedOnVisibleRows(mvExpanded);
                }
            }
        }

        /// <summary>
        /// Gets/Sets whether the "States" row is visible in the embedded DataGridView
        /// </summary>
        public bool ShowStatesRow
        {
            get
            {
                return mvShowStatesRow;
            }

            set
            {
                if (value != mvShowStatesRow)
                {
                    mvShowStatesRow = value;
                    mvDataGridView.Rows[3].Visible = value;
                    AdjustSizeBasedOnVisibleRows(mvExpanded);
                }
            }
        }

        /// <summary>
        /// Gets/sets the text of the heading label
        /// </summary>
        [Browsable(true)]
        [Bindable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get
            {
                return mvHeadingLabel.Text;
            }

            set
            {
                // The heading label holds the text; the base Control.Text is never set.
                mvHeadingLabel.Text = value;
            }
        }

        #endregion Properties

        #region Private

        private DbStatsCounts mvData;
        private bool mvShowCallsignsRow = true;
        private bool mvShowContinentsRow = true;
        private bool mvShowCountriesRow = true;
        private bool mvShowCntysRow = true;
        private bool mvShowCQZonesRow = true;
        private bool mvShowGridsquaresRow = true;
        private bool mvShowPeriodRow = true;
        private bool mvShowPrefixesRow = true;
        private bool mvShowStatesRow = true;
        /// <summary>
        /// All rows start visible and the panel starts expanded, which matches the state of the
        /// grid after InitializeRows.
        /// </summary>
        private bool mvExpanded = true;

        #endregion Private
    }
}
