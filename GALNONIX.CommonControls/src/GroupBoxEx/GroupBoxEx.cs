/*
 * Draws a group box whose frame uses a chosen color when visual styles are on, and redraws it
 * whenever any control above it paints. OnPaint draws a one-pixel frame whose top edge runs
 * through the middle of the caption, blanks the caption area with BackColor, and writes the text
 * over it. OnParentChanged maintains paintedAncestors, so moving the box detaches it from the old
 * ancestor chain before attaching it to the new one.
 */
namespace GALNONIX.CommonControls.GroupBoxEx
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    [ToolboxBitmap(typeof(GroupBox))]
    public sealed class GroupBoxEx : GroupBox
    {
        private Color borderColor;
        /// <summary>
        /// Holds the ancestors whose Paint events point at Parent_Paint, so those handlers can be
        /// removed later. Every parent change rebuilds the list from scratch.
        /// </summary>
        private readonly List<Control> paintedAncestors = new List<Control>();

        [Localizable(true)]
        public GroupBoxEx()
        {
            this.BorderColor = SystemColors.ControlDark;
            // Together with ResizeRedraw, this repaints the whole box on each size change without
            // flicker.
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
        }

        public Color BorderColor
        {
            get => 
                this.borderColor;
            set
            {
                // The new color shows on the next paint; nothing here triggers one.
                this.borderColor = value;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Without visual styles the standard group box painting runs, and BorderColor has no
            // effect.
            if (!Application.RenderWithVisualStyles)
            {
                base.OnPaint(e);
            }
            else
            {
                Size proposedSize = TextRenderer.MeasureText(this.Text, this.Font, Size.Empty, TextFormatFlags.NoPadding | TextFormatFlags.NoPrefix);
                Rectangle rectangle = this.ClientRectangle;
                // Example: a 14-pixel-high caption moves the frame's top down by 7 and shrinks its
                // height by 8. The top line then runs through the caption's middle while the
                // bottom stays inside the client area.
                rectangle.Y += proposedSize.Height / 2;
                rectangle.Height -= proposedSize.Height / 2 + 1;
                ControlPaint.DrawBorder(e.Graphics, rectangle, this.BorderColor, ButtonBorderStyle.Solid);
                RectangleF layoutRectangle = this.ClientRectangle;
                // The caption box starts 7 pixels in and is exactly the size of the measured text.
                // Filling it with BackColor erases the frame line behind the text.
                layoutRectangle.X += 7f;
                layoutRectangle.Width = proposedSize.Width;
                layoutRectangle.Height = proposedSize.Height;
                SolidBrush backBrush = new SolidBrush(this.BackColor);
                e.Graphics.FillRectangle(backBrush, layoutRectangle);
                StringFormat format = new StringFormat(StringFormatFlags.NoClip) {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Near,
                    FormatFlags = StringFormatFlags.NoWrap,
                    Trimming = StringTrimming.None
                };
                // A disabled box draws its caption in ControlDark, whatever ForeColor is.
                SolidBrush textBrush = this.Enabled ? new SolidBrush(this.ForeColor) : new SolidBrush(SystemColors.ControlDark);
                e.Graphics.DrawString(this.Text, this.Font, textBrush, layoutRectangle, format);
                backBrush.Dispose();
                textBrush.Dispose();
                format.Dispose();
            }
        }

        /// <summary>
        /// Subscribes to Paint on every ancestor so this box repaints whenever one of them does.
        /// The former ancestors' handlers are removed first.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            foreach (Control control in this.paintedAncestors)
            {
                control.Paint -= new PaintEventHandler(this.Parent_Paint);
            }
            this.paintedAncestors.Clear();
            for (Control control = this.Parent; control != null; control = control.Parent)
            {
                control.Paint += new PaintEventHandler(this.Parent_Paint);
                this.paintedAncestors.Add(control);
            }
        }

        /// <summary>
        /// Refresh repaints synchronously, so this box is redrawn on top after each ancestor
        /// paints.
        /// </summary>
        private void Parent_Paint(object sender, PaintEventArgs e)
        {
            this.Refresh();
        }
    }
}
