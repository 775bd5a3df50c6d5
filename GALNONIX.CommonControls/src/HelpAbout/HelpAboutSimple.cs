/*
 * Shows product information as caption and value label pairs in a two-column table. Each public
 * string property reads and writes the Text of its value label directly, with no field of its own,
 * so a getter returns whatever the label currently shows. The captions are set once in
 * InitializeComponent.
 */
namespace GALNONIX.CommonControls.HelpAbout
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class HelpAboutSimple : UserControl
    {
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel;
        private Label labelCopyrightValue;
        private Label labelBuildDateValue;
        private Label labelBuildValue;
        private Label labelVersionValue;
        private Label labelProductNameValue;
        private Label labelProductNameCaption;
        private Label labelVersionCaption;
        private Label labelBuildCaption;
        private Label labelBuildDateCaption;
        private Label labelCopyrightCaption;
        private Label labelFrameworkValue;
        private Label labelFrameworkCaption;
        private Label labelDescriptionValue;
        private Label labelDescriptionCaption;
        private Label labelDbVersionValue;
        private Label labelDbVersionCaption;

        public HelpAboutSimple()
        {
            this.InitializeComponent();
        }

        public string ProductName
        {
            get => 
                this.labelProductNameValue.Text;
            set
            {
                this.labelProductNameValue.Text = value;
            }
        }

        public string Version
        {
            get => 
                this.labelVersionValue.Text;
            set
            {
                this.labelVersionValue.Text = value;
            }
        }

        public string Build
        {
            get => 
                this.labelBuildValue.Text;
            set
            {
                this.labelBuildValue.Text = value;
            }
        }

        public string BuildDate
        {
            get => 
                this.labelBuildDateValue.Text;
            set
            {
                this.labelBuildDateValue.Text = value;
            }
        }

        public string Copyright
        {
            get => 
                this.labelCopyrightValue.Text;
            set
            {
                this.labelCopyrightValue.Text = value;
            }
        }

        public string Description
        {
            get => 
                this.labelDescriptionValue.Text;
            set
            {
                this.labelDescriptionValue.Text = value;
            }
        }

        public string Framework
        {
            get => 
                this.labelFrameworkValue.Text;
            set
            {
                this.labelFrameworkValue.Text = value;
            }
        }

        public string DbVersion
        {
            get => 
                this.labelDbVersionValue.Text;
            set
            {
                this.labelDbVersionValue.Text = value;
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

        /// <summary>
        /// The description labels are not AutoSize and fill their cell, so long text wraps inside
        /// the stretching last row. The 37-pixel top padding (0x25) leaves space above the table.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel = new TableLayoutPanel();
            this.labelDescriptionValue = new Label();
            this.labelDescriptionCaption = new Label();
            this.labelBuildDateValue = new Label();
            this.labelBuildValue = new Label();
            this.labelVersionValue = new Label();
            this.labelProductNameValue = new Label();
            this.labelProductNameCaption = new Label();
            this.labelVersionCaption = new Label();
            this.labelBuildCaption = new Label();
            this.labelBuildDateCaption = new Label();
            this.labelFrameworkCaption = new Label();
            this.labelCopyrightCaption = new Label();
            this.labelFrameworkValue = new Label();
            this.labelCopyrightValue = new Label();
            this.labelDbVersionCaption = new Label();
            this.labelDbVersionValue = new Label();
            this.tableLayoutPanel.SuspendLayout();
            base.SuspendLayout();
            this.tableLayoutPanel.ColumnCount = 2;
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40f));
            this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60f));
            this.tableLayoutPanel.Controls.Add(this.labelDbVersionValue, 1, 4);
            this.tableLayoutPanel.Controls.Add(this.labelDescriptionValue, 1, 7);
            this.tableLayoutPanel.Controls.Add(this.labelDescriptionCaption, 0, 7);
            this.tableLayoutPanel.Controls.Add(this.labelBuildDateValue, 1, 3);
            this.tableLayoutPanel.Controls.Add(this.labelBuildValue, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.labelVersionValue, 1, 1);
            this.tableLayoutPanel.Controls.Add(this.labelProductNameValue, 1, 0);
            this.tableLayoutPanel.Controls.Add(this.labelProductNameCaption, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.labelVersionCaption, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.labelBuildCaption, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.labelBuildDateCaption, 0, 3);
            this.tableLayoutPanel.Controls.Add(this.labelFrameworkCaption, 0, 5);
            this.tableLayoutPanel.Controls.Add(this.labelCopyrightCaption, 0, 6);
            this.tableLayoutPanel.Controls.Add(this.labelFrameworkValue, 1, 5);
            this.tableLayoutPanel.Controls.Add(this.labelCopyrightValue, 1, 6);
            this.tableLayoutPanel.Controls.Add(this.labelDbVersionCaption, 0, 4);
            this.tableLayoutPanel.Dock = DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0x12, 0x25);
            this.tableLayoutPanel.Margin = new Padding(6);
            this.tableLayoutPanel.Name = l.ce(1365448999);
            this.tableLayoutPanel.RowCount = 8;
            this.tableLayoutPanel.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel.Size = new System.Drawing.Size(0x21e, 0x11c);
            this.tableLayoutPanel.TabIndex = 0;
            this.labelDescriptionValue.Dock = DockStyle.Fill;
            this.labelDescriptionValue.Location = new System.Drawing.Point(0xdc, 0xeb);
            this.labelDescriptionValue.Margin = new Padding(4);
            this.labelDescriptionValue.Name = l.ce(1365449023);
            this.labelDescriptionValue.Size = new System.Drawing.Size(0x13e, 0x2d);
            this.labelDescriptionValue.TabIndex = 13;
            this.labelDescriptionCaption.Dock = DockStyle.Fill;
            this.labelDescriptionCaption.Location = new System.Drawing.Point(4, 0xeb);
            this.labelDescriptionCaption.Margin = new Padding(4);
            this.labelDescriptionCaption.Name = l.ce(1365448976);
            this.labelDescriptionCaption.Size = new System.Drawing.Size(0xd0, 0x2d);
            this.labelDescriptionCaption.TabIndex = 12;
            this.labelDescriptionCaption.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelBuildDateValue.AutoSize = true;
            this.labelBuildDateValue.Dock = DockStyle.Fill;
            this.labelBuildDateValue.Location = new System.Drawing.Point(0xdc, 0x67);
            this.labelBuildDateValue.Margin = new Padding(4);
            this.labelBuildDateValue.Name = l.ce(1365448989);
            this.labelBuildDateValue.Size = new System.Drawing.Size(0x13e, 0x19);
            this.labelBuildDateValue.TabIndex = 8;
            this.labelBuildValue.AutoSize = true;
            this.labelBuildValue.Dock = DockStyle.Fill;
            this.labelBuildValue.Location = new System.Drawing.Point(0xdc, 70);
            this.labelBuildValue.Margin = new Padding(4);
            this.labelBuildValue.Name = l.ce(1365449456);
            this.labelBuildValue.Size = new System.Drawing.Size(0x13e, 0x19);
            this.labelBuildValue.TabIndex = 7;
            this.labelVersionValue.AutoSize = true;
            this.labelVersionValue.Dock = DockStyle.Fill;
            this.labelVersionValue.Location = new System.Drawing.Point(0xdc, 0x25);
            this.labelVersionValue.Margin = new Padding(4);
            this.labelVersionValue.Name = l.ce(1365449411);
            this.labelVersionValue.Size = new System.Drawing.Size(0x13e, 0x19);
            this.labelVersionValue.TabIndex = 6;
            this.labelProductNameValue.AutoSize = true;
            this.labelProductNameValue.Dock = DockStyle.Fill;
            this.labelProductNameValue.Location = new System.Drawing.Point(0xdc, 4);
            this.labelProductNameValue.Margin = new Padding(4);
            this.labelProductNameValue.Name = l.ce(1365449424);
            this.labelProductNameValue.Size = new System.Drawing.Size(0x13e, 0x19);
            this.labelProductNameValue.TabIndex = 5;
            this.labelProductNameCaption.AutoSize = true;
            this.labelProductNameCaption.Dock = DockStyle.Fill;
            this.labelProductNameCaption.Location = new System.Drawing.Point(4, 4);
            this.labelProductNameCaption.Margin = new Padding(4);
            this.labelProductNameCaption.Name = l.ce(1365448650);
            this.labelProductNameCaption.Size = new System.Drawing.Size(0xd0, 0x19);
            this.labelProductNameCaption.TabIndex = 0;
            this.labelProductNameCaption.Text = l.ce(1365449381);
            this.labelProductNameCaption.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelVersionCaption.AutoSize = true;
            this.labelVersionCaption.Dock = DockStyle.Fill;
            this.labelVersionCaption.Location = new System.Drawing.Point(4, 0x25);
            this.labelVersionCaption.Margin = new Padding(4);
            this.labelVersionCaption.Name = l.ce(1365449400);
            this.labelVersionCaption.Size = new System.Drawing.Size(0xd0, 0x19);
            this.labelVersionCaption.TabIndex = 1;
            this.labelVersionCaption.Text = l.ce(1365449349);
            this.labelVersionCaption.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelBuildCaption.AutoSize = true;
            this.labelBuildCaption.Dock = DockStyle.Fill;
            this.labelBuildCaption.Location = new System.Drawing.Point(4, 70);
            this.labelBuildCaption.Margin = new Padding(4);
            this.labelBuildCaption.Name = l.ce(1365449367);
            this.labelBuildCaption.Size = new System.Drawing.Size(0xd0, 0x19);
            this.labelBuildCaption.TabIndex = 2;
            this.labelBuildCaption.Text = l.ce(1365449312);
            this.labelBuildCaption.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelBuildDateCaption.AutoSize = true;
            this.labelBuildDateCaption.Dock = DockStyle.Fill;
            this.labelBuildDateCaption.Location = new System.Drawing.Point(4, 0x67);
            this.labelBuildDateCaption.Margin = new Padding(4);
            this.labelBuildDateCaption.Name = l.ce(1365449324);
            this.labelBuildDateCaption.Size = new System.Drawing.Size(0xd0, 0x19);
            this.labelBuildDateCaption.TabIndex = 3;
            this.labelBuildDateCaption.Text = l.ce(1365449337);
            this.labelBuildDateCaption.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelFrameworkCaption.AutoSize = true;
            this.labelFrameworkCaption.Dock = DockStyle.Fill;
            this.labelFrameworkCaption.Location = new System.Drawing.Point(4, 0xa9);
            this.labelFrameworkCaption.Margin = new Padding(4);
            this.labelFrameworkCaption.Name = l.ce(1365449294);
            this.labelFrameworkCaption.Size = new System.Drawing.Size(0xd0, 0x19);
            this.labelFrameworkCaption.TabIndex = 11;
            this.labelFrameworkCaption.Text = l.ce(1365449307);
            this.labelFrameworkCaption.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelCopyrightCaption.AutoSize = true;
            this.labelCopyrightCaption.Dock = DockStyle.Fill;
            this.labelCopyrightCaption.Location = new System.Drawing.Point(4, 0xca);
            this.labelCopyrightCaption.Margin = new Padding(4);
            this.labelCopyrightCaption.Name = l.ce(1365449266);
            this.labelCopyrightCaption.Size = new System.Drawing.Size(0xd0, 0x19);
            this.labelCopyrightCaption.TabIndex = 4;
            this.labelCopyrightCaption.Text = l.ce(1365449279);
            this.labelCopyrightCaption.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelFrameworkValue.AutoSize = true;
            this.labelFrameworkValue.Dock = DockStyle.Fill;
            this.labelFrameworkValue.Location = new System.Drawing.Point(0xdc, 0xa9);
            this.labelFrameworkValue.Margin = new Padding(4);
            this.labelFrameworkValue.Name = l.ce(1365449231);
            this.labelFrameworkValue.Size = new System.Drawing.Size(0x13e, 0x19);
            this.labelFrameworkValue.TabIndex = 10;
            this.labelCopyrightValue.AutoSize = true;
            this.labelCopyrightValue.Dock = DockStyle.Fill;
            this.labelCopyrightValue.Location = new System.Drawing.Point(0xdc, 0xca);
            this.labelCopyrightValue.Margin = new Padding(4);
            this.labelCopyrightValue.Name = l.ce(1365449698);
            this.labelCopyrightValue.Size = new System.Drawing.Size(0x13e, 0x19);
            this.labelCopyrightValue.TabIndex = 9;
            this.labelDbVersionCaption.AutoSize = true;
            this.labelDbVersionCaption.Dock = DockStyle.Fill;
            this.labelDbVersionCaption.Location = new System.Drawing.Point(4, 0x88);
            this.labelDbVersionCaption.Margin = new Padding(4);
            this.labelDbVersionCaption.Name = l.ce(1365449713);
            this.labelDbVersionCaption.Size = new System.Drawing.Size(0xd0, 0x19);
            this.labelDbVersionCaption.TabIndex = 14;
            this.labelDbVersionCaption.Text = l.ce(1365449666);
            this.labelDbVersionCaption.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelDbVersionValue.AutoSize = true;
            this.labelDbVersionValue.Dock = DockStyle.Fill;
            this.labelDbVersionValue.Location = new System.Drawing.Point(0xdc, 0x88);
            this.labelDbVersionValue.Margin = new Padding(4);
            this.labelDbVersionValue.Name = l.ce(1365449685);
            this.labelDbVersionValue.Size = new System.Drawing.Size(0x13e, 0x19);
            this.labelDbVersionValue.TabIndex = 15;
            this.AutoScaleDimensions = new System.Drawing.SizeF(11f, 24f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Margin = new Padding(6);
            this.Name = l.ce(1365449640);
            this.Padding = new Padding(0x12, 0x25, 0x12, 0x12);
            this.Size = new System.Drawing.Size(0x242, 0x153);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
