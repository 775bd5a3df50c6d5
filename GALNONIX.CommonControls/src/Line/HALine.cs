/*
 * A plain control whose own rectangle is the line: Thick and Length are views onto Size, choosing
 * width or height by Orientation. Horizontal maps Length to width and Thick to height, Vertical
 * swaps them, and Both is handled like Horizontal. Orientation is a plain auto-property, so
 * changing it resizes nothing; it only changes which dimension each property reads and writes.
 */
using System.Windows.Forms;
using System.Drawing.Design;
using System.Drawing;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;

namespace GALNONIX.CommonControls.Line
{
    /// <summary>
    /// 直線のコントロールです。
    /// </summary>
    public class Line : Control
    {
        /// <summary>
        /// 線の向きです。
        /// </summary>
        public LineOrientation Orientation
        {
            // Example: a 100x2 control reads Length 100 and Thick 2 when Horizontal, but Length 2
            // and Thick 100 after switching to Vertical.
            get;
            set;
        }

        /// <summary>
        /// 太さです。
        /// </summary>
        public int Thick
        {
            get
            {
                if (this.Orientation == LineOrientation.Horizontal)
                {
                    return this.Size.Height;
                }
                else if (this.Orientation == LineOrientation.Vertical)
                {
                    return this.Size.Width;
                }
                else
                {
                    // Both falls through to the horizontal mapping, with height as thickness.
                    return this.Size.Height;
                }
            }
            set
            {
                if (this.Orientation == LineOrientation.Horizontal)
                {
                    // Writes a whole new Size that keeps the other dimension, since Size is a
                    // struct and its parts cannot be set in place.
                    this.Size = new Size(this.Size.Width, value);
                }
                else if (this.Orientation == LineOrientation.Vertical)
                {
                    this.Size = new Size(value, this.Size.Height);
                }
                else
                {
                    this.Size = new Size(this.Size.Width, value);
                }
            }
        }

        /// <summary>
        /// 長さです。
        /// </summary>
        public int Length
        {
            get
            {
                if (this.Orientation == LineOrientation.Horizontal)
                {
                    return this.Size.Width;
                }
                else if (this.Orientation == LineOrientation.Vertical)
                {
                    return this.Size.Height;
                }
                else
                {
                    return this.Size.Width;
                }
            }
            set
            {
                if (this.Orientation == LineOrientation.Horizontal)
                {
                    this.Size = new Size(value, this.Size.Height);
                }
                else if (this.Orientation == LineOrientation.Vertical)
                {
                    this.Size = new Size(this.Size.Width, value);
                }
                else
                {
                    // Both sets the width, as Horizontal does.
                    this.Size = new Size(value, this.Size.Height);
                }
            }
        }
    }

    /// <summary>
    /// 線の向きを表します。
    /// </summary>
    public enum LineOrientation
    {
        /// <summary>
        /// 両方。
        /// </summary>
        Both = 0,

        /// <summary>
        /// 横。
        /// </summary>
        Horizontal = 1,

        /// <summary>
        /// 縦。
        /// </summary>
        Vertical = 2,
    }
}
