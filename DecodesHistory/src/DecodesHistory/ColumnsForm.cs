/*
 * Shows the grid's columns as a checked list and sets a column's visibility when its box is
 * ticked. The list is filled only when a ColumnsMessage arrives through the hub. Until then no
 * column collection is held, so ticks change nothing. The form subscribes to the hub when it is
 * built and unsubscribes when it closes.
 */
using System.Windows.Forms;
using GALNONIX.Common.MessageHub;

namespace DecodesHistory
{
    /// <summary>
    /// File > Columns: the grid's columns with a check box each (checked = visible). It receives
    /// the columns through ColumnsMessage.
    /// </summary>
    public class ColumnsForm : Form, ISubscriber<ColumnsMessage>
    {
        private readonly CheckedListBox _list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        private DataGridViewColumnCollection _columns;
        /// <summary>
        /// True while OnMessage rebuilds the list, so any check events raised by the rebuild are
        /// not written back to the columns.
        /// </summary>
        private bool _filling;

        public ColumnsForm(MessageHub hub)
        {
            Text = "Columns";
            ClientSize = new System.Drawing.Size(220, 420);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            ShowInTaskbar = false;
            Controls.Add(_list);
            _list.ItemCheck += (sender, e) =>
            {
                // e.NewValue is the state about to be applied. The column is found by the name
                // text that the list item holds, so column names must be unique.
                if (!_filling && _columns != null)
                    _columns[(string)_list.Items[e.Index]].Visible = e.NewValue == CheckState.Checked;
            };
            hub.Subscribe(this);
            FormClosed += (sender, e) => hub.Unsubscribe(this);
        }

        /// <summary>
        /// Each message replaces the held collection, and the list is rebuilt from it with every
        /// box matching the column's current Visible value.
        /// </summary>
        public void OnMessage(ColumnsMessage message)
        {
            _columns = message.GetColumns();
            _filling = true;
            _list.Items.Clear();
            foreach (DataGridViewColumn column in _columns)
                _list.Items.Add(column.Name, column.Visible);
            _filling = false;
        }
    }
}
