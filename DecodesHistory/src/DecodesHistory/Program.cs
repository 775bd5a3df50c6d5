using System;
using System.Windows.Forms;

namespace DecodesHistory
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            // The settings are read before the main window is created.
            Config.ReadConfig();
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
