/*
 * Empty user control. InitializeComponent only sets its name, font-based scaling and a 469 by 369
 * size, and components stays null, so Dispose reaches only the base class.
 */
namespace GALNONIX.CommonControls.HelpAbout
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public class HelpAboutFull : UserControl
    {
        private IContainer components;

        public HelpAboutFull()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = l.ce(1365449043);
            this.Size = new System.Drawing.Size(0x1d5, 0x171);
            base.ResumeLayout(false);
        }
    }
}
