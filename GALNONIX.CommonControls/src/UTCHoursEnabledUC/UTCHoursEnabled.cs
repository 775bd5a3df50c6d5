/*
 * A user control showing 24 check boxes, labelled 0 to 23, in a six-column, four-row grid, each
 * two-way bound to a matching IsHourNEnabled property of a UTCHourEnabled object. Callers pass the
 * object to SetDataBindings, and before rebinding to another object they should call
 * ClearAllBindings, because Windows Forms rejects a second binding to the same Checked property.
 * All boxes share one CheckedChanged handler that highlights the hours that are on.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using GALNONIX.Common;

namespace GALNONIX.CommonControls.UTCHoursEnabledUC
{
    public partial class UTCHoursEnabled : UserControl
    {
        public UTCHoursEnabled()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wired to all 24 boxes, so the cast assumes the sender is always a CheckBox; it also
        /// fires when a binding pushes a stored value in, so the highlight follows loaded data.
        /// </summary>
        private void HourEnabled_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox hbox = (CheckBox)sender;
            // A checked hour gets a light yellow background; an unchecked one goes transparent and
            // shows the panel behind it.
            hbox.BackColor = ((hbox.Checked) ? Color.LightYellow : Color.Transparent);
        }

        public void ClearAllBindings()
        {
            // Walks only the panel's direct children, which are the 24 check boxes; bindings on
            // the panel itself are left alone.
            foreach (Control ctrl in thisPanel.Controls)
            {
                // Clear all data bindings.
                ctrl.DataBindings.Clear();
            }
        }

        public void SetDataBindings(object settings)
        {
            // Returns without binding anything when settings is null or another type, since the is
            // test fails for null.
            if (!(settings is UTCHourEnabled)) return;

            // OnPropertyChanged writes to the source as soon as a box is clicked, with no wait for
            // validation; the property names are plain strings, so the compiler does not catch a
            // renamed property.
            this.chkH0.DataBindings.Add("Checked", settings, "IsHour0Enabled", false, DataSourceUpdateMode.OnPropertyChanged);
            this.chkH1.DataBindings.Add("Checked", settings, "IsHour1Enabled", false, DataSourceUpdateMode.OnPropertyChanged);
            this.chkH2.DataBindings.Add("Checked", settings, "IsHour2Enabled", false, DataSourceUpdateMode.OnPropertyChanged);
            this.chkH3.DataBindings.Add("Checked", settings, "IsHour3Enabled", false, DataSourceUpdateMode.OnPropertyChanged);
            this.chkH4.DataBindings.Add("Checked", settings, "IsHour4Enabled", false, DataSourceUpdateMode.OnPropertyChanged);
            this.chkH5.DataBindings.Add("Checked", settings, "IsHour5Enabled", false, DataSourceUpdateMode.OnPropertyChanged);
            this.chkH6.DataBindings.Add("Checked", settings, "IsHour6Enabled", false, DataSourceUpdateMode.OnPropertyChanged);
            this.chkH7.DataBindings.Add("Checked", settings, "IsHour7Enabled", false, DataSourceUpdateMode.OnPropertyChanged);
            this.chkH8.DataBindings.Add("Checked", settings, "IsHour8Enabled", false, DataSourceUpdateMode.OnPropertyChanged);
            this.chkH9.DataBindings.Add("Checked", settings, "IsHour9Enabled", false, DataSourceUpdateMode.OnPropertyChanged);
            this.chkH10.DataBindings.Add("Checked", settings, "IsHour10Enabled", false, DataSourceUpdateMode.OnPropertyChanged);
            this.chkH11.DataBindings.Add("Checked", settings, "IsHour11Enabled", false, DataSourceUpdateMode.OnPropertyChanged);
            this.chkH12.DataBindings.Add("Checked", settings, "IsHour12Enabled", false, DataSourceUpdateMode.OnPropertyChanged);
            this.chkH13.DataBindings.Add("Checked", settings, "IsHour13Enabled", false, DataSourceUpdateMode.OnPropertyChanged);
            this.chkH14.DataBindings.Add("Checked", settings, "IsHour14Enabled", false, DataSourceUpdateMode.OnPropertyChanged);
            this.chkH15.DataBindings.Add("Checked", settings, "IsHour15Enabled", false, DataSourceUpdateMode.OnPropertyChanged);
            this.chkH16.DataBindings.Add("Checked", settings, "IsHour16Enabled", false, DataSourceUpdateMode.OnPropertyChanged);
            this.chkH17.DataBindings.Add("Checked", settings, "IsHour17Enabled", false, DataSourceUpdateMode.OnPropertyChanged);
            this.chkH18.DataBindings.Add("Checked", settings, "IsHour18Enabled", false, DataSourceUpdateMode.OnPropertyChanged);
            this.chkH19.DataBindings.Add("Checked", settings, "IsHour19Enabled", false, DataSourceUpdateMode.OnPropertyChanged);
            this.chkH20.DataBindings.Add("Checked", settings, "IsHour20Enabled", false, DataSourceUpdateMode.OnPropertyChanged);
            this.chkH21.DataBindings.Add("Checked", settings, "IsHour21Enabled", false, DataSourceUpdateMode.OnPropertyChanged);
            this.chkH22.DataBindings.Add("Checked", settings, "IsHour22Enabled", false, DataSourceUpdateMode.OnPropertyChanged);
            this.chkH23.DataBindings.Add("Checked", settings, "IsHour23Enabled", false, DataSourceUpdateMode.OnPropertyChanged);
        }
    }
}
