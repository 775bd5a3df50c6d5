// Replacement of the maker's common library (GALNONIX.Common): a small working stand-in that
// holds only the members this repository calls.
using System.Reflection;
using System.Windows.Forms;

namespace GALNONIX.Common
{
    public static class ControlExtensions
    {
        /// <summary>
        /// Sets the protected Control.DoubleBuffered property of any control.
        /// </summary>
        public static void DoubleBuffered(this Control c, bool on)
        {
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(c, on, null);
        }
    }
}
