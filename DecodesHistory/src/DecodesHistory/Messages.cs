using System.Windows.Forms;

namespace DecodesHistory
{
    /// <summary>
    /// Carries the grid's columns to the columns window.
    /// </summary>
    public class ColumnsMessage
    {
        private DataGridViewColumnCollection _columns;

        public DataGridViewColumnCollection GetColumns()
        {
            return _columns;
        }

        public void SetColumns(DataGridViewColumnCollection columns)
        {
            _columns = columns;
        }
    }

    /// <summary>
    /// A callsign to hand to the external program.
    /// </summary>
    public class CallsignSelectedMessage
    {
        private string _callsign;

        public string GetCallsign()
        {
            return _callsign;
        }

        public void SetCallsign(string callsign)
        {
            _callsign = callsign;
        }
    }

    /// <summary>
    /// The user settings were changed in the settings window.
    /// </summary>
    public class ConfigChangedMessage
    {
    }

    /// <summary>
    /// A text for one status pane (1 to 6).
    /// </summary>
    public class StatusChangedMessage
    {
        public int Pane { get; set; }
        public string Text { get; set; }
    }

    /// <summary>
    /// A menu check was changed and saved under Key.
    /// </summary>
    public class SettingsChangedMessage
    {
        public string Key { get; set; }
        public bool Value { get; set; }
    }

    /// <summary>
    /// The window's clock ticked (every 15 seconds).
    /// </summary>
    public class ClockTickMessage
    {
    }
}
