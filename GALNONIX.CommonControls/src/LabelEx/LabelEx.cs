/*
 * Wraps a single Label in a user control so its text can carry a configurable tooltip. Text,
 * TextChanged and TextAlign pass through to the inner label. The tooltip properties pass through
 * to a ToolTip owned by components, which Dispose releases. The label is docked to fill and the
 * control grows and shrinks with it, so the control's area is essentially the label's.
 */
namespace GALNONIX.CommonControls.LabelEx
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    [ToolboxBitmap(typeof(Label))]
    public class LabelEx : UserControl
    {
        private string toolTipText;
        /// <summary>
        /// Defaults to TopLeft. The getter returns this copy, not the label's own value.
        /// </summary>
        private System.Drawing.ContentAlignment textAlign = System.Drawing.ContentAlignment.TopLeft;
        private IContainer components;
        private ToolTip toolTip;
        private Label label;

        public LabelEx()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Handlers attach to the inner label's event, so they fire when Text is set through this
        /// control and receive the label as sender.
        /// </summary>
        [Browsable(true)]
        public event EventHandler TextChanged
        {
            add
            {
                this.label.TextChanged += value;
            }
            remove
            {
                this.label.TextChanged -= value;
            }
        }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Bindable(true), EditorBrowsable(EditorBrowsableState.Always)]
        public override string Text
        {
            get => 
                this.label.Text;
            set
            {
                this.label.Text = value;
            }
        }

        /// <summary>
        /// Applied to the inner label, which places the text.
        /// </summary>
        public virtual System.Drawing.ContentAlignment TextAlign
        {
            get => 
                this.textAlign;
            set
            {
                this.textAlign = value;
                this.label.TextAlign = value;
            }
        }

        public ToolTipIcon ToolTipIcon
        {
            get => 
                this.toolTip.ToolTipIcon;
            set
            {
                this.toolTip.ToolTipIcon = value;
            }
        }

        public bool ToolTipIsBalloon
        {
            get => 
                this.toolTip.IsBalloon;
            set
            {
                this.toolTip.IsBalloon = value;
            }
        }

        [Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
        public string ToolTipText
        {
            get => 
                this.toolTipText;
            // SetToolTip attaches the text to the inner label rather than to this control, because
            // the label covers the control and receives the mouse.
            set
            {
                this.toolTipText = value;
                this.toolTip.SetToolTip(this.label, value);
            }
        }

        public string ToolTipTitle
        {
            get => 
                this.toolTip.ToolTipTitle;
            set
            {
                this.toolTip.ToolTipTitle = value;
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
        /// Creating components first lets the ToolTip register in it, and that registration is how
        /// Dispose later releases the ToolTip.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.toolTip = new ToolTip(this.components);
            this.label = new Label();
            base.SuspendLayout();
            this.label.AutoSize = true;
            this.label.Dock = DockStyle.Fill;
            this.label.Location = new System.Drawing.Point(0, 0);
            this.label.Name = l.ce(1365447511);
            this.label.Size = new System.Drawing.Size(60, 0x19);
            this.label.TabIndex = 0;
            this.label.Text = l.ce(1365447511);
            this.AutoScaleDimensions = new SizeF(11f, 24f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.label);
            this.Name = l.ce(1365449602);
            this.Size = new System.Drawing.Size(60, 0x19);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
