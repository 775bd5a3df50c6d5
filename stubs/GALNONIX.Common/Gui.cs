// Replacement of the maker's common library (GALNONIX.Common): a small working stand-in that
// holds only the members this repository calls.
using System.Drawing;
using System.Windows.Forms;

namespace GALNONIX.Common
{
    public static class Gui
    {
        /// <summary>
        /// Draws the chosen edges of a control's client area in one colour, from its Paint handler.
        /// </summary>
        public static void DrawBorder(Control ctl, Color color, bool left, bool top, bool right, bool bottom, PaintEventArgs e)
        {
            Rectangle r = ctl.ClientRectangle;
            using (var pen = new Pen(color))
            {
                if (left) e.Graphics.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom - 1);
                if (top) e.Graphics.DrawLine(pen, r.Left, r.Top, r.Right - 1, r.Top);
                if (right) e.Graphics.DrawLine(pen, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
                if (bottom) e.Graphics.DrawLine(pen, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
            }
        }

        /// <summary>
        /// The size that a text takes in a font.
        /// </summary>
        public static Size MinTextSize(string text, Font font)
        {
            return TextRenderer.MeasureText(text, font);
        }
    }
}
