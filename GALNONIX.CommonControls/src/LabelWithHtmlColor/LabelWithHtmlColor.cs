/*
 * Label that exposes its fore and back colors as HTML color strings, converting with
 * ColorTranslator in both directions.
 */
namespace GALNONIX.CommonControls.LabelWithHtmlColor
{
    using System.Drawing;
    using System.Windows.Forms;

    [ToolboxBitmap(typeof(Label))]
    public sealed class LabelWithHtmlColor : Label
    {
        /// <summary>
        /// Known colors read back as names and other colors as #RRGGBB, with alpha dropped; a
        /// string that FromHtml cannot parse throws.
        /// </summary>
        public string ForeColorHtml
        {
            get => 
                ColorTranslator.ToHtml(this.ForeColor);
            set
            {
                this.ForeColor = ColorTranslator.FromHtml(value);
            }
        }

        public string BackColorHtml
        {
            get => 
                ColorTranslator.ToHtml(base.BackColor);
            set
            {
                base.BackColor = ColorTranslator.FromHtml(value);
            }
        }
    }
}
