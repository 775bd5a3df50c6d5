/*
 * Dialog that shows an About record passed in through Args. The caller sets Args before the form
 * loads. Load accepts it only when it is an About and closes the form otherwise. The write-only
 * About property copies the title into the window caption and the other fields into the embedded
 * HelpAboutSimple control.
 */
namespace GALNONIX.CommonControls.FormAboutSimple
{
    using GALNONIX.Common;
    using GALNONIX.CommonControls.HelpAbout;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class FormAboutSimple : Form, IChildForm
    {
        /// <summary>
        /// Read only in Load; any value other than an About closes the form.
        /// </summary>
        private object args;
        private IContainer components;
        public HelpAboutSimple helpAboutSimple1;

        public FormAboutSimple()
        {
            this.InitializeComponent();
        }

        public object Args
        {
            get => 
                this.args;
            set
            {
                this.args = value;
            }
        }

        public GALNONIX.Common.About About
        {
            // Load calls this only with a non-null value; a null value would throw on the first
            // read.
            set
            {
                this.Text = value.Title;
                this.helpAboutSimple1.ProductName = value.ProductName;
                this.helpAboutSimple1.Version = value.ProductVersion;
                this.helpAboutSimple1.Build = value.BuildNumer;
                this.helpAboutSimple1.BuildDate = value.BuildDate;
                this.helpAboutSimple1.Copyright = value.Copyright;
                this.helpAboutSimple1.Description = value.Description;
                this.helpAboutSimple1.Framework = value.Framework;
                this.helpAboutSimple1.DbVersion = value.DbVersion;
            }
        }

        private void FormAboutSimple_Load(object sender, EventArgs e)
        {
            GALNONIX.Common.About about = this.Args as GALNONIX.Common.About;
            // This covers both a missing Args and one of another type, since as yields null for
            // either.
            if (about == null)
            {
                this.Close();
            }
            else
            {
                this.About = about;
            }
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
            this.helpAboutSimple1 = new GALNONIX.CommonControls.HelpAbout.HelpAboutSimple();
            base.SuspendLayout();
            this.helpAboutSimple1.Build = string.Empty;
            this.helpAboutSimple1.BuildDate = string.Empty;
            this.helpAboutSimple1.Copyright = string.Empty;
            this.helpAboutSimple1.DbVersion = string.Empty;
            this.helpAboutSimple1.Description = string.Empty;
            this.helpAboutSimple1.Dock = DockStyle.Fill;
            this.helpAboutSimple1.Framework = string.Empty;
            this.helpAboutSimple1.Location = new System.Drawing.Point(0, 0);
            this.helpAboutSimple1.Margin = new Padding(11);
            this.helpAboutSimple1.Name = l.ce(1365449114);
            this.helpAboutSimple1.Padding = new Padding(0x12);
            this.helpAboutSimple1.Size = new System.Drawing.Size(0x239, 340);
            this.helpAboutSimple1.TabIndex = 0;
            this.helpAboutSimple1.Version = string.Empty;
            this.AutoScaleDimensions = new System.Drawing.SizeF(11f, 24f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(0x239, 340);
            this.Controls.Add(this.helpAboutSimple1);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Margin = new Padding(6);
            this.Name = l.ce(1365449069);
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = l.ce(1365449031);
            base.Load += new EventHandler(this.FormAboutSimple_Load);
            base.ResumeLayout(false);
        }
    }
}
