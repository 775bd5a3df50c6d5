/*
 * Wraps a WinForms StatusStrip holding a UTC clock pane, six general status panes and a red DEMO
 * pane, and exposes each pane's text, colours, tooltip and click as flat properties and events of
 * the user control. Most properties keep no state of their own and read or write the underlying
 * ToolStripStatusLabel directly, so the label is the single source of truth. The clock is the
 * exception: three backing fields hold its settings, and a Windows Forms Timer rewrites the clock
 * text on every tick once ClockEnabled turns it on. ClockProps and its converter are nested types
 * for presenting clock settings as an expandable group in a property grid.
 */
using GALNONIX.Common;
using GALNONIX.Common.DateTimes;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GALNONIX.CommonControls.DemoStatusBar
{
    /// <summary>
    /// Dock and the pane texts are set in the constructor after InitializeComponent, so they
    /// override the designer's values, and a host can still change them afterwards.
    /// </summary>
    public class DemoStatusBar : UserControl
    {

        #region Constructor(s)

        /// <summary>
        /// Constructor
        /// </summary>
        public DemoStatusBar()
        {
            // Must run first: every following line touches a label created here, and calling it
            // later would throw a NullReferenceException on txtDemo.
            InitializeComponent();
            // The DEMO pane is shown only when EnvironmentLib.IsMonoUnix returns true, and
            // otherwise stays hidden even though the designer leaves it visible.
            txtDemo.Visible = EnvironmentLib.IsMonoUnix();
            // Clears the designer placeholder texts ("Status1" to "Status6") so a new bar shows
            // empty panes until the host fills in Status1 to Status6.
            labelStatus1.Text = string.Empty;
            labelStatus2.Text = string.Empty;
            labelStatus3.Text = string.Empty;
            labelStatus4.Text = string.Empty;
            labelStatus5.Text = string.Empty;
            labelStatus6.Text = string.Empty;
            // Docks the bar to the bottom edge of whatever container it is added to, whatever Dock
            // the designer or the form set earlier.
            Dock = DockStyle.Bottom;
        }

        #endregion Constructor(s)

        #region Event(s): Public

        /// <summary>
        /// Event raised when a user clicks on Status-1 pane.
        /// </summary>
        [Browsable(true)]
        public event EventHandler Status1Click
        {
            // No delegate field backs this event: handlers are attached straight to
            // labelStatus1.Click, so the sender they receive is the ToolStripStatusLabel, not the
            // DemoStatusBar.
            add
            {
                labelStatus1.Click += value;
            }
            // Removal works only with the same delegate instance that was added, because it is
            // passed unchanged to the label's Click event.
            remove
            {
                labelStatus1.Click -= value;
            }
        }

        /// <summary>
        /// Event raised when a user clicks on Status-2 pane.
        /// </summary>
        [Browsable(true)]
        public event EventHandler Status2Click
        {
            // Forwards to labelStatus2.Click in the same way as Status1Click, so the sender is the
            // pane label.
            add
            {
                labelStatus2.Click += value;
            }
            remove
            {
                labelStatus2.Click -= value;
            }
        }

        /// <summary>
        /// Event raised when a user clicks on Status-3 pane.
        /// </summary>
        [Browsable(true)]
        public event EventHandler Status3Click
        {
            // Forwards to labelStatus3.Click; the handler sees the pane label as sender.
            add
            {
                labelStatus3.Click += value;
            }
            remove
            {
                labelStatus3.Click -= value;
            }
        }

        /// <summary>
        /// Event raised when a user clicks on Status-4 pane.
        /// </summary>
        [Browsable(true)]
        public event EventHandler Status4Click
        {
            // Forwards to labelStatus4.Click; the handler sees the pane label as sender.
            add
            {
                labelStatus4.Click += value;
            }
            remove
            {
                labelStatus4.Click -= value;
            }
        }

        /// <summary>
        /// Event raised when a user clicks on Status-5 pane.
        /// </summary>
        [Browsable(true)]
        public event EventHandler Status5Click
        {
            // Forwards to labelStatus5.Click; the handler sees the pane label as sender.
            add
            {
                labelStatus5.Click += value;
            }
            remove
            {
                labelStatus5.Click -= value;
            }
        }

        /// <summary>
        /// Event raised when a user clicks on Status-6 pane.
        /// </summary>
        [Browsable(true)]
        public event EventHandler Status6Click
        {
            // Forwards to labelStatus6.Click; the handler sees the pane label as sender.
            add
            {
                labelStatus6.Click += value;
            }
            remove
            {
                labelStatus6.Click -= value;
            }
        }

        #endregion  Event(s):  Public

        #region Styling (appearance) class(es)

        /// <summary>
        /// Clock properties
        /// </summary>
        [Serializable()]
        [TypeConverter(typeof(ClockPropsConverter))]
        public class ClockProps
        {

            #region Constructor(s)

            /// <summary>
            /// Constructor
            /// </summary>
            public ClockProps()
            {
                // These defaults match the clock fields of DemoStatusBar: disabled, visible and no
                // milliseconds.
                Enabled = false;
                Visible = true;
                ShowMillisecs = false;
            }

            #endregion Constructor(s)

            #region Properties

            /// <summary>
            /// Gets/Sets whether clock-display is enabled
            /// </summary>
            public bool Enabled
            {
                // Auto-property with no side effects: changing it does not touch any DemoStatusBar
                // or its timer.
                get; set;
            }

            /// <summary>
            /// Gets/Sets whether clock is visible
            /// </summary>
            public bool Visible
            {
                // Plain stored flag, just like Enabled, with no link to the clock pane's Visible.
                get; set;
            }

            /// <summary>
            /// Gets/Sets whether clock shows milliseconds
            /// </summary>
            public bool ShowMillisecs
            {
                // Plain stored flag; nothing in ClockProps reads it.
                get; set;
            }

            #endregion Properties
        }

        /// <summary>
        /// ClockPropsConverter
        /// </summary>
        public class ClockPropsConverter : ExpandableObjectConverter
        {

            #region Constructor(s)

            /// <summary>
            /// Constructor
            /// </summary>
            public ClockPropsConverter()
                : base()
            {
            }

            #endregion Constructor(s)

            #region Overridden

            /// <summary>
            /// Converts the object to a String, so we want it to display hidden
            /// </summary>
            /// <param name="context">context</param>
            /// <param name="culture">culture</param>
            /// <param name="value">value</param>
            /// <param name="destinationType">destinationType</param>
            /// <returns>An empty string</returns>
            public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
            {
                // Returns an empty string for every destinationType and value, so a property grid
                // shows a blank summary on the collapsed line, while ExpandableObjectConverter
                // still lists the sub-properties when it is expanded.
                return string.Empty;
            }
            #endregion Overridden
        }

        #endregion Styling (appearance) class(es)

        #region Event Handler(s)

        /// <summary>
        /// Runs only while ClockTimer is enabled through ClockEnabled; the designer leaves Interval
        /// at the Timer default of 100 ms, so the text is refreshed about ten times a second.
        /// </summary>
        private void ClockTimer_Tick(object sender, EventArgs e)
        {
            // The format is picked on every tick, so a change to ClockShowMillisecs shows at the
            // next tick: true passes "HH:mm:ss (UTC)" (with seconds), false passes "HH:mm (UTC)",
            // and DateTimeLib.UtcNowTime's result becomes the pane text.
            txtClock.Text = DateTimeLib.UtcNowTime(ClockShowMillisecs ? "HH:mm:ss (UTC)" : "HH:mm (UTC)");
        }
        #endregion Event Handler(s)

        #region Designer

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Cleans up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // ClockTimer was created with this.components as its container, so disposing
            // components also disposes the timer and stops further Tick calls after the control is
            // disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base UserControl always releases its
            // own resources.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.StatusStrip = new System.Windows.Forms.StatusStrip();
            this.txtClock = new System.Windows.Forms.ToolStripStatusLabel();
            this.labelStatus1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.labelStatus2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.labelStatus3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.labelStatus4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.labelStatus5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.labelStatus6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.txtDemo = new System.Windows.Forms.ToolStripStatusLabel();
            this.ClockTimer = new System.Windows.Forms.Timer(this.components);
            this.StatusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // StatusStrip
            // 
            this.StatusStrip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatusStrip.ImageScalingSize = new System.Drawing.Size(28, 28);
            this.StatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.txtClock,
            this.labelStatus1,
            this.labelStatus2,
            this.labelStatus3,
            this.labelStatus4,
            this.labelStatus5,
            this.labelStatus6,
            this.txtDemo});
            this.StatusStrip.Location = new System.Drawing.Point(0, 0);
            this.StatusStrip.Name = "StatusStrip";
            this.StatusStrip.ShowItemToolTips = true;
            this.StatusStrip.Size = new System.Drawing.Size(1229, 51);
            this.StatusStrip.SizingGrip = false;
            this.StatusStrip.TabIndex = 0;
            this.StatusStrip.Text = "StatusStrip";
            // 
            // txtClock
            // 
            this.txtClock.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.txtClock.Margin = new System.Windows.Forms.Padding(0, 3, 10, 2);
            this.txtClock.Name = "txtClock";
            this.txtClock.Size = new System.Drawing.Size(116, 46);
            this.txtClock.Text = "00:00 (UTC)";
            // 
            // labelStatus1
            // 
            this.labelStatus1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.labelStatus1.Margin = new System.Windows.Forms.Padding(0, 3, 10, 2);
            this.labelStatus1.Name = "labelStatus1";
            this.labelStatus1.Size = new System.Drawing.Size(86, 46);
            this.labelStatus1.Text = "Status1";
            // 
            // labelStatus2
            // 
            this.labelStatus2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.labelStatus2.Margin = new System.Windows.Forms.Padding(0, 3, 10, 2);
            this.labelStatus2.Name = "labelStatus2";
            this.labelStatus2.Size = new System.Drawing.Size(86, 46);
            this.labelStatus2.Text = "Status2";
            // 
            // labelStatus3
            // 
            this.labelStatus3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.labelStatus3.Margin = new System.Windows.Forms.Padding(0, 3, 10, 2);
            this.labelStatus3.Name = "labelStatus3";
            this.labelStatus3.Size = new System.Drawing.Size(86, 46);
            this.labelStatus3.Text = "Status3";
            // 
            // labelStatus4
            // 
            this.labelStatus4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.labelStatus4.Margin = new System.Windows.Forms.Padding(0, 3, 10, 2);
            this.labelStatus4.Name = "labelStatus4";
            this.labelStatus4.Size = new System.Drawing.Size(86, 46);
            this.labelStatus4.Text = "Status4";
            // 
            // labelStatus5
            // 
            this.labelStatus5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.labelStatus5.Margin = new System.Windows.Forms.Padding(0, 3, 10, 2);
            this.labelStatus5.Name = "labelStatus5";
            this.labelStatus5.Size = new System.Drawing.Size(86, 46);
            this.labelStatus5.Text = "Status5";
            // 
            // labelStatus6
            // 
            this.labelStatus6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.labelStatus6.Margin = new System.Windows.Forms.Padding(0, 3, 10, 2);
            this.labelStatus6.Name = "labelStatus6";
            this.labelStatus6.Size = new System.Drawing.Size(86, 46);
            this.labelStatus6.Text = "Status6";
            // 
            // txtDemo
            // 
            this.txtDemo.ForeColor = System.Drawing.Color.Red;
            this.txtDemo.Margin = new System.Windows.Forms.Padding(0, 3, 10, 2);
            this.txtDemo.Name = "txtDemo";
            this.txtDemo.Size = new System.Drawing.Size(448, 46);
            this.txtDemo.Spring = true;
            this.txtDemo.Text = "DEMO";
            this.txtDemo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ClockTimer
            // 
            this.ClockTimer.Tick += new System.EventHandler(this.ClockTimer_Tick);
            // 
            // DemoStatusBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.StatusStrip);
            this.DoubleBuffered = true;
            this.Name = "DemoStatusBar";
            this.Size = new System.Drawing.Size(1229, 51);
            this.StatusStrip.ResumeLayout(false);
            this.StatusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The StatusStrip hosts every pane, in the order the designer adds them: clock, Status1 to
        /// Status6, then DEMO.
        /// </summary>
        private System.Windows.Forms.StatusStrip StatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel txtClock;
        private System.Windows.Forms.ToolStripStatusLabel labelStatus1;
        /// <summary>
        /// The Spring setting lets this pane take up the strip's spare width, with its text aligned
        /// to the right.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel txtDemo;
        /// <summary>
        /// Owned by components, not by the form, so it lives and is disposed with this control.
        /// </summary>
        private System.Windows.Forms.Timer ClockTimer;
        private System.Windows.Forms.ToolStripStatusLabel labelStatus2;
        private System.Windows.Forms.ToolStripStatusLabel labelStatus3;
        private System.Windows.Forms.ToolStripStatusLabel labelStatus4;
        private System.Windows.Forms.ToolStripStatusLabel labelStatus5;
        private System.Windows.Forms.ToolStripStatusLabel labelStatus6;

        #endregion Designer

        #region Properties

        /// <summary>
        /// Gets/Sets status pane-1 back-colour
        /// </summary>
        [Category("_Properties")]
        public Color StatusBackColor1
        {
            get
            {
                // No backing field: the colour is read from the label each time, so a change made
                // directly on labelStatus1 is seen here too.
                return labelStatus1.BackColor;
            }

            set
            {
                // Applies at once to the pane, and the designer can persist it because the
                // property is public with a getter and setter.
                labelStatus1.BackColor = value;
            }
        }

        /// <summary>
        /// Gets/Sets status pane-2 back-colour
        /// </summary>
        [Category("_Properties")]
        public Color StatusBackColor2
        {
            get
            {
                return labelStatus2.BackColor;
            }

            set
            {
                labelStatus2.BackColor = value;
            }
        }

        /// <summary>
        /// Gets/Sets status pane-3 back-colour
        /// </summary>
        [Category("_Properties")]
        public Color StatusBackColor3
        {
            get
            {
                return labelStatus3.BackColor;
            }

            set
            {
                labelStatus3.BackColor = value;
            }
        }

        /// <summary>
        /// Gets/Sets status pane-4 back-colour
        /// </summary>
        [Category("_Properties")]
        public Color StatusBackColor4
        {
            get
            {
                return labelStatus4.BackColor;
            }

            set
            {
                labelStatus4.BackColor = value;
            }
        }

        /// <summary>
        /// Gets/Sets status pane-5 back-colour
        /// </summary>
        [Category("_Properties")]
        public Color StatusBackColor5
        {
            get
            {
                return labelStatus5.BackColor;
            }

            set
            {
                labelStatus5.BackColor = value;
            }
        }

        /// <summary>
        /// Gets/Sets status pane-6 back-colour
        /// </summary>
        [Category("_Properties")]
        public Color StatusBackColor6
        {
            get
            {
                return labelStatus6.BackColor;
            }

            set
            {
                labelStatus6.BackColor = value;
            }
        }

        /// <summary>
        /// Gets/Sets status pane-1 fore-colour
        /// </summary>
        [Category("_Properties")]
        public Color StatusForeColor1
        {
            get
            {
                // Reads the label's current fore colour; the DEMO pane's red colour is separate
                // and is not affected by these properties.
                return labelStatus1.ForeColor;
            }

            set
            {
                labelStatus1.ForeColor = value;
            }
        }

        /// <summary>
        /// Gets/Sets status pane-2 fore-colour
        /// </summary>
        [Category("_Properties")]
        public Color StatusForeColor2
        {
            get
            {
                return labelStatus2.ForeColor;
            }

            set
            {
                labelStatus2.ForeColor = value;
            }
        }

        /// <summary>
        /// Gets/Sets status pane-3 fore-colour
        /// </summary>
        [Category("_Properties")]
        public Color StatusForeColor3
        {
            get
            {
                return labelStatus3.ForeColor;
            }

            set
            {
                labelStatus3.ForeColor = value;
            }
        }

        /// <summary>
        /// Gets/Sets status pane-4 fore-colour
        /// </summary>
        [Category("_Properties")]
        public Color StatusForeColor4
        {
            get
            {
                return labelStatus4.ForeColor;
            }

            set
            {
                labelStatus4.ForeColor = value;
            }
        }

        /// <summary>
        /// Gets/Sets status pane-5 fore-colour
        /// </summary>
        [Category("_Properties")]
        public Color StatusForeColor5
        {
            get
            {
                return labelStatus5.ForeColor;
            }

            set
            {
                labelStatus5.ForeColor = value;
            }
        }

        /// <summary>
        /// Gets/Sets status pane-6 fore-colour
        /// </summary>
        [Category("_Properties")]
        public Color StatusForeColor6
        {
            get
            {
                return labelStatus6.ForeColor;
            }

            set
            {
                labelStatus6.ForeColor = value;
            }
        }

        /// <summary>
        /// Gets/Sets status bar pane-1 ToolTip-Text
        /// </summary>
        [Category("_Properties")]
        public string StatusToolTipText1
        {
            get
            {
                // Tooltips appear only because the designer sets ShowItemToolTips to true on the
                // StatusStrip.
                return labelStatus1.ToolTipText;
            }

            set
            {
                // Stored on the label; an empty or null value leaves the pane with no tooltip
                // text.
                labelStatus1.ToolTipText = value;
            }
        }

        /// <summary>
        /// Gets/Sets status bar pane-2 ToolTip-Text
        /// </summary>
        [Category("_Properties")]
        public string StatusToolTipText2
        {
            get
            {
                return labelStatus2.ToolTipText;
            }

            set
            {
                labelStatus2.ToolTipText = value;
            }
        }

        /// <summary>
        /// Gets/Sets status bar pane-3 ToolTip-Text
        /// </summary>
        [Category("_Properties")]
        public string StatusToolTipText3
        {
            get
            {
                return labelStatus3.ToolTipText;
            }

            set
            {
                labelStatus3.ToolTipText = value;
            }
        }

        /// <summary>
        /// Gets/Sets status bar pane-4 ToolTip-Text
        /// </summary>
        [Category("_Properties")]
        public string StatusToolTipText4
        {
            get
            {
                return labelStatus4.ToolTipText;
            }

            set
            {
                labelStatus4.ToolTipText = value;
            }
        }

        /// <summary>
        /// Gets/Sets status bar pane-5 ToolTip-Text
        /// </summary>
        [Category("_Properties")]
        public string StatusToolTipText5
        {
            get
            {
                return labelStatus5.ToolTipText;
            }

            set
            {
                labelStatus5.ToolTipText = value;
            }
        }

        /// <summary>
        /// Gets/Sets status bar pane-6 ToolTip-Text
        /// </summary>
        [Category("_Properties")]
        public string StatusToolTipText6
        {
            get
            {
                return labelStatus6.ToolTipText;
            }

            set
            {
                labelStatus6.ToolTipText = value;
            }
        }

        /// <summary>
        /// Gets/Sets status pane-1 display-text
        /// </summary>
        [Category("_Properties")]
        public string Status1
        {
            get
            {
                // Returns whatever the label shows; it is the empty string set in the constructor
                // until a host assigns text.
                return labelStatus1.Text;
            }

            set
            {
                // The pane size is set by the designer with no AutoSize override, so long text may
                // be cut off or resize the pane depending on the label's own layout.
                labelStatus1.Text = value;
            }
        }

        /// <summary>
        /// Gets/Sets status pane-2 display-text
        /// </summary>
        [Category("_Properties")]
        public string Status2
        {
            get
            {
                return labelStatus2.Text;
            }

            set
            {
                labelStatus2.Text = value;
            }
        }

        /// <summary>
        /// Gets/Sets status pane-3 display-text
        /// </summary>
        [Category("_Properties")]
        public string Status3
        {
            get
            {
                return labelStatus3.Text;
            }

            set
            {
                labelStatus3.Text = value;
            }
        }

        /// <summary>
        /// Gets/Sets status pane-4 display-text
        /// </summary>
        [Category("_Properties")]
        public string Status4
        {
            get
            {
                return labelStatus4.Text;
            }

            set
            {
                labelStatus4.Text = value;
            }
        }

        /// <summary>
        /// Gets/Sets status pane-5 display-text
        /// </summary>
        [Category("_Properties")]
        public string Status5
        {
            get
            {
                return labelStatus5.Text;
            }

            set
            {
                labelStatus5.Text = value;
            }
        }

        /// <summary>
        /// Gets/Sets status pane-6 display-text
        /// </summary>
        [Category("_Properties")]
        public string Status6
        {
            get
            {
                return labelStatus6.Text;
            }

            set
            {
                labelStatus6.Text = value;
            }
        }

        /// <summary>
        /// Gets/Sets whether clock-display is enabled
        /// </summary>
        [Category("_Properties")]
        public bool ClockEnabled
        {
            get
            {
                // Mirrors ClockTimer.Enabled only through this setter; starting or stopping the
                // timer elsewhere would leave this flag out of date.
                return mvClockEnabled;
            }

            set
            {
                // The flag is stored before the timer changes, so a Tick running straight after
                // can already see the new state.
                mvClockEnabled = value;
                // Enabling does not update the text at once: it stays "00:00 (UTC)" or the last
                // shown time until the first Tick, and disabling freezes the last time shown.
                ClockTimer.Enabled = value;
            }
        }

        /// <summary>
        /// Gets/Sets whether clock-display is visible
        /// </summary>
        [Category("_Properties")]
        public bool ClockVisible
        {
            get
            {
                return mvClockVisible;
            }

            set
            {
                // The backing field starts true, as the pane is visible by default.
                mvClockVisible = value;
                // Hiding the pane does not stop ClockTimer, so ticks keep updating txtClock.Text
                // while it is hidden.
                txtClock.Visible = value;
            }
        }

        /// <summary>
        /// Gets/Sets whether clock-display shows milliseconds
        /// </summary>
        [Category("_Properties")]
        public bool ClockShowMillisecs
        {
            get
            {
                // Read by ClockTimer_Tick on every tick to choose the time format.
                return mvClockShowMillisecs;
            }

            set
            {
                // Only stores the flag; the pane keeps its current text until the next tick picks
                // the new format.
                mvClockShowMillisecs = value;
            }
        }

        /// <summary>
        /// Gets/Sets whether the sizing-grip is shown
        /// </summary>
        [Category("_Properties")]
        public bool SizingGrip
        {
            get
            {
                // Reads the live StatusStrip setting, which the designer starts at false.
                return StatusStrip.SizingGrip;
            }

            set
            {
                // Pass-through to the StatusStrip, with no field and no extra layout work in this
                // control.
                StatusStrip.SizingGrip = value;
            }
        }
        #endregion Properties

        #region Private

        /// <summary>
        /// Starts false, matching ClockTimer, which is not enabled in InitializeComponent.
        /// </summary>
        private bool mvClockEnabled;
        /// <summary>
        /// Starts true to match txtClock, which is visible after InitializeComponent.
        /// </summary>
        private bool mvClockVisible = true;
        /// <summary>
        /// Starts false, so ticks use the "HH:mm (UTC)" pattern until the host sets
        /// ClockShowMillisecs.
        /// </summary>
        private bool mvClockShowMillisecs;

        #endregion Private
    }
}
