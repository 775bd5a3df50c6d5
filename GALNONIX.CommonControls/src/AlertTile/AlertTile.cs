/*
 * Draws a WinForms alert tile made of a background, several text fields, a segmented level bar, a
 * border and shaped flags, each configured by its own props object. Each props object raises a
 * change event to a matching _Event handler. Colour and visibility changes only invalidate the
 * stored area. Other changes call the _Update method, which measures the element and stores its
 * rectangles or path back on the props object. Paint reads only those stored rectangles and paths,
 * so an element shows in its new place only after its _Update has run. Data changes go through
 * Data_Changed into the Refresh methods, and a timer swaps colours for flashing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;
using GALNONIX.Common;


namespace GALNONIX.CommonControls.AlertTile
{
	/// <summary>
	/// Owns every props object and the layout and paint code for all of them. Element positions
	/// live on the props objects, not in this class, and are rebuilt only by the _Update methods.
	/// </summary>
	public class AlertTile : UserControl
	{
		/// <summary>
		/// The tile events pass only the tile itself as sender, with no event args, so handlers
		/// must identify the tile through members such as Index or Data.
		/// </summary>
		public delegate void TileClick(object sender);

		public delegate void TileDoubleClick(object sender);

		public delegate void TileEnter(object sender);

		public delegate void TileLeave(object sender);

		/// <summary>
		/// Colours of every element, captured by Flash_Change when flashing starts. Flash_Tick
		/// alternates between the captured callsign fore and back colours, and Flash_Change writes
		/// the whole set back when flashing stops.
		/// </summary>
		private readonly ColorState _mCallsignStates = new ColorState();

		/// <summary>
		/// Records the last width and height passed through UpdateControl.
		/// </summary>
		private Size _mControlSize = new Size(0, 0);

		/// <summary>
		/// Backing value for the AutoSize override; it is kept here rather than on the base
		/// control.
		/// </summary>
		private bool _mAutoSize;

		/// <summary>
		/// Flash phase. While false, the next Flash_Tick paints everything with the callsign fore
		/// and back colours swapped; each tick toggles it.
		/// </summary>
		private bool _mInvert;

		/// <summary>
		/// Defaults to true, so out of the box most elements borrow the callsign text colours when
		/// painted.
		/// </summary>
		private bool _mMatchColors = true;

		private BorderProps _mProperBorder = new BorderProps();

		private DataProps _mProperData = new DataProps();

		private FlagProps _mProperFlagB4 = new FlagProps();

		private FlagProps _mProperFlagCq = new FlagProps();

		private FlagProps _mProperFlagEqsl = new FlagProps();

		private FlagProps _mProperFlagLotw = new FlagProps();

		private FlagProps _mProperFlagMsgTxt = new FlagProps();

		private FlashProps _mProperFlash = new FlashProps();

		/// <summary>
		/// Stays -1 until an owner assigns a position; ToString shows Index + 1, so an unplaced
		/// tile prints as 0.
		/// </summary>
		private int _mProperIndex = -1;

		private LevelProps _mProperLevel = new LevelProps();

		/// <summary>
		/// Stored locally; no layout or paint code in this class reads this value, because element
		/// spacing comes from the border and the props paddings.
		/// </summary>
		private Padding _mProperMargin;

		/// <summary>
		/// Stored locally like the margin; text layout uses the Padding of each TextProps, not this
		/// value.
		/// </summary>
		private Padding _mProperPadding;

		/// <summary>
		/// Backing store for the Tag property declared below; Clear resets it to an empty string
		/// rather than null.
		/// </summary>
		private object _mProperTag;

		private TextProps _mProperTextB4 = new TextProps();

		private TextProps _mProperTextCallsign = new TextProps();

		private TextProps _mProperTextCountry = new TextProps();

		private TextProps _mProperTextMode = new TextProps();

		private TextProps _mProperTextSignal = new TextProps();

		private TextProps _mProperTextState = new TextProps();

		private StatusProps _mProperTextStatus = new StatusProps();

		private TileProps _mProperTile = new TileProps();

		private ToolTipProps _mProperToolTip = new ToolTipProps();

		/// <summary>
		/// Set by BeginUpdate and cleared by EndUpdate. While it is true, AlertTile_Paint returns
		/// before drawing anything, so a batch of property changes does not repaint piece by piece.
		/// </summary>
		private bool _mShowBorder;

		/// <summary>
		/// Container that owns the tooltip, the flash timer and the context menu; Dispose releases
		/// it.
		/// </summary>
		private IContainer components;

		private ToolTip toolTip;

		/// <summary>
		/// Its Tick drives Flash_Tick. It is started or stopped only by Flash_Change and Clear.
		/// </summary>
		private Timer tmrTileFlash;

		private ContextMenuStrip ctxAlertTile;

		public AlertTile()
		{
			// Must run before the subscriptions and styles below, because it creates toolTip and
			// tmrTileFlash, which the handlers wired next rely on.
			InitializeComponent();

			// The props raise change events instead of the control polling them. Replacing a props
			// object through its setter moves its handler to the new instance.
			Tile.TilePropChanged += Tile_Change;
			TextCallsign.TextPropChanged += TextCallsign_Event;
			TextCountry.TextPropChanged += TextCountry_Event;
			TextState.TextPropChanged += TextState_Event;
			TextSignal.TextPropChanged += TextSignal_Event;
			TextMode.TextPropChanged += TextMode_Event;
			TextB4.TextPropChanged += TextB4_Event;
			TextStatus.StatusPropChanged += TextStatus_Event;
			Level.LevelPropChanged += Level_Event;
			Data.DataPropChanged += Data_Changed;
			ToolTip.ToolTipPropChanged += ToolTip_Update;
			Border.BorderPropsChanged += Border_Change;
			FlagLotw.FlagPropsChanged += FlagLotw_Event;
			FlagEqsl.FlagPropsChanged += FlagEqsl_Event;
			FlagCq.FlagPropsChanged += FlagCq_Event;
			FlagB4.FlagPropsChanged += FlagB4_Event;
			FlagTxtMsg.FlagPropsChanged += FlagTxtMsg_Event;
			Flash.FlashPropsChanged += Flash_Change;

			// With UserPaint, AllPaintingInWmPaint and DoubleBuffer set, every pixel comes from
			// AlertTile_Paint into an off-screen buffer, so the fill-then-draw order is never seen
			// half done. ResizeRedraw makes any size change invalidate the whole tile.
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			SetStyle(ControlStyles.ResizeRedraw, true);
			SetStyle(ControlStyles.UserPaint, true);
			SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			SetStyle(ControlStyles.DoubleBuffer, true);
		}

		/// <summary>
		/// Raised from the MouseClick handler, for any mouse button, with the tile as sender.
		/// </summary>
		[Category("_Properties")]
		public event TileClick OnTileClick;

		/// <summary>
		/// Raised from the DoubleClick handler with the tile as sender.
		/// </summary>
		[Category("_Properties")]
		public event TileDoubleClick OnTileDoubleClick;

		/// <summary>
		/// Raised when the pointer enters the tile.
		/// </summary>
		[Category("_Properties")]
		public event TileEnter OnTileEnter;

		/// <summary>
		/// Raised when the pointer leaves the tile.
		/// </summary>
		[Category("_Properties")]
		public event TileLeave OnTileLeave;

		/// <summary>
		/// Overrides the base AutoSize with a local field.
		/// </summary>
		[Category("_Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override bool AutoSize
		{
			get { return _mAutoSize; }
			set
			{
				// Assigning the same value is ignored, so no relayout happens.
				if (_mAutoSize == value) return;
				_mAutoSize = value;
				// Only the status text is re-measured. The argument is passed through, but no
				// _Update method reads its propName.
				TextStatus_Update(string.Empty);
			}
		}

		/// <summary>
		/// Gets and sets the border properties
		/// </summary>
		[Category("_Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public BorderProps Border
		{
			// Returns the live instance, so callers that change its members trigger Border_Change
			// directly.
			get { return _mProperBorder; }
			set
			{
				// The handler is detached from the old instance first, so it can no longer repaint
				// or relayout this tile. The new value must not be null, because subscribing
				// dereferences it. The same pattern is repeated in every props setter below.
				_mProperBorder.BorderPropsChanged -= Border_Change;
				_mProperBorder = value;
				_mProperBorder.BorderPropsChanged += Border_Change;
			}
		}

		/// <summary>
		/// Space left for content inside the border. For example, a 100x40 client area with an
		/// enabled border of margin 1, width 2 and padding 1 on each side loses 4 pixels per side,
		/// giving 92x32.
		/// </summary>
		public Size ContentMaxSize
		{
			get
			{
				// Includes the border padding; the variant without padding is
				// OffsetFromBorderLessPadding.
				var myOffset = OffsetFromBorder();
				return new Size(ClientRectangle.Width - myOffset.Left - myOffset.Right,
					ClientRectangle.Height - myOffset.Top - myOffset.Bottom);
			}
		}

		/// <summary>
		/// Gets and sets the data properties of the control
		/// </summary>
		[Category("_Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public DataProps Data
		{
			// Every data field change reaches Data_Changed through the subscription held by this
			// setter.
			get { return _mProperData; }
			set
			{
				_mProperData.DataPropChanged -= Data_Changed;
				_mProperData = value;
				_mProperData.DataPropChanged += Data_Changed;
			}
		}

		/// <summary>
		/// Gets and sets the properties of the B4 flag
		/// </summary>
		[Category("_Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public FlagProps FlagB4
		{
			// A flag's drawn shape is the GPath cached on this object; it changes only when
			// FlagB4_Update runs.
			get { return _mProperFlagB4; }
			set
			{
				_mProperFlagB4.FlagPropsChanged -= FlagB4_Event;
				_mProperFlagB4 = value;
				_mProperFlagB4.FlagPropsChanged += FlagB4_Event;
			}
		}

		/// <summary>
		/// Gets and sets the CQ flag
		/// </summary>
		[Category("_Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public FlagProps FlagCq
		{
			get { return _mProperFlagCq; }
			set
			{
				_mProperFlagCq.FlagPropsChanged -= FlagCq_Event;
				_mProperFlagCq = value;
				_mProperFlagCq.FlagPropsChanged += FlagCq_Event;
			}
		}

		/// <summary>
		/// Gets and sets the properties of the EQSL flag
		/// </summary>
		[Category("_Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public FlagProps FlagEqsl
		{
			get { return _mProperFlagEqsl; }
			set
			{
				_mProperFlagEqsl.FlagPropsChanged -= FlagEqsl_Event;
				_mProperFlagEqsl = value;
				_mProperFlagEqsl.FlagPropsChanged += FlagEqsl_Event;
			}
		}

		/// <summary>
		/// Gets and sets the properties of the LOTW flag
		/// </summary>
		[Category("_Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public FlagProps FlagLotw
		{
			get { return _mProperFlagLotw; }
			set
			{
				_mProperFlagLotw.FlagPropsChanged -= FlagLotw_Event;
				_mProperFlagLotw = value;
				_mProperFlagLotw.FlagPropsChanged += FlagLotw_Event;
			}
		}

		/// <summary>
		/// Gets and sets the properties of the text message flag
		/// </summary>
		[Category("_Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public FlagProps FlagTxtMsg
		{
			get { return _mProperFlagMsgTxt; }
			set
			{
				_mProperFlagMsgTxt.FlagPropsChanged -= FlagTxtMsg_Event;
				_mProperFlagMsgTxt = value;
				_mProperFlagMsgTxt.FlagPropsChanged += FlagTxtMsg_Event;
			}
		}

		/// <summary>
		/// Gets and sets the properties of flash effect on the control
		/// </summary>
		[Category("_Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public FlashProps Flash
		{
			// Flash.Enabled is what starts and stops the timer; see Flash_Change.
			get { return _mProperFlash; }
			set
			{
				_mProperFlash.FlashPropsChanged -= Flash_Change;
				_mProperFlash = value;
				_mProperFlash.FlashPropsChanged += Flash_Change;
			}
		}

		/// <summary>
		/// Gets or sets the zero based Index of the tile in it owner collection
		/// </summary>
		/// <remarks>Browsable: Only visible at runtime </remarks>
		[Category("_Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public int Index
		{
			// Used here only by ToString; the owning collection is responsible for keeping it
			// current.
			get { return _mProperIndex; }
			set { _mProperIndex = value; }
		}

		/// <summary>
		/// Gets and sets the properties of the level indicator (Signal VS Noise level)
		/// </summary>
		[Category("_Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public LevelProps Level
		{
			// The bar length comes from Data.Level, not from this object; this object sets segment
			// sizes, style, orientation and position.
			get { return _mProperLevel; }
			set
			{
				_mProperLevel.LevelPropChanged -= Level_Event;
				_mProperLevel = value;
				_mProperLevel.LevelPropChanged += Level_Event;
			}
		}

		/// <summary>
		/// Gets and sets the marging of the control that will be offset from it's parent 
		/// </summary>
		[Category("_Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Padding Margin
		{
			// Hides the base Margin and only stores the value.
			get { return _mProperMargin; }
			set { _mProperMargin = value; }
		}

		/// <summary>
		/// Gets and sets the option to match colors with the foreground text color for the border, flags etc...
		/// </summary>
		[Category("_Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public bool MatchColors
		{
			// When true, the border, flags, level bar and all texts except the callsign take the
			// callsign colours, and a solid tile fill takes the callsign back colour.
			get { return _mMatchColors; }
			set
			{
				if (_mMatchColors == value)
					return;
				_mMatchColors = value;
				// Colours do not change any size, so a repaint is enough and no _Update is run.
				Invalidate();
			}
		}

		/// <summary>
		/// Gets and sets the padding of the control content
		/// </summary>
		[Category("_Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Padding Padding
		{
			// Hides the base Padding and only stores the value.
			get { return _mProperPadding; }
			set { _mProperPadding = value; }
		}

		/// <summary>
		/// Gets and sets the Tag object associated to the object
		/// </summary>
		[Category("_Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public object Tag
		{
			// Hides the base Tag; whatever the owner stores travels with the tile unchanged.
			get { return _mProperTag; }
			set { _mProperTag = value; }
		}

		/// <summary>
		/// Gets and sets the properties of the b4 text on the control
		/// </summary>
		[Category("_Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TextProps TextB4
		{
			// The B4 text is a fixed string from Strings, not a Data field; this object only
			// places and styles it.
			get { return _mProperTextB4; }
			set
			{
				_mProperTextB4.TextPropChanged -= TextB4_Event;
				_mProperTextB4 = value;
				_mProperTextB4.TextPropChanged += TextB4_Event;
			}
		}

		/// <summary>
		/// Gets and sets the properties of the callsign text on the control
		/// </summary>
		[Category("_Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TextProps TextCallsign
		{
			// The callsign colours on this object act as the source colours whenever MatchColors
			// is true.
			get { return _mProperTextCallsign; }
			set
			{
				_mProperTextCallsign.TextPropChanged -= TextCallsign_Event;
				_mProperTextCallsign = value;
				_mProperTextCallsign.TextPropChanged += TextCallsign_Event;
			}
		}

		/// <summary>
		/// Gets and sets the properties of the country name text on the control
		/// </summary>
		[Category("_Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TextProps TextCountry
		{
			get { return _mProperTextCountry; }
			set
			{
				_mProperTextCountry.TextPropChanged -= TextCountry_Event;
				_mProperTextCountry = value;
				_mProperTextCountry.TextPropChanged += TextCountry_Event;
			}
		}

		/// <summary>
		/// Gets and sets the properties of the mode text on the control
		/// </summary>
		[Category("_Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TextProps TextMode
		{
			get { return _mProperTextMode; }
			set
			{
				_mProperTextMode.TextPropChanged -= TextMode_Event;
				_mProperTextMode = value;
				_mProperTextMode.TextPropChanged += TextMode_Event;
			}
		}

		/// <summary>
		/// Gets and sets the properties of the signal text on the control
		/// </summary>
		[Category("_Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TextProps TextSignal
		{
			get { return _mProperTextSignal; }
			set
			{
				_mProperTextSignal.TextPropChanged -= TextSignal_Event;
				_mProperTextSignal = value;
				_mProperTextSignal.TextPropChanged += TextSignal_Event;
			}
		}

		/// <summary>
		/// Gets and sets the properties of the state text on the control
		/// </summary>
		[Category("_Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TextProps TextState
		{
			get { return _mProperTextState; }
			set
			{
				_mProperTextState.TextPropChanged -= TextState_Event;
				_mProperTextState = value;
				_mProperTextState.TextPropChanged += TextState_Event;
			}
		}

		/// <summary>
		/// Gets and sets the properties of the status text on the control
		/// </summary>
		[Category("_Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public StatusProps TextStatus
		{
			// StatusProps also carries the Show flags that decide which parts UpdateText puts into
			// the status line.
			get { return _mProperTextStatus; }
			set
			{
				_mProperTextStatus.StatusPropChanged -= TextStatus_Event;
				_mProperTextStatus = value;
				_mProperTextStatus.StatusPropChanged += TextStatus_Event;
			}
		}

		/// <summary>
		/// Gets and sets the properties of the white shaped object that represent the rectangle area of the control 
		/// </summary>
		[Category("_Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public TileProps Tile
		{
			// Tile.Size is the only route that resizes the control outside design mode; see
			// SetBoundsCore and Tile_Change.
			get { return _mProperTile; }
			set
			{
				_mProperTile.TilePropChanged -= Tile_Change;
				_mProperTile = value;
				_mProperTile.TilePropChanged += Tile_Change;
			}
		}

		/// <summary>
		/// Gets and sets the tool tip properties of the control
		/// </summary>
		[Category("_Properties")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public ToolTipProps ToolTip
		{
			// The settings are copied to the real toolTip component only in ToolTip_Update.
			get { return _mProperToolTip; }
			set
			{
				_mProperToolTip.ToolTipPropChanged -= ToolTip_Update;
				_mProperToolTip = value;
				_mProperToolTip.ToolTipPropChanged += ToolTip_Update;
			}
		}

		/// <summary>
		/// Suspends the layout logic for the control
		/// </summary>
		public void BeginUpdate()
		{
			// Layout is suspended and painting is blocked together; every BeginUpdate needs a
			// matching EndUpdate, or the tile stays blank.
			SuspendLayout();
			_mShowBorder = true;
		}

		/// <summary>
		/// Clears all the data of the control for values of "empty string" or 0
		/// </summary>
		public void Clear()
		{
			// Each reset below goes through a props or Data setter, so each one can trigger its
			// own change handler before the final Refresh.
			Data.Callsign = string.Empty;
			TextCallsign.ForeColor = SystemColors.ControlText;
			TextCallsign.BackColor = SystemColors.Control;

			Data.Country = string.Empty;
			TextCountry.ForeColor = SystemColors.ControlText;
			TextCountry.BackColor = SystemColors.Control;

			FlagLotw.Visible = false;
			FlagEqsl.Visible = false;

			FlagLotw.Color = SystemColors.ControlText;
			FlagEqsl.Color = SystemColors.ControlText;

			ToolTip.Text = string.Empty;
			ToolTip.Icon = ToolTipIcon.None;

			Tag = string.Empty;

			// The timer is stopped directly, without going through Flash_Change, so the colour
			// snapshot is not written back here. Only the colours reset above return to system
			// colours, and Flash.Enabled keeps its value.
			tmrTileFlash.Enabled = false;

			// Refresh repaints at once instead of waiting for the next paint message.
			Refresh();
		}

		/// <summary>
		/// Resumes the layout logic for the control
		/// </summary>
		public void EndUpdate()
		{
			// Layout resumes before the paint block is lifted, so the single repaint queued by
			// Invalidate sees final positions.
			ResumeLayout();
			_mShowBorder = false;
			Invalidate();
		}

		/// <summary>
		/// Calculates the cumulative offset of the control content from the border if any
		/// </summary>
		public Padding OffsetFromBorder()
		{
			// A disabled border adds no offset at all, even if it has a margin or width.
			if (!Border.Enabled)
				return new Padding(0);

			// Each side is margin + width + padding. For example, margin 2, width 1 and padding 3
			// give an offset of 6 on that side. Flags and the level bar are placed with this,
			// while the text layouts use Border.Offsets.
			return new Padding(Border.Margin.Left + Border.Width + Border.Padding.Left,
				Border.Margin.Top + Border.Width + Border.Padding.Top,
				Border.Margin.Right + Border.Width + Border.Padding.Right,
				Border.Margin.Bottom + Border.Width + Border.Padding.Bottom);
		}

		/// <summary>
		/// Same sum without the border padding. Margin 2 and width 1 give 3 per side; a disabled
		/// border gives 0.
		/// </summary>
		public Padding OffsetFromBorderLessPadding()
		{
			var myOffset = new Padding(0);
			if (Border.Enabled)
				myOffset = new Padding(Border.Margin.Left + Border.Width, Border.Margin.Top + Border.Width,
					Border.Margin.Right + Border.Width, Border.Margin.Bottom + Border.Width);

			return myOffset;
		}

		/// <summary>
		/// Inocves a repaint for the control entire client rectangle
		/// </summary>
		public void RefreshAll()
		{
			Invalidate();
		}

		/// <summary>
		/// Forces a refresh of the B4 text on the control
		/// </summary>
		public void RefreshB4()
		{
			// TextChange.Text is neither a colour nor a visibility change, so TextB4_Event takes
			// its relayout branch and measures the text again.
			TextB4_Event(TextChange.Text);
		}

		/// <summary>
		/// Forces a repaint of the B4 flag on the control
		/// </summary>
		public void RefreshFlagB4()
		{
			// FlagChange.Visible only invalidates the flag's current rectangle; it does not
			// rebuild the flag's position or path.
			FlagB4_Event(FlagChange.Visible);
		}

		/// <summary>
		/// Forces a repaint of the CQ flag on the control
		/// </summary>
		public void RefreshFlagCQ()
		{
			FlagCq_Event(FlagChange.Visible);
		}

		/// <summary>
		/// Forces a repaint of the EQSL flag on the control
		/// </summary>
		public void RefreshFlagEqsl()
		{
			FlagEqsl_Event(FlagChange.Visible);
		}

		/// <summary>
		/// Forces a repaint of the LOTW flag on the control
		/// </summary>
		public void RefreshFlagLotw()
		{
			FlagLotw_Event(FlagChange.Visible);
		}

		/// <summary>
		/// Forces a repaint of the text message flag on the control
		/// </summary>
		public void RefreshFlagTxtMsg()
		{
			FlagTxtMsg_Event(FlagChange.Visible);
		}

		/// <summary>
		/// Forces a refresh of the level on the control
		/// </summary>
		public void RefreshLevel()
		{
			// LevelChange.Value falls into the relayout branch of Level_Event, which is needed
			// because the bar size depends on Data.Level.
			Level_Event(LevelChange.Value);
		}

		/// <summary>
		/// Forces a refresh of the callsign text on the control
		/// </summary>
		public void RefreshTextCallsign()
		{
			// The callsign is re-measured first, then flags anchored to its head or tail are
			// moved. That order matters, because GetFlagRectangle reads the new
			// TextCallsign.TextRectangle.
			TextCallsign_Event(TextChange.Text);
			TextCallsign_PropertyChanged();
		}

		/// <summary>
		/// Forces a refresh of the country name text on the control
		/// </summary>
		public void RefreshTextCountry()
		{
			// Same two-step order as the callsign: re-measure the country, then move the flags
			// anchored to it.
			TextCountry_Event(TextChange.Text);
			TextCountry_PropertyChanged();
		}

		/// <summary>
		/// Forces a refresh of the mode text on the control
		/// </summary>
		public void RefreshTextMode()
		{
			TextMode_Event(TextChange.Text);
		}

		/// <summary>
		/// Forces a refresh of the signal text on the control
		/// </summary>
		public void RefreshTextSignal()
		{
			TextSignal_Event(TextChange.Text);
		}

		/// <summary>
		/// Forces a refresh of the state text on the control
		/// </summary>
		public void RefreshTextState()
		{
			TextState_Event(TextChange.Text);
		}

		/// <summary>
		/// Forces a refresh of the status text on the control
		/// </summary>
		public void RefreshTextStatus()
		{
			// StatusChange.Text is not ForeColor, BackColor or None, so TextStatus_Event rebuilds
			// the text with UpdateText before measuring it.
			TextStatus_Event(StatusChange.Text);
		}

		/// <summary>
		/// Sets the level of the tile according to it's internal alert configuration
		/// </summary>
		public void SetAlertLevel()
		{
			// Counts the alert kinds that are set, from 0 to 11. For example, Callsign, Dxcc and
			// Grid set gives 3. DrawLevel draws nothing when the count is 0.
			var myLevel = 0;

			if (Data.Alert.Callsign)
				myLevel += 1;
			if (Data.Alert.Continent)
				myLevel += 1;
			if (Data.Alert.CqZone)
				myLevel += 1;
			if (Data.Alert.Dxcc)
				myLevel += 1;
			if (Data.Alert.Grid)
				myLevel += 1;
			if (Data.Alert.Keyword)
				myLevel += 1;
			if (Data.Alert.Marathon)
				myLevel += 1;
			if (Data.Alert.OwnCall)
				myLevel += 1;
			if (Data.Alert.Prefix)
				myLevel += 1;
			if (Data.Alert.State)
				myLevel += 1;
			if (Data.Alert.County)
				myLevel += 1;

			Data.Level = myLevel;
		}

		/// <summary>
		/// Sets the initial values of the tooltip
		/// </summary>
		public void SetTooltipData()
		{
			// The title is built first from callsign, signal and mode; then the body is built and
			// assigned to ToolTip.Text.
			ToolTip_SetText();
			SetTooltipText();
		}

		/// <summary>
		/// Returns a short description of the tile
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Index is zero based, so the first tile prints as "AlertTile 1". The LOTW and EQSL
			// booleans are formatted with the YesNo helper.
			return string.Format("AlertTile {0}:{1}, {2} ({3},{4})", Index + 1, Data.Callsign, Data.Country,
				Data.IsLotw.YesNo(), Data.IsEqsl.YesNo());
		}

		/// <summary>
		/// Paints a rectangle outline on the control
		/// </summary>
		internal static void DrawLine(Color color, int thickness, int left, int top, int right, int bottom, PaintEventArgs e)
		{
			// Inset alignment keeps a thick pen inside the given rectangle rather than centred on
			// its edge. The right and bottom arguments are passed to DrawRectangle as width and
			// height, which is how DrawBorder supplies them.
			var myPen = new Pen(color, thickness)
			{
				Alignment =
					PenAlignment.Inset
			};
			// <-- must have to prevent line vertical overlap
			e.Graphics.DrawRectangle(myPen, left, top, right, bottom);
			// Disposed by hand after drawing, so the pen is not released if DrawRectangle throws.
			myPen.Dispose();
		}

		/// <summary>
		/// Draws Data.Level segments inside ctrlRect, starting at the rectangle corner plus
		/// textPadding. Ramp style changes segment thickness by one pixel per step; the height
		/// argument is used only by Bordered style. Positions other than the four corners draw no
		/// ramp segments, although the background is still filled.
		/// </summary>
		internal static void DrawLevel(int level, Color fg, Color bg, Rectangle ctrlRect, Padding textPadding, ContentPosition levelPosition, LevelOrientation levelOrientation, LevelStyle levelStyle, int width, int height, int gap, bool drawBackground, PaintEventArgs e)
		{
			// Zero or negative levels draw nothing, not even the background.
			if (level <= 0)
				return;

			if (drawBackground)
			{
				var myBackBrush = new SolidBrush(bg);
				try
				{
					e.Graphics.FillRectangle(myBackBrush, ctrlRect);
				}
				finally
				{
					myBackBrush.Dispose();
				}
			}

			// Set on the shared Graphics and not restored, so later drawing in the same paint pass
			// keeps this mode.
			e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

			var myForeBrush = new SolidBrush(fg);
			var x = ctrlRect.Location.X + textPadding.Left;
			var y = ctrlRect.Location.Y + textPadding.Top;

			// Horizontal ramps use width for each segment's width and vary the height. For
			// example, TopLeft at level 3 with width 4 and gap 1 draws heights 5, 4 and 3 at x,
			// x+5 and x+10, with their tops aligned.
			if (levelStyle == LevelStyle.Ramp)
			{
				int myWidth;
				int myHeight;
				if (levelOrientation == LevelOrientation.Horizontal)
				{
					myWidth = width;

					switch (levelPosition)
					{
						case ContentPosition.TopLeft:
						{
							myHeight = 2 + level;

							for (var i = 0; i < level; i++)
							{
								e.Graphics.FillRectangle(myForeBrush, x, y, myWidth, myHeight);
								x += myWidth + gap;
								myHeight -= 1;
							}
						}
							break;

						case ContentPosition.TopRight:
						{
							myHeight = 2;

							for (var i = 0; i < level; i++)
							{
								e.Graphics.FillRectangle(myForeBrush, x, y, myWidth, myHeight);
								x += myWidth + gap;
								myHeight += 1;
							}
						}
							break;

						case ContentPosition.BottomLeft:
						{
							// Starts tall and shrinks, moving y down one pixel each step, so the
							// bottoms stay on one line. Level 3 gives heights 5, 4 and 3, all
							// ending at the same bottom edge.
							myHeight = 2 + level;
							y = ctrlRect.Location.Y + ctrlRect.Size.Height - textPadding.Bottom - myHeight;

							for (var i = 0; i < level; i++)
							{
								e.Graphics.FillRectangle(myForeBrush, x, y, myWidth, myHeight);
								x += myWidth + gap;
								myHeight -= 1;
								y += 1;
							}
						}
							break;

						case ContentPosition.BottomRight:
						{
							// Starts at height 2 and grows, moving y up one pixel each step, so
							// the bottoms stay aligned while the tops rise.
							myHeight = 2;
							y = ctrlRect.Location.Y + ctrlRect.Size.Height - textPadding.Bottom - myHeight;

							for (var i = 0; i < level; i++)
							{
								e.Graphics.FillRectangle(myForeBrush, x, y, myWidth, myHeight);
								x += myWidth + gap;
								myHeight += 1;
								y -= 1;
							}
						}
							break;

						default:
							break;
					}
				}
				else if (levelOrientation == LevelOrientation.Vertical)
				{
					// Vertical ramps stack segments downward, each width pixels tall, and vary the
					// horizontal extent instead. TopLeft starts at 1 + level: level 3 gives 4, 3
					// and 2.
					myHeight = width;

					switch (levelPosition)
					{
						case ContentPosition.TopLeft:
						{
							myWidth = 1 + level;

							for (var i = 0; i < level; i++)
							{
								e.Graphics.FillRectangle(myForeBrush, x, y, myWidth, myHeight);
								y += myHeight + gap;
								myWidth -= 1;
							}
						}
							break;

						case ContentPosition.TopRight:
						{
							myWidth = 1 + level;
							// Right aligned: x is moved right by one as the width shrinks, so
							// every segment keeps the same right edge.
							x = ctrlRect.Location.X + ctrlRect.Size.Width - textPadding.Right - myWidth;

							for (var i = 0; i < level; i++)
							{
								e.Graphics.FillRectangle(myForeBrush, x, y, myWidth, myHeight);
								y += myHeight + gap;
								myWidth -= 1;
								x += 1;
							}
						}
							break;

						case ContentPosition.BottomLeft:
						{
							myWidth = 2;

							for (var i = 0; i < level; i++)
							{
								e.Graphics.FillRectangle(myForeBrush, x, y, myWidth, myHeight);
								y += myHeight + gap;
								myWidth += 1;
							}
						}
							break;

						case ContentPosition.BottomRight:
						{
							myWidth = 2;
							// Right aligned and growing, so x moves left by one for each extra
							// pixel of width.
							x = ctrlRect.Location.X + ctrlRect.Size.Width - textPadding.Right - myWidth;

							for (var i = 0; i < level; i++)
							{
								e.Graphics.FillRectangle(myForeBrush, x, y, myWidth, myHeight);
								y += myHeight + gap;
								myWidth += 1;
								x -= 1;
							}
						}
							break;

						default:
							break;
					}
				}
			}
			else if (levelStyle == LevelStyle.Bordered)
			{
				// Bordered style draws equal segments width by height; the vertical branch swaps
				// the two so the same settings turn the bar on its side.
				if (levelOrientation == LevelOrientation.Horizontal)
				{
					var myWidth = width;
					var myHeight = height;
					for (var i = 0; i < level; i++)
					{
						e.Graphics.FillRectangle(myForeBrush, x, y, myWidth, myHeight);
						x += myWidth + gap;
					}
				}
				else if (levelOrientation == LevelOrientation.Vertical)
				{
					var myWidth = height;
					var myHeight = width;
					for (var i = 0; i < level; i++)
					{
						e.Graphics.FillRectangle(myForeBrush, x, y, myWidth, myHeight);
						y += myHeight + gap;
					}
				}
			}

			myForeBrush.Dispose();
		}


		/// <summary>
		/// GDI+ text drawing. The padded rectangle is textRect shrunk by padding; for example, a
		/// 100x20 rectangle with padding 2 becomes 96x16 at x+2, y+2. Text is ellipsis-trimmed on
		/// one line.
		/// </summary>
		internal static void DrawText(string stext, Font font, Color foreColor, Color backColor, Rectangle textRect,
			Padding padding, PaintEventArgs e)
		{
			var myPaddedRect = new Rectangle(new Point(textRect.Location.X + padding.Left, textRect.Location.Y + padding.Top),
				new Size(textRect.Size.Width - padding.Left - padding.Right, textRect.Height - padding.Top - padding.Bottom));

			var myBrushFore = new SolidBrush(foreColor);
			var myPenFore = new Pen(foreColor);

			e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

			// with GenericTypographic the text don't have any blank width when the first character is like 'I'
			var myStrFormat = new StringFormat(StringFormat.GenericTypographic)
			{
				Trimming = StringTrimming.EllipsisCharacter,
				LineAlignment = StringAlignment.Near,
				Alignment = StringAlignment.Near,
				FormatFlags = StringFormatFlags.FitBlackBox | StringFormatFlags.NoWrap | StringFormatFlags.LineLimit | StringFormatFlags.NoClip,
				HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None
			};

			var myBrushBack = new SolidBrush(backColor);
			// ** first draw the background before the foreground to prevent the gradient backfround painting over the text
			e.Graphics.FillRectangle(myBrushBack, myPaddedRect);
			myBrushBack.Dispose();

			// ** next draw the forground a the end recangle minus the padding on all sides
			e.Graphics.DrawString(stext, font, myBrushFore, myPaddedRect, myStrFormat);

			myStrFormat.Dispose();
			myPenFore.Dispose();
			myBrushFore.Dispose();
		}

		/// <summary>
		/// GDI text drawing used by all the paint methods here. The background fills backRect,
		/// which includes the padding, while the text goes into textRect. When drawBackground is
		/// false, whatever is already painted, such as the gradient, shows through.
		/// </summary>
		internal static void DrawText(Graphics g, string strName, Font font, Color foreColor, Color backColor, Rectangle textRect,
			Rectangle backRect, bool drawBackground, TextFormatFlags flags)
		{
			if (drawBackground)
			{
				var myBackBrush = new SolidBrush(backColor);
				try
				{
					g.FillRectangle(myBackBrush, backRect);
				}
				finally
				{
					myBackBrush.Dispose();
				}
			}
			// TextRenderer uses GDI, so the flags passed by the callers must match the ones used
			// with TextRenderer.MeasureText in the _Update methods, or the text may not fit the
			// measured box.
			TextRenderer.DrawText(g, strName, font, textRect, foreColor, flags);
		}

		/// <summary>
		/// Same steps as the PaintEventArgs DrawText overload: shrink by padding, fill the
		/// background, then draw typographic text with ellipsis trimming.
		/// </summary>
		internal static void DrawTextEx(string stext, Font font, Color foreColor, Color backColor, Rectangle textRect,
			Padding padding, PaintEventArgs e)
		{
			var myPaddedRect = new Rectangle(new Point(textRect.Location.X + padding.Left, textRect.Location.Y + padding.Top),
				new Size(textRect.Size.Width - padding.Left - padding.Right, textRect.Height - padding.Top - padding.Bottom));
			var myBrushFore = new SolidBrush(foreColor);
			var myPenFore = new Pen(foreColor);
			e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

			// with GenericTypographic the text don't have any blank width when the first character is like 'I'
			var myStrFormat = new StringFormat(StringFormat.GenericTypographic)
			{
				Trimming = StringTrimming.EllipsisCharacter,
				LineAlignment = StringAlignment.Near,
				Alignment = StringAlignment.Near,
				FormatFlags = StringFormatFlags.FitBlackBox | StringFormatFlags.NoWrap | StringFormatFlags.LineLimit | StringFormatFlags.NoClip,
				HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.None
			};

			var myBrushBack = new SolidBrush(backColor);
			e.Graphics.FillRectangle(myBrushBack, myPaddedRect);
			myBrushBack.Dispose();

			e.Graphics.DrawString(stext, font, myBrushFore, myPaddedRect, myStrFormat);

			myStrFormat.Dispose();
			myPenFore.Dispose();
			myBrushFore.Dispose();
		}

		// screen origin is top left
		internal static Rectangle GetAlignedRectangle(Size controlSize, Size contentSize, Padding padding, int x, int y, ContentPosition position)
		{
			contentSize.Width += padding.Left + padding.Right;
			contentSize.Height += padding.Top + padding.Bottom;

			var ctrlPoint = new Point(x, y);
			switch (position)
			{
				case ContentPosition.TopLeft:
					ctrlPoint.X = x;
					ctrlPoint.Y = y;
					break;
				case ContentPosition.TopCenter:
					ctrlPoint.X = (controlSize.Width - contentSize.Width) / 2;
					ctrlPoint.Y = y;
					break;
				case ContentPosition.TopRight:
					ctrlPoint.X = controlSize.Width - x - contentSize.Width;
					ctrlPoint.Y = y;
					break;
				case ContentPosition.MiddleLeft:
					ctrlPoint.X = x;
					ctrlPoint.Y = (controlSize.Height - contentSize.Height) / 2;
					break;
				case ContentPosition.MiddleCenter:
					ctrlPoint.X = (controlSize.Width - contentSize.Width) / 2;
					ctrlPoint.Y = (controlSize.Height - contentSize.Height) / 2;
					break;
				case ContentPosition.MiddleRight:
					ctrlPoint.Y = (controlSize.Height - contentSize.Height) / 2;
					ctrlPoint.X = controlSize.Width - x - contentSize.Width;
					break;
				case ContentPosition.BottomLeft:
					ctrlPoint.X = x;
					ctrlPoint.Y = controlSize.Height - y - contentSize.Height;
					break;
				case ContentPosition.BottomCenter:
					ctrlPoint.X = (controlSize.Width - contentSize.Width) / 2;
					ctrlPoint.Y = controlSize.Height - y - contentSize.Height;
					break;
				case ContentPosition.BottomRight:
					ctrlPoint.X = controlSize.Width - x - contentSize.Width;
					ctrlPoint.Y = controlSize.Height - y - contentSize.Height;
					break;
				case ContentPosition.UserDefined:
					break;
			}

			return new Rectangle(ctrlPoint, contentSize);
		}

		/// <summary>
		/// Like the overload above, but each edge distance comes from borderOffset and centring
		/// happens within the area inside the offsets. For example, width 150, offsets left 3 and
		/// right 5, content 44 gives (150 - 3 - 5 - 44) / 2 + 3 = 52.
		/// </summary>
		internal static Rectangle GetAlignedRectangle(Size controlSize, Size contentSize, Padding padding, Padding borderOffset,
			ContentPosition position)
		{
			contentSize.Width += padding.Left + padding.Right;
			contentSize.Height += padding.Top + padding.Bottom;

			var myPoint = borderOffset;
			// For UserDefined the switch changes nothing, so the point keeps this starting value,
			// which uses borderOffset.Left for both coordinates.
			var ctrlPoint = new Point(myPoint.Left, myPoint.Left);
			switch (position)
			{
				case ContentPosition.TopLeft:
					ctrlPoint.X = myPoint.Left;
					ctrlPoint.Y = myPoint.Top;
					break;
				case ContentPosition.TopCenter:
					ctrlPoint.X = ((controlSize.Width - myPoint.Left - myPoint.Right) - contentSize.Width) / 2 + myPoint.Left;
					ctrlPoint.Y = myPoint.Top;
					break;
				case ContentPosition.TopRight:
					ctrlPoint.X = controlSize.Width - myPoint.Right - contentSize.Width;
					ctrlPoint.Y = myPoint.Top;
					break;
				case ContentPosition.MiddleLeft:
					ctrlPoint.X = myPoint.Left;
					ctrlPoint.Y = ((controlSize.Height - myPoint.Top - myPoint.Bottom) - contentSize.Height) / 2 + myPoint.Top;
					break;
				case ContentPosition.MiddleCenter:
					ctrlPoint.X = ((controlSize.Width - myPoint.Left - myPoint.Right) - contentSize.Width) / 2 + myPoint.Left;
					ctrlPoint.Y = ((controlSize.Height - myPoint.Top - myPoint.Bottom) - contentSize.Height) / 2 + myPoint.Top;
					break;
				case ContentPosition.MiddleRight:
					ctrlPoint.X = controlSize.Width - myPoint.Right - contentSize.Width;
					ctrlPoint.Y = ((controlSize.Height - myPoint.Top - myPoint.Bottom) - contentSize.Height) / 2 + myPoint.Top;
					break;
				case ContentPosition.BottomLeft:
					ctrlPoint.X = myPoint.Left;
					ctrlPoint.Y = controlSize.Height - myPoint.Bottom - contentSize.Height;
					break;
				case ContentPosition.BottomCenter:
					ctrlPoint.X = ((controlSize.Width - myPoint.Left - myPoint.Right) - contentSize.Width) / 2 + myPoint.Left;
					ctrlPoint.Y = controlSize.Height - myPoint.Bottom - contentSize.Height;
					break;
				case ContentPosition.BottomRight:
					ctrlPoint.X = controlSize.Width - myPoint.Right - contentSize.Width;
					ctrlPoint.Y = controlSize.Height - myPoint.Bottom - contentSize.Height;
					break;
				case ContentPosition.UserDefined:
					break;
			}

			return new Rectangle(ctrlPoint, contentSize);
		}

		/// <summary>
		/// Computes the same positions as the borderOffset overload of GetAlignedRectangle. The
		/// callsign and country layouts use this one, while the other text fields use the overload.
		/// </summary>
		internal static Rectangle GetAlignedRectangleEx(Size controlSize, Size contentSize, Padding padding, Padding borderOffset,
			ContentPosition position)
		{
			contentSize.Width += padding.Left + padding.Right;
			contentSize.Height += padding.Top + padding.Bottom;

			var ctrlPoint = new Point(borderOffset.Left, borderOffset.Left);
			switch (position)
			{
				case ContentPosition.TopLeft:
					ctrlPoint.X = borderOffset.Left;
					ctrlPoint.Y = borderOffset.Top;
					break;
				case ContentPosition.TopCenter:
					ctrlPoint.X = (controlSize.Width - borderOffset.Left - borderOffset.Right - contentSize.Width) / 2 + borderOffset.Left;
					ctrlPoint.Y = borderOffset.Top;
					break;
				case ContentPosition.TopRight:
					ctrlPoint.X = controlSize.Width - borderOffset.Right - contentSize.Width;
					ctrlPoint.Y = borderOffset.Top;
					break;
				case ContentPosition.MiddleLeft:
					ctrlPoint.X = borderOffset.Left;
					ctrlPoint.Y = (controlSize.Height - borderOffset.Top - borderOffset.Bottom - contentSize.Height) / 2 + borderOffset.Top;
					break;
				case ContentPosition.MiddleCenter:
					ctrlPoint.X = (controlSize.Width - borderOffset.Left - borderOffset.Right - contentSize.Width) / 2 + borderOffset.Left;
					ctrlPoint.Y = (controlSize.Height - borderOffset.Top - borderOffset.Bottom - contentSize.Height) / 2 + borderOffset.Top;
					break;
				case ContentPosition.MiddleRight:
					ctrlPoint.X = controlSize.Width - borderOffset.Right - contentSize.Width;
					ctrlPoint.Y = (controlSize.Height - borderOffset.Top - borderOffset.Bottom - contentSize.Height) / 2 + borderOffset.Top;
					break;
				case ContentPosition.BottomLeft:
					ctrlPoint.X = borderOffset.Left;
					ctrlPoint.Y = controlSize.Height - borderOffset.Bottom - contentSize.Height;
					break;
				case ContentPosition.BottomCenter:
					ctrlPoint.X = (controlSize.Width - borderOffset.Left - borderOffset.Right - contentSize.Width) / 2 + borderOffset.Left;
					ctrlPoint.Y = controlSize.Height - borderOffset.Bottom - contentSize.Height;
					break;
				case ContentPosition.BottomRight:
					ctrlPoint.X = controlSize.Width - borderOffset.Right - contentSize.Width;
					ctrlPoint.Y = controlSize.Height - borderOffset.Bottom - contentSize.Height;
					break;
				case ContentPosition.UserDefined:
					break;
			}

			return new Rectangle(ctrlPoint, contentSize);
		}

		/// <summary>
		/// Outside design mode the requested width and height are ignored, and the control always
		/// takes Tile.Size. Resizing therefore has to go through Tile.Size, which raises
		/// TileChange.Size. In design mode the requested bounds are applied as they are.
		/// </summary>
		protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
		{
			if (!DesignMode)
			{
				base.SetBoundsCore(x, y, Tile.Size.Width, Tile.Size.Height, specified);
			}
			else
				base.SetBoundsCore(x, y, width, height, specified);
		}

		/// <summary>
		/// Forwards the base DoubleClick to OnTileDoubleClick, replacing the sender with the tile
		/// and dropping the event args. The other three handlers below forward in the same way.
		/// </summary>
		private void AlertTile_DoubleClick(object sender, EventArgs e)
		{
			if (OnTileDoubleClick != null)
				OnTileDoubleClick(this);
		}

		private void AlertTile_MouseClick(object sender, MouseEventArgs e)
		{
			if (OnTileClick != null)
				OnTileClick(this);
		}

		private void AlertTile_MouseEnter(object sender, EventArgs e)
		{
			if (OnTileEnter != null)
				OnTileEnter(this);
		}

		private void AlertTile_MouseLeave(object sender, EventArgs e)
		{
			if (OnTileLeave != null)
				OnTileLeave(this);
		}

		/// <summary>
		/// Re-lays out every element after a change that moves all of them, such as a border or
		/// size change. The text fields run before the flags, so flags anchored to callsign or
		/// country text read freshly computed text rectangles.
		/// </summary>
		private void AlertTile_PropChanged(string propName)
		{
			TextCallsign_Update(propName);
			TextCountry_Update(propName);
			TextState_Update(propName);
			TextSignal_Update(propName);
			TextMode_Update(propName);
			TextB4_Update(propName);
			TextStatus_Update(propName);
			Level_Update(propName);
			FlagLotw_Update(propName);
			FlagEqsl_Update(propName);
			FlagCq_Update(propName);
			FlagB4_Update(propName);
			FlagTxtMsg_Update(propName);
		}

		/// <summary>
		/// Only flags whose position depends on the callsign text are re-placed. Passing
		/// FlagChange.Position sends each of them down the relayout branch of its _Event handler.
		/// </summary>
		private void TextCallsign_PropertyChanged()
		{
			if ((FlagCq.Position == FlagPosition.CallsignHead) || (FlagCq.Position == FlagPosition.CallsignTail))
				FlagCq_Event(FlagChange.Position);
			if ((FlagB4.Position == FlagPosition.CallsignHead) || (FlagB4.Position == FlagPosition.CallsignTail))
				FlagB4_Event(FlagChange.Position);
			if ((FlagLotw.Position == FlagPosition.CallsignHead) || (FlagLotw.Position == FlagPosition.CallsignTail))
				FlagLotw_Event(FlagChange.Position);
			if ((FlagEqsl.Position == FlagPosition.CallsignHead) || (FlagEqsl.Position == FlagPosition.CallsignTail))
				FlagEqsl_Event(FlagChange.Position);
			if ((FlagTxtMsg.Position == FlagPosition.CallsignHead) || (FlagTxtMsg.Position == FlagPosition.CallsignTail))
				FlagTxtMsg_Event(FlagChange.Position);
		}

		/// <summary>
		/// Same as the callsign version, for flags anchored to the country text.
		/// </summary>
		private void TextCountry_PropertyChanged()
		{
			if ((FlagCq.Position == FlagPosition.CountryHead) || (FlagCq.Position == FlagPosition.CountryTail))
				FlagCq_Event(FlagChange.Position);
			if ((FlagB4.Position == FlagPosition.CountryHead) || (FlagB4.Position == FlagPosition.CountryTail))
				FlagB4_Event(FlagChange.Position);
			if ((FlagLotw.Position == FlagPosition.CountryHead) || (FlagLotw.Position == FlagPosition.CountryTail))
				FlagLotw_Event(FlagChange.Position);
			if ((FlagEqsl.Position == FlagPosition.CountryHead) || (FlagEqsl.Position == FlagPosition.CountryTail))
				FlagEqsl_Event(FlagChange.Position);
			if ((FlagTxtMsg.Position == FlagPosition.CountryHead) || (FlagTxtMsg.Position == FlagPosition.CountryTail))
				FlagTxtMsg_Event(FlagChange.Position);
		}

		/// <summary>
		/// Paints back to front: the tile fill, then the texts with the callsign last, then the
		/// level bar, the border, and finally the flags on top of everything.
		/// </summary>
		private void AlertTile_Paint(object sender, PaintEventArgs e)
		{
			if (_mShowBorder)
				return;

			Tile_Paint(e);
			TextCountry_Paint(e);
			TextStatus_Paint(e);
			TextState_Paint(e);
			TextSignal_Paint(e);
			TextMode_Paint(e);
			TextB4_Paint(e);
			TextCallsign_Paint(e);

			Level_Paint(e);
			DrawBorder(e);

			FlagCq_Paint(e);
			FlagB4_Paint(e);
			FlagTxtMsg_Paint(e);
			FlagLotw_Paint(e);
			FlagEqsl_Paint(e);
		}

		/// <summary>
		/// Layout after a size change runs from Tile_Change through ControlSize_Changed, not from
		/// this handler.
		/// </summary>
		private void AlertTile_Resize(object sender, EventArgs e)
		{
		}


		/// <summary>
		/// Returns the inner radius, as a fraction of the outer radius, for a star whose points
		/// join every curve-th vertex of a unit polygon. It intersects two chords and measures the
		/// crossing point's distance from the centre. For 5 sides and curve 2 the chords cross at
		/// about 0.382; for 6 sides about 0.577.
		/// </summary>
		private double CalculateInteriorRadiusRatio(int sides, int curve)
		{
			var myRatio = 0.33f;

			// Shapes with fewer than five sides skip the geometry and use the fixed ratio.
			if (sides < 5)
				return myRatio; // do not calculate interior ratio with less than 5 sides shapes

			var myCircle = 2 * Math.PI;
			var myAngle1 = myCircle/sides;
			// internal curve based on 1/2 polygon side shift
			var myOffsetStart = -Math.PI/2;
			// The first chord runs from the top vertex at -90 degrees to the vertex curve steps
			// ahead. The second runs from the next vertex back curve steps, so the two chords
			// cross at the star's first inner corner.
			var myOffsetC1 = myOffsetStart + myAngle1 * curve;
			var myOffsetC2 = myOffsetStart + myAngle1;
			var myOffsetC3 = myOffsetC2 - myAngle1 * curve;

			var myP1 = new PointF((float)Math.Cos(myOffsetStart), (float)Math.Sin(myOffsetStart));
			var myP2 = new PointF((float)Math.Cos(myOffsetC1), (float)Math.Sin(myOffsetC1));
			var myP3 = new PointF((float)Math.Cos(myOffsetC2), (float)Math.Sin(myOffsetC2));
			var myP4 = new PointF((float)Math.Cos(myOffsetC3), (float)Math.Sin(myOffsetC3));

			bool myIsSegmentAB, myIsSegmentCD;
			PointF myPt, myPt1, myPt2;
			// Only the unclamped crossing point is used; the segment flags and clamped points are
			// ignored.
			GetLineIntersection(myP1, myP2, myP3, myP4, out myIsSegmentAB, out myIsSegmentCD, out myPt, out myPt1, out myPt2);

			return Math.Sqrt(myPt.X * myPt.X + myPt.Y * myPt.Y);
		}

		/// <summary>
		/// A disabled tile ignores the change entirely; after re-enabling, layout stays stale until
		/// a Refresh method or another change runs.
		/// </summary>
		private void Border_Change(BorderChange changeWhat)
		{
			if (!Enabled)
				return;

			// Any border change can shift every element, so the whole client area is invalidated
			// and everything is re-laid out.
			Invalidate(ClientRectangle);
			AlertTile_PropChanged(changeWhat.ToString());
		}

		private void FlagB4_Event(FlagChange changeWhat)
		{
			if (!Enabled)
				return;

			// None and Visible change only what is drawn, so the existing rectangle is repainted.
			// Any other change, such as Position, invalidates the old rectangle first and then
			// lets FlagB4_Update compute and invalidate the new one, so both places are repainted.
			// The four flag handlers below follow the same pattern.
			if ((changeWhat == FlagChange.None) || (changeWhat == FlagChange.Visible))
				Invalidate(FlagB4.ClientRectangle);
			else
			{
				Invalidate(FlagB4.ClientRectangle);
				FlagB4_Update(changeWhat.ToString());
			}
		}

		private void FlagCq_Event(FlagChange changeWhat)
		{
			if (!Enabled)
				return;

			if ((changeWhat == FlagChange.None) || (changeWhat == FlagChange.Visible))
				Invalidate(FlagCq.ClientRectangle);
			else
			{
				Invalidate(FlagCq.ClientRectangle);
				FlagCq_Update(changeWhat.ToString());
			}
		}

		private void FlagEqsl_Event(FlagChange changeWhat)
		{
			if (!Enabled)
				return;

			if ((changeWhat == FlagChange.None) || (changeWhat == FlagChange.Visible))
				Invalidate(FlagEqsl.ClientRectangle);
			else
			{
				Invalidate(FlagEqsl.ClientRectangle);
				FlagEqsl_Update(changeWhat.ToString());
			}
		}

		private void FlagLotw_Event(FlagChange changeWhat)
		{
			if (!Enabled)
				return;

			if ((changeWhat == FlagChange.None) || (changeWhat == FlagChange.Visible))
				Invalidate(FlagLotw.ClientRectangle);
			else
			{
				Invalidate(FlagLotw.ClientRectangle);
				FlagLotw_Update(changeWhat.ToString());
			}
		}

		private void FlagTxtMsg_Event(FlagChange changeWhat)
		{
			if (!Enabled)
				return;

			if ((changeWhat == FlagChange.None) || (changeWhat == FlagChange.Visible))
				Invalidate(FlagTxtMsg.ClientRectangle);
			else
			{
				Invalidate(FlagTxtMsg.ClientRectangle);
				FlagTxtMsg_Update(changeWhat.ToString());
			}
		}

		private void Level_Event(LevelChange changeWhat)
		{
			if (!Enabled)
				return;

			// Colour and visibility changes only repaint. Anything else, such as
			// LevelChange.Value, changes the bar size, so the old area is invalidated and
			// Level_Update places the bar again.
			if ((changeWhat == LevelChange.ForeColor) || (changeWhat == LevelChange.BackColor) || (changeWhat == LevelChange.Visible))
				Invalidate(Level.ClientRectangle);
			else
			{
				Invalidate(Level.ClientRectangle);
				Level_Update(changeWhat.ToString());
			}
		}

		private void TextB4_Event(TextChange changeWhat)
		{
			if (!Enabled)
				return;

			// Colours and visibility keep the size, so only the back rectangle is repainted. Other
			// changes, such as font or text, re-measure through the _Update method, invalidating
			// both the old and new back rectangles. The text handlers below repeat this.
			if ((changeWhat == TextChange.ForeColor) || (changeWhat == TextChange.BackColor) || (changeWhat == TextChange.Visible))
				Invalidate(TextB4.BackRectangle);
			else
			{
				Invalidate(TextB4.BackRectangle);
				TextB4_Update(changeWhat.ToString());
			}
		}

		private void TextCallsign_Event(TextChange changeWhat)
		{
			if (!Enabled)
				return;

			if ((changeWhat == TextChange.ForeColor) || (changeWhat == TextChange.BackColor) || (changeWhat == TextChange.Visible))
				Invalidate(TextCallsign.BackRectangle);
			else
			{
				Invalidate(TextCallsign.BackRectangle);
				TextCallsign_Update(changeWhat.ToString());
			}
		}

		private void TextCountry_Event(TextChange changeWhat)
		{
			if (!Enabled)
				return;

			if ((changeWhat == TextChange.ForeColor) || (changeWhat == TextChange.BackColor) || (changeWhat == TextChange.Visible))
				Invalidate(TextCountry.BackRectangle);
			else
			{
				Invalidate(TextCountry.BackRectangle);
				TextCountry_Update(changeWhat.ToString());
			}
		}

		private void TextMode_Event(TextChange changeWhat)
		{
			if (!Enabled)
				return;

			if ((changeWhat == TextChange.ForeColor) || (changeWhat == TextChange.BackColor) || (changeWhat == TextChange.Visible))
				Invalidate(TextMode.BackRectangle);
			else
			{
				Invalidate(TextMode.BackRectangle);
				TextMode_Update(changeWhat.ToString());
			}
		}

		private void TextSignal_Event(TextChange changeWhat)
		{
			if (!Enabled)
				return;

			if ((changeWhat == TextChange.ForeColor) || (changeWhat == TextChange.BackColor) || (changeWhat == TextChange.Visible))
				Invalidate(TextSignal.BackRectangle);
			else
			{
				Invalidate(TextSignal.BackRectangle);
				TextSignal_Update(changeWhat.ToString());
			}
		}

		private void TextState_Event(TextChange changeWhat)
		{
			if (!Enabled)
				return;

			if ((changeWhat == TextChange.ForeColor) || (changeWhat == TextChange.BackColor) || (changeWhat == TextChange.Visible))
				Invalidate(TextState.BackRectangle);
			else
			{
				Invalidate(TextState.BackRectangle);
				TextState_Update(changeWhat.ToString());
			}
		}

		private void TextStatus_Event(StatusChange changeWhat)
		{
			if (!Enabled)
				return;

			// Unlike the TextProps handlers, None is treated as repaint only here.
			if ((changeWhat == StatusChange.ForeColor) || (changeWhat == StatusChange.BackColor) || (changeWhat == StatusChange.None))
				Invalidate(TextStatus.BackRectangle);
			else
			{
				// The status text is rebuilt before measuring, because TextStatus_Update sizes the
				// box from TextStatus.Text.
				UpdateText();
				Invalidate(TextStatus.BackRectangle);
				TextStatus_Update(changeWhat.ToString());
			}
		}

		/// <summary>
		/// Re-applies the current client size through UpdateControl, which relays out every
		/// element.
		/// </summary>
		private void ResizeControl()
		{
			var myWidth = ClientSize.Width;
			var myHeight = ClientSize.Height;
			UpdateControl(myWidth, myHeight);
		}

		private void ControlSize_Changed(Size newSize)
		{
			UpdateControl(newSize.Width, newSize.Height);
		}

		/// <summary>
		/// Stores the size, sets the client size, relays out every element, then repaints
		/// everything. The bounds still pass through SetBoundsCore, so outside design mode the
		/// outer size ends up as Tile.Size.
		/// </summary>
		private void UpdateControl(int width, int height)
		{
			if (_mControlSize.Width != width)
			{
				_mControlSize.Width = width;
			}

			if (_mControlSize.Height != height)
			{
				_mControlSize.Height = height;
			}

			SetClientSizeCore(width, height);
			AlertTile_PropChanged("WidthHeight");
			Invalidate();
		}

		/// <summary>
		/// Maps each data field to the element that shows it. IsB4 refreshes both the B4 flag and
		/// the B4 text, because both depend on it. Continent and County change nothing visible on
		/// the tile.
		/// </summary>
		private void Data_Changed(DataChange changeWhat)
		{
			if (!Enabled)
				return;

			switch (changeWhat)
			{
				case DataChange.Callsign:
					RefreshTextCallsign();
					break;

				case DataChange.Country:
					RefreshTextCountry();
					break;

				case DataChange.Mode:
					RefreshTextMode();
					break;

				case DataChange.Signal:
					RefreshTextSignal();
					break;

				case DataChange.StateCode:
					RefreshTextState();
					break;

				case DataChange.IsLotw:
					RefreshFlagLotw();
					break;

				case DataChange.IsEqsl:
					RefreshFlagEqsl();
					break;

				case DataChange.IsCq:
					RefreshFlagCQ();
					break;

				case DataChange.IsB4:
					RefreshFlagB4();
					RefreshB4();
					break;

				case DataChange.TxtMsgOn:
					RefreshFlagTxtMsg();
					break;

				case DataChange.Level:
					RefreshLevel();
					break;

				case DataChange.Continent:
				case DataChange.County:
					break;
			}

			// if any of these actions take place the status text needs to refresh
			if ((changeWhat == DataChange.Band) || (changeWhat == DataChange.IsB4) || (changeWhat == DataChange.IsCq) ||
			    (changeWhat == DataChange.Mode) || (changeWhat == DataChange.Signal) ||
			    (changeWhat == DataChange.StateCode) || (changeWhat == DataChange.IsEqsl) || (changeWhat == DataChange.IsLotw) ||
			    (changeWhat == DataChange.TxtMsgOn))
				RefreshTextStatus();
		}

		/// <summary>
		/// Intersects the infinite lines AB and CD. myTemp is the parameter along AB and myTemp2
		/// the parameter along CD. For example, AB from (0,0) to (2,0) and CD from (1,-1) to (1,1)
		/// give a determinant of -4 and both parameters 0.5, so iPoint is (1,0) and isSegmentCD is
		/// true.
		/// </summary>
		private void GetLineIntersection(PointF pt1, PointF pt2, PointF pt3, PointF pt4, out bool isSegmentAB,
			out bool isSegmentCD, out PointF iPoint, out PointF iPoint1, out PointF iPoint2)
		{
			float myTemp;
			var myAbX = pt2.X - pt1.X;
			var myAbY = pt2.Y - pt1.Y;
			var myCdX = pt4.X - pt3.X;
			var myCdY = pt4.Y - pt3.Y;

			var myDet = (myAbY * myCdX) - (myAbX * myCdY);
			myTemp = ((pt1.X - pt3.X) * myCdY + (pt3.Y - pt1.Y) * myCdX) / myDet;
			// Parallel lines make the determinant zero and the division infinite; then every
			// output point is NaN and both flags are false.
			if (float.IsInfinity(myTemp))
			{
				isSegmentAB = false;
				isSegmentCD = false;
				iPoint = new PointF(float.NaN, float.NaN);
				iPoint1 = new PointF(float.NaN, float.NaN);
				iPoint2 = new PointF(float.NaN, float.NaN);
			}
			else
			{
				isSegmentAB = true;
				var myTemp2 = ((pt3.X - pt1.X) * myAbY + (pt1.Y - pt3.Y) * myAbX) / -myDet;

				iPoint = new PointF(pt1.X + myAbX * myTemp, pt1.Y + myAbY * myTemp);
				// True only when the crossing lies within both segments, meaning both parameters
				// are in 0..1.
				isSegmentCD = (myTemp >= 0) && (myTemp <= 1) && (myTemp2 >= 0) && (myTemp2 <= 1);

				// Clamping the parameters to 0..1 makes iPoint1 and iPoint2 the nearest points on
				// each segment to the crossing.
				if (myTemp < 0) myTemp = 0;
				if (myTemp > 1) myTemp = 1;
				if (myTemp2 < 0) myTemp2 = 0;
				if (myTemp2 > 1) myTemp2 = 1;

				iPoint1 = new PointF(pt1.X + (myAbX*myTemp), pt1.Y + (myAbY * myTemp));
				iPoint2 = new PointF(pt3.X + (myCdX*myTemp2), pt3.Y + (myCdY * myTemp2));
			}
		}

		/// <summary>
		/// Appends the shape for myType into the caller's path instead of creating one. It builds
		/// the same shapes as the returning overload below, and a type that is not listed adds
		/// nothing.
		/// </summary>
		private void GetPolygonPath(ref GraphicsPath thisPath, Rectangle myPoints, FlagType myType)
		{
			var left = myPoints.X;
			var top = myPoints.Y;
			var width = myPoints.Width;
			var height = myPoints.Height;

			switch (myType)
			{
				case FlagType.FlagTopLeft:
					thisPath.AddPolygon(new[]
					{
						new Point(left, top),
						new Point(left + width, top),
						new Point(left, top + height)
					});
					break;

				case FlagType.FlagTopRight:
					thisPath.AddPolygon(new[]
					{
						new Point(left, top),
						new Point(left + width, top),
						new Point(left + width, top + height)
					});
					break;

				case FlagType.FlagBotLeft:
					thisPath.AddPolygon(new[]
					{
						new Point(left, top),
						new Point(left + width, top + height),
						new Point(left, top + height)
					});
					break;

				case FlagType.FlagBotRight:
					thisPath.AddPolygon(new[]
					{
						new Point(left + width, top),
						new Point(left + width, top + height),
						new Point(left, top + height)
					});
					break;

				// Isosceles triangles point toward the named side; integer halving puts the apex
				// half a pixel left or up when the width or height is odd.
				case FlagType.TriangleUp:
					thisPath.AddPolygon(new[]
					{
						new Point(left + width / 2, top),
						new Point(left + width, top + height),
						new Point(left, top + height)
					});
					break;

				case FlagType.TriangleDown:
					thisPath.AddPolygon(new[]
					{
						new Point(left, top),
						new Point(left + width, top),
						new Point(left + width / 2, top + height)
					});
					break;

				case FlagType.TriangleLeft:
					thisPath.AddPolygon(new[]
					{
						new Point(left + width, top),
						new Point(left + width, top + height),
						new Point(left, top + height / 2)
					});
					break;

				case FlagType.TriangleRight:
					thisPath.AddPolygon(new[]
					{
						new Point(left, top),
						new Point(left + width, top + height / 2),
						new Point(left, top + height),
					});
					break;

				case FlagType.Circle:
					thisPath.AddEllipse(new Rectangle(left, top, width, height));
					break;

				case FlagType.Star5Point:
					// Stars use curve 2, so each point joins the vertex two steps ahead. See
					// GenerateStar and CalculateInteriorRadiusRatio.
					thisPath.AddPolygon(GenerateStar(-Math.PI/2, 5, 2, myPoints));
					break;

				case FlagType.Star6Point:
					thisPath.AddPolygon(GenerateStar(-Math.PI/2, 6, 2, myPoints));
					break;

				case FlagType.Rectangle:
					thisPath.AddRectangle(new Rectangle(left, top, width, height));
					break;

				case FlagType.Diamond:
					thisPath.AddPolygon(new[]
					{
						new PointF(left + width/2, top),
						new PointF(left + width, top + height/2),
						new PointF(left + width/2, top + height),
						new PointF(left, top + height/2)
					});
					break;
			}
		}

		/// <summary>
		/// Returns a new path that the caller owns. The flag _Update methods store it in GPath, and
		/// the flag paint methods fill it.
		/// </summary>
		private GraphicsPath GetPolygonPath(Rectangle myPoints, FlagType myType)
		{
			int left, top, width, height;
			var thisPath = new GraphicsPath();
			left = myPoints.X;
			top = myPoints.Y;
			width = myPoints.Width;
			height = myPoints.Height;

			switch (myType)
			{
				case FlagType.FlagTopLeft:
					thisPath.AddPolygon(new[]
					{
						new Point(left, top),
						new Point(left + width, top),
						new Point(left, top + height)
					});
					break;

				case FlagType.FlagTopRight:
					thisPath.AddPolygon(new[]
					{
						new Point(left, top),
						new Point(left + width, top),
						new Point(left + width, top + height)
					});
					break;

				case FlagType.FlagBotLeft:
					thisPath.AddPolygon(new[]
					{
						new Point(left, top),
						new Point(left + width, top + height),
						new Point(left, top + height)
					});
					break;

				case FlagType.FlagBotRight:
					thisPath.AddPolygon(new[]
					{
						new Point(left + width, top),
						new Point(left + width, top + height),
						new Point(left, top + height)
					});
					break;

				case FlagType.TriangleUp:
					thisPath.AddPolygon(new[]
					{
						new Point(left + width / 2, top),
						new Point(left + width, top + height),
						new Point(left, top + height)
					});
					break;

				case FlagType.TriangleDown:
					thisPath.AddPolygon(new[]
					{
						new Point(left, top),
						new Point(left + width, top),
						new Point(left + width / 2, top + height)
					});
					break;

				case FlagType.TriangleLeft:
					thisPath.AddPolygon(new[]
					{
						new Point(left + width, top),
						new Point(left + width, top + height),
						new Point(left, top + height / 2)
					});
					break;

				case FlagType.TriangleRight:
					thisPath.AddPolygon(new[]
					{
						new Point(left, top),
						new Point(left + width, top + height / 2),
						new Point(left, top + height),
					});
					break;

				case FlagType.Circle:
					thisPath.AddEllipse(new Rectangle(left, top, width, height));
					break;

				case FlagType.Star5Point:
					thisPath.AddPolygon(GenerateStar(-Math.PI/2, 5, 2, myPoints));
					break;

				case FlagType.Star6Point:
					thisPath.AddPolygon(GenerateStar(-Math.PI/2, 6, 2, myPoints));
					break;

				case FlagType.Rectangle:
					thisPath.AddRectangle(new Rectangle(left, top, width, height));
					break;

				case FlagType.Diamond:
					thisPath.AddPolygon(new[]
					{
						new PointF(left + width / 2, top),
						new PointF(left + width, top + height / 2),
						new PointF(left + width / 2, top + height),
						new PointF(left, top + height / 2)
					});
					break;
			}

			return thisPath;
		}

		/// <summary>
		/// Places a flag of flagSize. Corner positions are measured inward from the border offset
		/// plus the flag padding. Side positions centre vertically on the full control height,
		/// ignoring the offsets. Head and tail positions sit beside the text with one extra pixel
		/// of gap. For example, callsign text at left 40, top 10, height 16 with an 8x8 flag and
		/// right padding 2 gives left 29 and top 14.
		/// </summary>
		private Rectangle GetFlagRectangle(Size controlSize, Padding offset, Padding flagRectPadding, FlagPosition position,
			Size flagSize)
		{
			Rectangle myTextRectangle;
			var left = offset.Left;
			// Any position the switch does not list keeps these starting values, the top-left of
			// the border offset, without the flag padding.
			var top = offset.Top;

			int mySizeHeight;
			var mySizeWidth = flagSize.Width;
			mySizeHeight = flagSize.Height;

			switch (position)
			{
				case FlagPosition.TopLeft:
					left = offset.Left + flagRectPadding.Left;
					top = offset.Top + flagRectPadding.Top;
					break;

				case FlagPosition.TopRight:
					left = controlSize.Width - mySizeWidth - offset.Right - flagRectPadding.Right;
					top = offset.Top + flagRectPadding.Top;
					break;

				case FlagPosition.BottomLeft:
					left = offset.Left + flagRectPadding.Left;
					top = controlSize.Height - mySizeHeight - offset.Bottom - flagRectPadding.Bottom;
					break;

				case FlagPosition.BottomRight:
					left = controlSize.Width - mySizeWidth - offset.Right - flagRectPadding.Right;
					top = controlSize.Height - mySizeHeight - offset.Bottom - flagRectPadding.Bottom;
					break;

				case FlagPosition.SideLeft:
					left = offset.Left + flagRectPadding.Left;
					top = (controlSize.Height - mySizeHeight)/2;
					break;

				case FlagPosition.SideRight:
					left = controlSize.Width - mySizeWidth - offset.Right - flagRectPadding.Right;
					top = (controlSize.Height - mySizeHeight)/2;
					break;

				// These depend on TextCallsign.TextRectangle being current, which is why text
				// layout must run before flag layout.
				case FlagPosition.CallsignHead:
					myTextRectangle = TextCallsign.TextRectangle;
					left = myTextRectangle.Left - mySizeWidth - flagRectPadding.Right - 1;
					myTextRectangle = TextCallsign.TextRectangle;
					top = myTextRectangle.Top + myTextRectangle.Height/2 - mySizeHeight/2;
					break;


				case FlagPosition.CallsignTail:
					myTextRectangle = TextCallsign.TextRectangle;
					left = myTextRectangle.Left + myTextRectangle.Width + flagRectPadding.Left + 1;
					myTextRectangle = TextCallsign.TextRectangle;
					top = myTextRectangle.Top + myTextRectangle.Height/2 - mySizeHeight/2;
					break;

				case FlagPosition.CountryHead:
					myTextRectangle = TextCountry.TextRectangle;
					left = myTextRectangle.Left - mySizeWidth - flagRectPadding.Right - 1;
					myTextRectangle = TextCountry.TextRectangle;
					top = myTextRectangle.Top + myTextRectangle.Height/2 - mySizeHeight/2;
					break;

				case FlagPosition.CountryTail:
					myTextRectangle = TextCountry.TextRectangle;
					left = myTextRectangle.Left + myTextRectangle.Width + flagRectPadding.Left + 1;
					myTextRectangle = TextCountry.TextRectangle;
					top = myTextRectangle.Top + myTextRectangle.Height/2 - mySizeHeight/2;
					break;
			}

			return new Rectangle(left, top, mySizeWidth, mySizeHeight);
		}

		private void Flash_Change(FlashChange changeWhat)
		{
			// A running timer takes a new interval at once.
			tmrTileFlash.Interval = Flash.Interval;

			// While flashing is already running and still requested, the snapshot is left alone.
			// Taking it again would capture the swapped colours set by Flash_Tick. A disabled tile
			// updates only the interval.
			if (!Enabled || (Flash.Enabled && tmrTileFlash.Enabled))
				return;

			// Only a flash that ran has a snapshot to restore.
			var myWasFlashing = tmrTileFlash.Enabled;
			tmrTileFlash.Enabled = Flash.Enabled;

			if (Flash.Enabled)
			{
				// Starting in the uninverted phase makes the first tick show the callsign colours
				// swapped.
				_mInvert = false;

				// Snapshot of every element's colours as they are right now, before any tick
				// changes them.
				_mCallsignStates.BackColor = Tile.Color;

				_mCallsignStates.CallsignBackColor = TextCallsign.BackColor;
				_mCallsignStates.CallsignForeColor = TextCallsign.ForeColor;

				_mCallsignStates.CountryBackColor = TextCountry.BackColor;
				_mCallsignStates.CountryForeColor = TextCountry.ForeColor;

				_mCallsignStates.StatusBackColor = TextStatus.BackColor;
				_mCallsignStates.StatusForeColor = TextStatus.ForeColor;

				_mCallsignStates.ModeBackColor = TextMode.BackColor;
				_mCallsignStates.ModeForeColor = TextMode.ForeColor;

				_mCallsignStates.StateBackColor = TextState.BackColor;
				_mCallsignStates.StateForeColor = TextState.ForeColor;

				_mCallsignStates.SignalBackColor = TextSignal.BackColor;
				_mCallsignStates.SignalForeColor = TextSignal.ForeColor;

				_mCallsignStates.B4BackColor = TextB4.BackColor;
				_mCallsignStates.B4ForeColor = TextB4.ForeColor;

				_mCallsignStates.LevelBackColor = Level.BackColor;
				_mCallsignStates.LevelForeColor = Level.ForeColor;

				_mCallsignStates.BorderColor = Border.Color;

				_mCallsignStates.FlagLotwColor = FlagLotw.Color;
				_mCallsignStates.FlagEqslColor = FlagEqsl.Color;
				_mCallsignStates.FlagCqColor = FlagCq.Color;
				_mCallsignStates.FlagB4Color = FlagB4.Color;
				_mCallsignStates.FlagTxtMsgColor = FlagTxtMsg.Color;
			}
			else if (myWasFlashing)
			{
				// Writes back the snapshot taken at start, undoing whatever phase the last tick
				// left.
				Tile.Color = _mCallsignStates.BackColor;

				TextCallsign.BackColor = _mCallsignStates.CallsignBackColor;
				TextCallsign.ForeColor = _mCallsignStates.CallsignForeColor;

				TextCountry.BackColor = _mCallsignStates.CountryBackColor;
				TextCountry.ForeColor = _mCallsignStates.CountryForeColor;

				TextStatus.BackColor = _mCallsignStates.StatusBackColor;
				TextStatus.ForeColor = _mCallsignStates.StatusForeColor;

				TextMode.BackColor = _mCallsignStates.ModeBackColor;
				TextMode.ForeColor = _mCallsignStates.ModeForeColor;

				TextState.BackColor = _mCallsignStates.StateBackColor;
				TextState.ForeColor = _mCallsignStates.StateForeColor;

				TextSignal.BackColor = _mCallsignStates.SignalBackColor;
				TextSignal.ForeColor = _mCallsignStates.SignalForeColor;

				TextB4.BackColor = _mCallsignStates.B4BackColor;
				TextB4.ForeColor = _mCallsignStates.B4ForeColor;

				Level.BackColor = _mCallsignStates.LevelBackColor;
				Level.ForeColor = _mCallsignStates.LevelForeColor;

				Border.Color = _mCallsignStates.BorderColor;

				FlagLotw.Color = _mCallsignStates.FlagLotwColor;
				FlagEqsl.Color = _mCallsignStates.FlagEqslColor;
				FlagCq.Color = _mCallsignStates.FlagCqColor;
				FlagB4.Color = _mCallsignStates.FlagB4Color;
				FlagTxtMsg.Color = _mCallsignStates.FlagTxtMsgColor;
			}
		}

		/// <summary>
		/// Returns points on the ellipse inscribed in thisRect, starting at angle offset. With
		/// curve 1 it returns a regular polygon of sides vertices. Otherwise it returns 2 * sides
		/// points, alternating outer vertices and inner corners at the ratio radius, spaced PI /
		/// sides apart.
		/// </summary>
		private PointF[] GenerateStar(double offset, int sides, int curve, Rectangle thisRect)
		{
			var width = thisRect.Width/2.0f;
			var height = thisRect.Height/2.0f;
			var centerY = thisRect.Y + height;
			var centerX = thisRect.X + width;

			if (curve == 1)
			{
				var myPoints = new PointF[sides];
				var myAngle = offset;
				var myAngleIncrement = 2*Math.PI/sides;
				for (var i = 0; i < sides; i++)
				{
					myPoints[i] = new PointF((float)(centerX + (width * Math.Cos(myAngle))),
						(float)(centerY + (height * Math.Sin(myAngle))));
					myAngle += myAngleIncrement;
				}
				return myPoints;
			}

			var myCurvatureRadiusRatio = CalculateInteriorRadiusRatio(sides, curve);
			var myHoles = new PointF[2 * sides];
			var myOffset = offset;
			var myOffsetIncrement = Math.PI/sides;
			for (var i = 0; i < sides; i++)
			{
				myHoles[2 * i]
					= new PointF((float) (centerX + (width*Math.Cos(myOffset))),
						(float) (centerY + (height*Math.Sin(myOffset))));
				myOffset += myOffsetIncrement;
				// The ratio scales only the radius term, so inner corners move toward the centre,
				// not toward the origin. For a 20x20 rectangle at (0,0), the first outer point is
				// (10,0), and the next inner corner is about (12.25, 6.91) at ratio 0.382.
				myHoles[2 * i + 1]
					= new PointF((float)(centerX + (width * Math.Cos(myOffset)) * myCurvatureRadiusRatio),
						(float)(centerY + (height * Math.Sin(myOffset)) * myCurvatureRadiusRatio));
				myOffset += myOffsetIncrement;
			}
			return myHoles;
		}

		/// <summary>
		/// Skipped when the border is disabled or hidden. When MatchColors is on, the line takes
		/// the callsign fore colour.
		/// </summary>
		private void DrawBorder(PaintEventArgs e)
		{
			if (!Border.Enabled || !Border.Visible)
				return;

			int myWidth,
				myHeight;
			var myX = Border.Margin.Left;
			var myY = Border.Margin.Top;
			myWidth = ClientSize.Width - Border.Margin.Left - Border.Margin.Right;
			myHeight = ClientSize.Height - Border.Margin.Top - Border.Margin.Bottom;
			// For thick pens the rectangle loses a pixel when the two margins add up to an odd
			// number. For example, client width 100 with margins 1 and 2 gives 97, which becomes
			// 96.
			if (Border.Width > 1)
			{
				myWidth -= MiscLibrary.IsEven(ClientSize.Width - myWidth) ? 0 : 1;
				myHeight -= MiscLibrary.IsEven(ClientSize.Height - myHeight) ? 0 : 1;
			}
			else
			{
				// A one-pixel pen is moved in by one and shortened by one on each axis; for
				// example, margins 0 and client width 100 give x 1 and width 99.
				myX += 1;
				myY += 1;
				myWidth -= 1;
				myHeight -= 1;
			}

			DrawLine(MatchColors ? TextCallsign.ForeColor : Border.Color, Border.Width, myX, myY, myWidth, myHeight, e);
		}

		/// <summary>
		/// A flag is drawn only when its props are visible and the matching data flag is set. It
		/// fills the path cached by FlagB4_Update, so it appears where the last layout put it. The
		/// other flag paint methods follow the same pattern.
		/// </summary>
		private void FlagB4_Paint(PaintEventArgs e)
		{
			if (!FlagB4.Visible || !Data.IsB4)
				return;

			var myColor = MatchColors ? TextCallsign.ForeColor : FlagB4.Color;
			FlagPaint(myColor, FlagB4.GPath, e);
		}

		private void FlagCq_Paint(PaintEventArgs e)
		{
			if (!FlagCq.Visible || !Data.IsCq)
				return;

			var myColor = MatchColors ? TextCallsign.ForeColor : FlagCq.Color;
			FlagPaint(myColor, FlagCq.GPath, e);
		}

		private void FlagEqsl_Paint(PaintEventArgs e)
		{
			if (!FlagEqsl.Visible || !Data.IsEqsl)
				return;

			var myColor = MatchColors ? TextCallsign.ForeColor : FlagEqsl.Color;
			FlagPaint(myColor, FlagEqsl.GPath, e);
		}

		private void FlagLotw_Paint(PaintEventArgs e)
		{
			if (!FlagLotw.Visible || !Data.IsLotw)
				return;

			var myColor = MatchColors ? TextCallsign.ForeColor : FlagLotw.Color;
			FlagPaint(myColor, FlagLotw.GPath, e);
		}

		/// <summary>
		/// Antialiasing stays set on the shared Graphics for whatever is painted after the flags.
		/// </summary>
		private void FlagPaint(Color backColor, GraphicsPath gPath, PaintEventArgs e)
		{
			e.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			var myFlagBrush = new SolidBrush(backColor);
			e.Graphics.FillPath(myFlagBrush, gPath);
			myFlagBrush.Dispose();
		}

		private void FlagTxtMsg_Paint(PaintEventArgs e)
		{
			if (!FlagTxtMsg.Visible || !Data.TxtMsgOn)
				return;

			var myColor = MatchColors ? TextCallsign.ForeColor : FlagTxtMsg.Color;
			FlagPaint(myColor, FlagTxtMsg.GPath, e);
		}

		/// <summary>
		/// The level background is filled only when the tile has no gradient, so a gradient shows
		/// through behind the segments.
		/// </summary>
		private void Level_Paint(PaintEventArgs e)
		{
			if (!Level.Visible)
				return;

			var myForeColor = MatchColors ? TextCallsign.ForeColor : Level.ForeColor;
			var myBackColor = MatchColors ? TextCallsign.BackColor : Level.BackColor;

			DrawLevel(Data.Level, myForeColor, myBackColor, Level.ClientRectangle, Level.Padding, Level.Position, Level.Orientation,
				Level.Style, Level.SegWidth, Level.SegHeight, Level.SegGap, !Tile.GradientBackground, e);
		}


		private void TextB4_Paint(PaintEventArgs e)
		{
			// The B4 label is drawn only when both the text props are visible and Data.IsB4 is
			// set.
			if (!TextB4.Visible || !Data.IsB4)
				return;

			var myForeColor = MatchColors ? TextCallsign.ForeColor : TextB4.ForeColor;
			var myBackColor = MatchColors ? TextCallsign.BackColor : TextB4.BackColor;

			DrawText(e.Graphics, Strings.B4Text, TextB4.Font, myForeColor, myBackColor, TextB4.TextRectangle, TextB4.BackRectangle, !Tile.GradientBackground,
				(TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix |
				 TextFormatFlags.SingleLine | TextFormatFlags.NoPadding));
		}

		/// <summary>
		/// Always uses its own colours, because these colours are what MatchColors copies to the
		/// other elements.
		/// </summary>
		private void TextCallsign_Paint(PaintEventArgs e)
		{
			if (!TextCallsign.Visible)
				return;

			var myText = Data.Callsign;

			DrawText(e.Graphics, myText, TextCallsign.Font, TextCallsign.ForeColor,
				TextCallsign.BackColor, TextCallsign.TextRectangle, TextCallsign.BackRectangle, !Tile.GradientBackground,
				(TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix |
				 TextFormatFlags.SingleLine | TextFormatFlags.NoPadding));
		}


		private void TextCountry_Paint(PaintEventArgs e)
		{
			if (!TextCountry.Visible)
				return;

			var myText = Data.Country;
			var myForeColor = MatchColors ? TextCallsign.ForeColor : TextCountry.ForeColor;
			var myBackColor = MatchColors ? TextCallsign.BackColor : TextCountry.BackColor;

			DrawText(e.Graphics, myText, TextCountry.Font, myForeColor, myBackColor, TextCountry.TextRectangle,
				TextCountry.BackRectangle, !Tile.GradientBackground,
				(TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix |
				 TextFormatFlags.SingleLine | TextFormatFlags.NoPadding));
		}

		private void TextMode_Paint(PaintEventArgs e)
		{
			// Unlike signal and state, the mode box is skipped entirely when the mode is null or
			// whitespace, so no empty background is drawn.
			if (!TextMode.Visible || string.IsNullOrWhiteSpace(Data.Mode))
				return;

			var myText = Data.Mode;
			var myForeColor = MatchColors ? TextCallsign.ForeColor : TextMode.ForeColor;
			var myBackColor = MatchColors ? TextCallsign.BackColor : TextMode.BackColor;

			DrawText(e.Graphics, myText, TextMode.Font, myForeColor, myBackColor, TextMode.TextRectangle, TextMode.BackRectangle,
				!Tile.GradientBackground,
				(TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding));
		}

		private void TextSignal_Paint(PaintEventArgs e)
		{
			if (!TextSignal.Visible)
				return;

			var myText = Data.Signal;
			var myForeColor = MatchColors ? TextCallsign.ForeColor : TextSignal.ForeColor;
			var myBackColor = MatchColors ? TextCallsign.BackColor : TextSignal.BackColor;

			DrawText(e.Graphics, myText, TextSignal.Font, myForeColor, myBackColor, TextSignal.TextRectangle,
				TextSignal.BackRectangle, !Tile.GradientBackground,
				(TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding));
		}

		/// <summary>
		/// Paints the text representing the state on the control
		/// </summary>
		private void TextState_Paint(PaintEventArgs e)
		{
			if (!TextState.Visible)
				return;

			var myText = Data.StateCode;
			var myForeColor = MatchColors ? TextCallsign.ForeColor : TextState.ForeColor;
			var myBackColor = MatchColors ? TextCallsign.BackColor : TextState.BackColor;

			DrawText(e.Graphics, myText, TextState.Font, myForeColor, myBackColor, TextState.TextRectangle,
				TextState.BackRectangle, !Tile.GradientBackground,
				(TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix |
				 TextFormatFlags.SingleLine | TextFormatFlags.NoPadding));
		}

		private void TextStatus_Paint(PaintEventArgs e)
		{
			if (!TextStatus.Visible)
				return;

			// Draws the string assembled by UpdateText, not a Data field directly.
			var myText = TextStatus.Text;
			var myForeColor = MatchColors ? TextCallsign.ForeColor : TextStatus.ForeColor;
			var myBackColor = MatchColors ? TextCallsign.BackColor : TextStatus.BackColor;

			DrawText(e.Graphics, myText, TextStatus.Font, myForeColor, myBackColor, TextStatus.TextRectangle,
				TextStatus.BackRectangle, !Tile.GradientBackground,
				(TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix |
				 TextFormatFlags.SingleLine | TextFormatFlags.NoPadding));
		}

		/// <summary>
		/// A gradient fill ignores both MatchColors and Tile.Color; a solid fill uses the callsign
		/// back colour when MatchColors is on.
		/// </summary>
		private void Tile_Paint(PaintEventArgs e)
		{
			var myBackColor = MatchColors ? TextCallsign.BackColor : Tile.Color;
			if (Tile.GradientBackground)
			{
				var myBackBrush = new LinearGradientBrush(ClientRectangle, Tile.GradientColor1, Tile.GradientColor2,
					LinearGradientMode.Vertical);
				try
				{
					e.Graphics.FillRectangle(myBackBrush, ClientRectangle);
				}
				finally
				{
					myBackBrush.Dispose();
				}
			}
			else
			{
				var myBackBrush = new SolidBrush(myBackColor);
				try
				{
					e.Graphics.FillRectangle(myBackBrush, ClientRectangle);
				}
				finally
				{
					myBackBrush.Dispose();
				}
			}
		}

		private void FlagB4_Update(string propName)
		{
			// propName is not read. The rectangle is always rebuilt from the current client size,
			// border offset, padding, position and size, and then the path is rebuilt from that
			// rectangle.
			var myOffset = OffsetFromBorder();

			FlagB4.ClientRectangle = GetFlagRectangle(ClientSize, myOffset, FlagB4.Padding, FlagB4.Position, FlagB4.Size);

			FlagB4.GPath = GetPolygonPath(FlagB4.ClientRectangle, FlagB4.Type);

			// Invalidates the new area; the caller has already invalidated the old one.
			Invalidate(FlagB4.ClientRectangle);
		}

		private void FlagCq_Update(string propName)
		{
			var myOffset = OffsetFromBorder();

			FlagCq.ClientRectangle = GetFlagRectangle(ClientSize, myOffset, FlagCq.Padding, FlagCq.Position, FlagCq.Size);

			FlagCq.GPath = GetPolygonPath(FlagCq.ClientRectangle, FlagCq.Type);

			Invalidate(FlagCq.ClientRectangle);
		}

		private void FlagEqsl_Update(string propName)
		{
			var myOffset = OffsetFromBorder();

			FlagEqsl.ClientRectangle = GetFlagRectangle(ClientSize, myOffset, FlagEqsl.Padding, FlagEqsl.Position, FlagEqsl.Size);

			FlagEqsl.GPath = GetPolygonPath(FlagEqsl.ClientRectangle, FlagEqsl.Type);

			Invalidate(FlagEqsl.ClientRectangle);
		}

		private void FlagLotw_Update(string propName)
		{
			var myOffset = OffsetFromBorder();

			FlagLotw.ClientRectangle = GetFlagRectangle(ClientSize, myOffset, FlagLotw.Padding, FlagLotw.Position, FlagLotw.Size);

			FlagLotw.GPath = GetPolygonPath(FlagLotw.ClientRectangle, FlagLotw.Type);

			Invalidate(FlagLotw.ClientRectangle);
		}

		private void FlagTxtMsg_Update(string propName)
		{
			var myOffset = OffsetFromBorder();

			FlagTxtMsg.ClientRectangle = GetFlagRectangle(ClientSize, myOffset, FlagTxtMsg.Padding, FlagTxtMsg.Position, FlagTxtMsg.Size);

			FlagTxtMsg.GPath = GetPolygonPath(FlagTxtMsg.ClientRectangle, FlagTxtMsg.Type);

			Invalidate(FlagTxtMsg.ClientRectangle);
		}

		/// <summary>
		/// Sizes the bar from Data.Level, then aligns it inside the border offset. For example,
		/// horizontal level 3, SegWidth 4 and SegGap 1 give width 3*4 + 2*1 = 14, with height
		/// SegHeight for Bordered or 3 + 2 = 5 for Ramp. Level 0 gives width -SegGap, and DrawLevel
		/// draws nothing.
		/// </summary>
		private void Level_Update(string propName)
		{
			// recalculate level size
			var myOffset = OffsetFromBorder();

			var myWidth = 0;
			var myHeight = 0;
			var myLevel = Data.Level;

			if (Level.Orientation == LevelOrientation.Horizontal)
			{
				myWidth = (myLevel*Level.SegWidth) + ((myLevel - 1)*Level.SegGap);
				if (Level.Style == LevelStyle.Bordered)
					myHeight = Level.SegHeight;
				else
					myHeight = (myLevel + 2);
			}
			else
			{
				myHeight = (myLevel*Level.SegWidth) + ((myLevel - 1)*Level.SegGap);
				if (Level.Style == LevelStyle.Bordered)
					myWidth = Level.SegHeight;
				else
					myWidth = (myLevel + 2);
			}


			var mySize = new Size(myWidth, myHeight);


			Level.ClientRectangle = GetAlignedRectangle(ClientSize, mySize, Level.Padding, myOffset, Level.Position);

			Invalidate(Level.ClientRectangle);
		}


		/// <summary>
		/// The largest box is the client size minus Border.Offsets and the text padding. The fixed
		/// B4 string is measured with the same flags that TextB4_Paint draws with, and the result
		/// is aligned with its padding.
		/// </summary>
		private void TextB4_Update(string propName)
		{
			var mySize = ClientSize;
			var myOffset = Border.Offsets;
			var myWidth = mySize.Width - myOffset.Left - myOffset.Right - TextB4.Padding.Left - TextB4.Padding.Right;
			var myTextPadding = TextB4.Padding;
			mySize = ClientSize;
			var myHeight = mySize.Height;
			myOffset = Border.Offsets;
			myHeight = myHeight - myOffset.Top - myOffset.Bottom;
			myTextPadding = TextB4.Padding;
			myHeight = myHeight - myTextPadding.Top - myTextPadding.Bottom;

			var myMaxSize = new Size(myWidth, myHeight);

			// Reading Handle creates the window handle if it does not exist yet, so measuring
			// works before the tile is first shown.
			var myGraph = Graphics.FromHwnd(Handle);
			myMaxSize = TextRenderer.MeasureText(myGraph, Strings.B4Text, TextB4.Font, myMaxSize,
				(TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix |
				 TextFormatFlags.SingleLine | TextFormatFlags.NoPadding));
			myGraph.Dispose();

			// BackRectangle includes the padding. For example, a measured 30x14 with padding 2 on
			// each side gives a 34x18 back box.
			TextB4.BackRectangle = GetAlignedRectangle(ClientSize, myMaxSize, TextB4.Padding, Border.Offsets, TextB4.Position);

			// TextRectangle is the back box shrunk by the padding again, 30x14 in that example,
			// and this is what flags anchored to the text read.
			TextB4.TextRectangle = new Rectangle(TextB4.BackRectangle.Left + TextB4.Padding.Left,
				TextB4.BackRectangle.Top + TextB4.Padding.Top,
				TextB4.BackRectangle.Size.Width - TextB4.Padding.Left - TextB4.Padding.Right,
				TextB4.BackRectangle.Size.Height - TextB4.Padding.Top - TextB4.Padding.Bottom);

			Invalidate(TextB4.BackRectangle);
		}

		/// <summary>
		/// Same measure-and-align steps as the B4 text but on Data.Callsign, aligned with
		/// GetAlignedRectangleEx. Flags at the callsign head or tail depend on the TextRectangle it
		/// stores.
		/// </summary>
		private void TextCallsign_Update(string propName)
		{
			// Border size
			var mySize = ClientSize;
			var myOffset = Border.Offsets;
			var myWidth = mySize.Width - myOffset.Left - myOffset.Right - TextCallsign.Padding.Left - TextCallsign.Padding.Right;
			mySize = ClientSize;
			var myHeight = mySize.Height;
			myOffset = Border.Offsets;
			var myHeight1 = myHeight - myOffset.Top;
			var myText = Data.Callsign;
			myOffset = Border.Offsets;
			var myHeight2 = myHeight1 - myOffset.Bottom - TextCallsign.Padding.Top - TextCallsign.Padding.Bottom;

			var myMaxSize = new Size(myWidth, myHeight2);

			var myGraph = Graphics.FromHwnd(Handle);
			myMaxSize = TextRenderer.MeasureText(myGraph, myText, TextCallsign.Font, myMaxSize,
				(TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix |
				 TextFormatFlags.SingleLine | TextFormatFlags.NoPadding));
			myGraph.Dispose();
			// Callsign size

			TextCallsign.BackRectangle = GetAlignedRectangleEx(ClientSize, myMaxSize, TextCallsign.Padding, Border.Offsets, TextCallsign.Position);

			TextCallsign.TextRectangle = new Rectangle(TextCallsign.BackRectangle.Left + TextCallsign.Padding.Left,
				TextCallsign.BackRectangle.Top + TextCallsign.Padding.Top,
				TextCallsign.BackRectangle.Size.Width - TextCallsign.Padding.Left - TextCallsign.Padding.Right,
				TextCallsign.BackRectangle.Size.Height - TextCallsign.Padding.Top - TextCallsign.Padding.Bottom);

			Invalidate(TextCallsign.BackRectangle);
		}

		/// <summary>
		/// Measures Data.Country and aligns it with GetAlignedRectangleEx, like the callsign; flags
		/// at the country head or tail read its TextRectangle.
		/// </summary>
		private void TextCountry_Update(string propName)
		{
			// Border size
			var mySize = ClientSize;
			var myOffset = Border.Offsets;
			var myWidth = mySize.Width - myOffset.Left - myOffset.Right - TextCountry.Padding.Left - TextCountry.Padding.Right;

			mySize = ClientSize;
			var myHeight = mySize.Height;
			myOffset = Border.Offsets;
			var myHeight1 = myHeight - myOffset.Top - myOffset.Bottom - TextCountry.Padding.Top - TextCountry.Padding.Bottom;

			// Text Size in pixel
			var thisMaxSize = new Size(myWidth, myHeight1);
			var myText = Data.Country;

			var myGraph = Graphics.FromHwnd(Handle);
			thisMaxSize = TextRenderer.MeasureText(myGraph, myText, TextCountry.Font, thisMaxSize,
				(TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix |
				 TextFormatFlags.SingleLine | TextFormatFlags.NoPadding));
			myGraph.Dispose();
			TextCountry.BackRectangle = GetAlignedRectangleEx(ClientSize, thisMaxSize, TextCountry.Padding, Border.Offsets, TextCountry.Position);

			TextCountry.TextRectangle = new Rectangle(TextCountry.BackRectangle.Left + TextCountry.Padding.Left,
				TextCountry.BackRectangle.Top + TextCountry.Padding.Top,
				TextCountry.BackRectangle.Size.Width - TextCountry.Padding.Left - TextCountry.Padding.Right,
				TextCountry.BackRectangle.Size.Height - TextCountry.Padding.Top - TextCountry.Padding.Bottom);

			Invalidate(TextCountry.BackRectangle);
		}

		/// <summary>
		/// Measures Data.Mode within the client area less the border offsets and mode padding, then
		/// stores the back and text rectangles.
		/// </summary>
		private void TextMode_Update(string propName)
		{
			var mySize = ClientSize;
			var myOffset = Border.Offsets;
			var myWidth = mySize.Width - myOffset.Left - myOffset.Right - TextMode.Padding.Left - TextMode.Padding.Right;
			var myTextPadding = TextMode.Padding;
			mySize = ClientSize;
			var myHeight = mySize.Height;
			myOffset = Border.Offsets;
			myHeight = myHeight - myOffset.Top - myOffset.Bottom;
			myTextPadding = TextMode.Padding;
			myHeight = myHeight - myTextPadding.Top - myTextPadding.Bottom;

			var myMaxSize = new Size(myWidth, myHeight);

			var myGraph = Graphics.FromHwnd(Handle);
			myMaxSize = TextRenderer.MeasureText(myGraph, Data.Mode, TextMode.Font, myMaxSize,
				(TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding));
			myGraph.Dispose();

			TextMode.BackRectangle = GetAlignedRectangle(ClientSize, myMaxSize, TextMode.Padding, Border.Offsets, TextMode.Position);

			TextMode.TextRectangle = new Rectangle(TextMode.BackRectangle.Left + TextMode.Padding.Left,
				TextMode.BackRectangle.Top + TextMode.Padding.Top,
				TextMode.BackRectangle.Size.Width - TextMode.Padding.Left - TextMode.Padding.Right,
				TextMode.BackRectangle.Size.Height - TextMode.Padding.Top - TextMode.Padding.Bottom);

			Invalidate(TextMode.BackRectangle);
		}

		private void TextSignal_Update(string propName)
		{
			var mySize = ClientSize;
			var myOffset = Border.Offsets;
			var myWidth = mySize.Width - myOffset.Left - myOffset.Right - TextSignal.Padding.Left - TextSignal.Padding.Right;
			var myTextPadding = TextSignal.Padding;
			mySize = ClientSize;
			var myHeight = mySize.Height;
			myOffset = Border.Offsets;
			myHeight = myHeight - myOffset.Top - myOffset.Bottom;
			myTextPadding = TextSignal.Padding;
			myHeight = myHeight - myTextPadding.Top - myTextPadding.Bottom;

			var myMaxSize = new Size(myWidth, myHeight);

			var myGraph = Graphics.FromHwnd(Handle);
			myMaxSize = TextRenderer.MeasureText(myGraph, Data.Signal, TextSignal.Font, myMaxSize,
				(TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding));
			myGraph.Dispose();

			TextSignal.BackRectangle = GetAlignedRectangle(ClientSize, myMaxSize, TextSignal.Padding, Border.Offsets, TextSignal.Position);

			TextSignal.TextRectangle = new Rectangle(TextSignal.BackRectangle.Left + TextSignal.Padding.Left,
				TextSignal.BackRectangle.Top + TextSignal.Padding.Top,
				TextSignal.BackRectangle.Size.Width - TextSignal.Padding.Left - TextSignal.Padding.Right,
				TextSignal.BackRectangle.Size.Height - TextSignal.Padding.Top - TextSignal.Padding.Bottom);

			Invalidate(TextSignal.BackRectangle);
		}

		private void TextState_Update(string propName)
		{
			var mySize = ClientSize;
			var myOffset = Border.Offsets;
			var myWidth = mySize.Width - myOffset.Left - myOffset.Right - TextState.Padding.Left - TextState.Padding.Right;
			var myTextPadding = TextState.Padding;
			mySize = ClientSize;
			var myHeight = mySize.Height;
			myOffset = Border.Offsets;
			myHeight = myHeight - myOffset.Top - myOffset.Bottom;
			myTextPadding = TextState.Padding;
			myHeight = myHeight - myTextPadding.Top - myTextPadding.Bottom;

			var myMaxSize = new Size(myWidth, myHeight);

			var myGraph = Graphics.FromHwnd(Handle);
			myMaxSize = TextRenderer.MeasureText(myGraph, Data.StateCode, TextState.Font, myMaxSize,
				(TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding));
			myGraph.Dispose();

			TextState.BackRectangle = GetAlignedRectangle(ClientSize, myMaxSize, TextState.Padding, Border.Offsets, TextState.Position);

			TextState.TextRectangle = new Rectangle(TextState.BackRectangle.Left + TextState.Padding.Left,
				TextState.BackRectangle.Top + TextState.Padding.Top,
				TextState.BackRectangle.Size.Width - TextState.Padding.Left - TextState.Padding.Right,
				TextState.BackRectangle.Size.Height - TextState.Padding.Top - TextState.Padding.Bottom);

			Invalidate(TextState.BackRectangle);
		}

		/// <summary>
		/// Measures TextStatus.Text as it currently stands, so UpdateText must run first when the
		/// data has changed; TextStatus_Event does this.
		/// </summary>
		private void TextStatus_Update(string propName)
		{
			var mySize = ClientSize;
			var myOffset = Border.Offsets;
			var myWidth = mySize.Width - myOffset.Left - myOffset.Right - TextStatus.Padding.Left - TextStatus.Padding.Right;
			var myTextPadding = TextStatus.Padding;
			mySize = ClientSize;
			var myHeight = mySize.Height;
			myOffset = Border.Offsets;
			myHeight = myHeight - myOffset.Top - myOffset.Bottom;
			myTextPadding = TextStatus.Padding;
			myHeight = myHeight - myTextPadding.Top - myTextPadding.Bottom;

			var myMaxSize = new Size(myWidth, myHeight);

			var myGraph = Graphics.FromHwnd(Handle);
			myMaxSize = TextRenderer.MeasureText(myGraph, TextStatus.Text, TextStatus.Font, myMaxSize,
				(TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine | TextFormatFlags.NoPadding));
			myGraph.Dispose();

			TextStatus.BackRectangle = GetAlignedRectangle(ClientSize, myMaxSize, TextStatus.Padding, Border.Offsets, TextStatus.Position);

			TextStatus.TextRectangle = new Rectangle(TextStatus.BackRectangle.Left + TextStatus.Padding.Left,
				TextStatus.BackRectangle.Top + TextStatus.Padding.Top,
				TextStatus.BackRectangle.Size.Width - TextStatus.Padding.Left - TextStatus.Padding.Right,
				TextStatus.BackRectangle.Size.Height - TextStatus.Padding.Top - TextStatus.Padding.Bottom);

			Invalidate(TextStatus.BackRectangle);
		}


		/// <summary>
		/// Updates the alert text according to enabled text alert flag and alert type
		/// </summary>
		private void UpdateText()
		{
			var myText = new StringBuilder();

			if (TextStatus.ShowSignal)
			{
				var mySignalText = Data.Signal;
				// Only the empty string is skipped here; parts are otherwise appended as given.
				if (mySignalText != string.Empty)
					myText.Append(mySignalText);
			}

			if (TextStatus.ShowCq && Data.IsCq)
				myText.Append(' ' + Strings.cqText);

			if (TextStatus.ShowB4 && Data.IsB4)
				myText.Append(' ' + Strings.b4Text);

			if (TextStatus.ShowState)
			{
				var myStateText = Data.StateCode;
				if (myStateText != string.Empty)
					myText.Append(' ' + myStateText);
			}

			if (TextStatus.ShowMode)
			{
				var myModeText = Data.Mode;
				if (myModeText != string.Empty)
					myText.Append(' ' + myModeText);
			}

			if (TextStatus.ShowLotw && Data.IsLotw)
				myText.Append(' ' + Strings.lotwText);

			if (TextStatus.ShowEqsl && Data.IsEqsl)
				myText.Append(' ' + Strings.eqslText);

			myText.Replace(" {0" + Strings.lotwText + '}', Strings.star);

			if (TextStatus.ShowTxtMsg && Data.TxtMsgOn)
				myText.Append(' ' + Strings.txtMsgText);

			myText.Replace(" {0" + Strings.eqslText + '}', Strings.sOpenText);
			myText.Replace(" {0" + Strings.sOpenText + '}', Strings.sCloseText);
			TextStatus.Text = myText.ToString().Trim();
		}

		/// <summary>
		/// Updates the information in the tooltip
		/// </summary>
		private void SetTooltipText()
		{
			var myText = new StringBuilder(Strings.tooltipText);
			myText.AppendLine();

			if (ToolTip.ShowB4)
				ToolTip_FillB4Text(myText);

			if (ToolTip.ShowLocation)
				ToolTip_FillLocationText(myText);

			if (ToolTip.ShowDistanceSP)
				ToolTip_FillDistanceSpText(myText);

			if (ToolTip.ShowDistanceLP)
				ToolTip_FillDistanceLpText(myText);

			if (ToolTip.ShowQsl)
				ToolTip_FillQSLData(myText);

			if (ToolTip.ShowAlerts)
				ToolTip_FillAlertData(myText);

			ToolTip.Text = myText.ToString();
		}

		/// <summary>
		/// Each set alert adds its label, followed by the value wrapped in tt_text and tt_text_end,
		/// or just a line end when the value is empty. A CQ zone counts as present only when it is
		/// above zero.
		/// </summary>
		private void ToolTip_FillAlertData(StringBuilder myText)
		{
			// show different things depending on alert
			if (Data.IsCq)
				myText.AppendLine(Strings.tt_cqqth);
			if (Data.Alert.OwnCall)
				myText.AppendLine(Strings.tt_ownCall);
			if (Data.Alert.Callsign)
				myText.AppendLine(Strings.tt_CallsignAlert);
			if (Data.Alert.Keyword)
			{
				myText.Append(Strings.tte_keyword);
				if (Data.Keyword != string.Empty)
					myText.AppendLine(Strings.tt_text + Data.Keyword + Strings.tt_text_end);
				else
					myText.AppendLine();
			}
			if (Data.Alert.Continent)
			{
				myText.Append(Strings.ttc_continent);
				if (Data.Continent != string.Empty)
					myText.AppendLine(Strings.tt_text + Data.Continent + Strings.tt_text_end);
				else
					myText.AppendLine();
			}
			if (Data.Alert.Dxcc)
			{
				myText.Append(Strings.ttd_entity);
				if (Data.Country != string.Empty)
					myText.AppendLine(Strings.tt_text + Data.Country + Strings.tt_text_end);
				else
					myText.AppendLine();
			}
			if (Data.Alert.County)
			{
				myText.Append(Strings.ttc_county);
				if (Data.County != string.Empty)
					myText.AppendLine(Strings.tt_text + Data.County + Strings.tt_text_end);
				else
					myText.AppendLine();
			}
			if (Data.Alert.State)
			{
				myText.Append(Strings.tts_state);
				// The code goes first; the name is added after tt_code only when a code exists.
				var mys = Data.StateCode;
				var myS = Data.StateName;
				if (mys != string.Empty)
				{
					myText.Append(Strings.tt_text + mys);
					if (myS != string.Empty)
						myText.AppendLine(Strings.tt_code + myS + Strings.tt_text_end);
					else
						myText.AppendLine(Strings.tt_text_end);
				}
				else
					myText.AppendLine();
			}
			if (Data.Alert.CqZone)
			{
				myText.Append(Strings.ttc_cqZone);
				if (Data.CqZone > 0)
					myText.AppendLine(Strings.tt_text + Data.CqZone + Strings.tt_text_end);
				else
					myText.AppendLine();
			}
			if (Data.Alert.Grid)
			{
				myText.Append(Strings.ttg_grid);
				if (Data.Grid != string.Empty)
					myText.AppendLine(Strings.tt_text + Data.Grid + Strings.tt_text_end);
				else
					myText.AppendLine();
			}
			if (Data.Alert.Prefix)
			{
				myText.Append(Strings.ttp_prefix);
				if (Data.Prefix != string.Empty)
					myText.AppendLine(Strings.tt_text + Data.Prefix + Strings.tt_text_end);
				else
					myText.AppendLine();
			}

			if (Data.Alert.Marathon)
			{
				myText.Append(Strings.tte_entity);
				if (Data.Marathon != string.Empty)
					myText.AppendLine(Strings.tt_text + Data.Marathon + Strings.tt_text_end);
				else
					myText.AppendLine();
			}
		}

		/// <summary>
		/// Adds nothing unless the station is marked B4. Without a date it shows the ttb_b4No text,
		/// and it always ends with a blank line.
		/// </summary>
		private void ToolTip_FillB4Text(StringBuilder myText)
		{
			var myB4 = Data.B4Date;
			// show qso b4 label if in log
			if (Data.IsB4)
			{
				myText.Append(Strings.ttb_b4Date);
				if (myB4 != string.Empty)
					myText.AppendLine(myB4);
				else
					myText.AppendLine(Strings.ttb_b4No);
				myText.AppendLine();
			}
		}

		/// <summary>
		/// Each value line appears only when it is non-empty, and one blank line follows if either
		/// appeared.
		/// </summary>
		private void ToolTip_FillDistanceLpText(StringBuilder myText)
		{
			// data distance and bearing
			var myDist = Data.DistanceLP;
			if (myDist != string.Empty)
				myText.Append(Strings.ttl_LPDistance).AppendLine(myDist);
			var myBear = Data.BearingLP;
			if (myBear != string.Empty)
				myText.Append(Strings.ttl_LPBearing).AppendLine(myBear);
			if ((myDist != string.Empty) || (myBear != string.Empty))
				myText.AppendLine();
		}

		private void ToolTip_FillDistanceSpText(StringBuilder myText)
		{
			// data distance and bearing
			var myDist = Data.DistanceSP;
			if (myDist != string.Empty)
				myText.Append(Strings.ttb_SPDistance).AppendLine(myDist);
			var myBear = Data.BearingSP;
			if (myBear != string.Empty)
				myText.Append(Strings.ttb_SPBearing).AppendLine(myBear);
			// The blank line is added only when the long-path section will not follow, so short-
			// and long-path distances form one block.
			if (!ToolTip.ShowDistanceLP)
				if ((myDist != string.Empty) || (myBear != string.Empty))
					myText.AppendLine();
		}

		/// <summary>
		/// Each location line appears only when its value is present, and zones only when above
		/// zero. The closing blank line is always added, even when nothing else was written.
		/// </summary>
		private void ToolTip_FillLocationText(StringBuilder myText)
		{
			// location
			var myEntity = Data.Country;
			if (myEntity != string.Empty)
				myText.Append(Strings.ttl_entity).AppendLine(myEntity);
			var myState = Data.StateCode;
			var myStateName = Data.StateName;
			if (myState != string.Empty)
			{
				myText.Append(Strings.ttl_state).Append(myState);
				if (myStateName != string.Empty)
					myText.AppendLine(Strings.tt_code + myStateName);
				else
					myText.AppendLine();
			}
			var myCounty = Data.County;
			if (myCounty != string.Empty)
				myText.Append(Strings.ttl_county).AppendLine(myCounty);
			var myContinent = Data.Continent;
			if (myContinent != string.Empty)
				myText.Append(Strings.ttl_continent).AppendLine(myContinent);
			var myCQZone = Data.CqZone;
			if (myCQZone > 0)
				myText.Append(Strings.ttl_cqZone).AppendLine(myCQZone.ToString());
			var myITUZone = Data.ItuZone;
			if (myITUZone > 0)
				myText.Append(Strings.ttl_ituZone).AppendLine(myITUZone.ToString());
			myText.AppendLine();
		}

		/// <summary>
		/// The LOTW line is added only when confirmed and the EQSL line only when confirmed; a
		/// blank line always closes the section.
		/// </summary>
		private void ToolTip_FillQSLData(StringBuilder myText)
		{
			var myLotw = Data.LotwDate;
			// lotw flag
			if (Data.IsLotw)
			{
				myText.Append(Strings.ttl_confirmed);
				if (myLotw != string.Empty)
					myText.AppendLine(Strings.tt_text + myLotw + Strings.tt_text_end);
				else
				{
					myText.AppendLine();
				}
			}
			// eqsl flag
			if (Data.IsEqsl)
			{
				myText.AppendLine(Strings.tte_confirmed);
			}
			myText.AppendLine();
		}

		/// <summary>
		/// The title is the callsign followed by signal and mode in a bracket. With no signal, only
		/// the mode goes in the bracket; an empty callsign leaves the title empty.
		/// </summary>
		private void ToolTip_SetText()
		{
			var myText = new StringBuilder();
			var myCallsign = Data.Callsign;
			if (myCallsign != string.Empty)
			{
				myText.Append(myCallsign);
				// set title with additional info if any
				var mySignal = Data.Signal;
				var myMode = Data.Mode;
				if (mySignal != string.Empty)
				{
					myText.Append(Strings.tt_bracked).Append(mySignal).Append(Strings.tt_SigMode);
					myText.Append(' ').Append(myMode);
					myText.Append(']');
				}
				else
				{
					myText.Append(Strings.tt_bracked).Append(myMode).Append(']');
				}
			}

			ToolTip.Title = myText.ToString();
		}

		/// <summary>
		/// Only a size change relays out; every other tile change only repaints, because it alters
		/// nothing but the fill.
		/// </summary>
		private void Tile_Change(TileChange changeWhat)
		{
			if (!Enabled)
				return;

			if (changeWhat == TileChange.Size)
				ControlSize_Changed(Tile.Size);
			else
				Invalidate();
		}

		/// <summary>
		/// Every element takes the two captured callsign colours for this phase, whatever its own
		/// colours were. The border and flags take the fore colour, and backgrounds take the back
		/// colour.
		/// </summary>
		private void Flash_Tick(object sender, EventArgs e)
		{
			Color myCallsignBack, myCallsignFore;

			// In the inverted phase the original callsign colours are shown; otherwise fore and
			// back are swapped.
			if (_mInvert)
			{
				myCallsignBack = _mCallsignStates.CallsignBackColor;
				myCallsignFore = _mCallsignStates.CallsignForeColor;
			}
			else
			{
				myCallsignBack = _mCallsignStates.CallsignForeColor;
				myCallsignFore = _mCallsignStates.CallsignBackColor;
			}

			Tile.Color = myCallsignBack;

			TextCallsign.ForeColor = myCallsignFore;
			TextCallsign.BackColor = myCallsignBack;

			TextCountry.ForeColor = myCallsignFore;
			TextCountry.BackColor = myCallsignBack;

			TextStatus.BackColor = myCallsignBack;
			TextStatus.ForeColor = myCallsignFore;

			TextMode.BackColor = myCallsignBack;
			TextMode.ForeColor = myCallsignFore;

			TextState.BackColor = myCallsignBack;
			TextState.ForeColor = myCallsignFore;

			TextSignal.BackColor = myCallsignBack;
			TextSignal.ForeColor = myCallsignFore;

			TextB4.BackColor = myCallsignBack;
			TextB4.ForeColor = myCallsignFore;

			Level.BackColor = myCallsignBack;
			Level.ForeColor = myCallsignFore;

			Border.Color = myCallsignFore;

			FlagLotw.Color = myCallsignFore;
			FlagEqsl.Color = myCallsignFore;
			FlagB4.Color = myCallsignFore;
			FlagCq.Color = myCallsignFore;
			FlagTxtMsg.Color = myCallsignFore;

			_mInvert = !_mInvert;
		}

		private void ToolTip_Update(ToolTipChange changeWhat)
		{
			if (!Enabled)
				return;

			// The display settings are copied to the toolTip component only while there is tooltip
			// text to show.
			if (!string.IsNullOrWhiteSpace(ToolTip.Text))
			{
				toolTip.ToolTipIcon = ToolTip.Icon;
				if (ToolTip.Icon == ToolTipIcon.None)
					toolTip.ToolTipTitle = ToolTip.Title + Strings.tt_text_end;
				toolTip.AutoPopDelay = ToolTip.AutoPopDelay;
				toolTip.InitialDelay = ToolTip.InitialDelay;
				toolTip.ReshowDelay = ToolTip.ReshowDelay;
				toolTip.IsBalloon = ToolTip.IsBalloon;
				toolTip.ShowAlways = ToolTip.ShowAlways;
				toolTip.UseAnimation = ToolTip.UseAnimation;
				toolTip.UseFading = ToolTip.UseFading;
				toolTip.ToolTipTitle = ToolTip.Title;
			}

			// Disabling the tooltip clears its text on the tile rather than removing the
			// component.
			if (ToolTip.Enabled)
				toolTip.SetToolTip(this, ToolTip.Text);
			else
				toolTip.SetToolTip(this, string.Empty);
		}

		/// <summary>
		/// Disposing components also disposes the tooltip, the flash timer and the context menu it
		/// owns.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Sets a 750 ms default flash interval, which Flash_Change replaces with Flash.Interval.
		/// Wires the paint and mouse handlers. Outside design mode, SetBoundsCore replaces the
		/// 149x43 size with Tile.Size.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.tmrTileFlash = new System.Windows.Forms.Timer(this.components);
			this.ctxAlertTile = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.SuspendLayout();
			// 
			// tmrTileFlash
			// 
			this.tmrTileFlash.Interval = 750;
			this.tmrTileFlash.Tick += new System.EventHandler(this.Flash_Tick);
			// 
			// ctxAlertTile
			// 
			this.ctxAlertTile.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.ctxAlertTile.Name = "ctxAlertTile";
			// 
			// AlertTile
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Yellow;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Name = "AlertTile";
			this.Size = new System.Drawing.Size(149, 43);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.AlertTile_Paint);
			this.DoubleClick += new System.EventHandler(this.AlertTile_DoubleClick);
			this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.AlertTile_MouseClick);
			this.MouseEnter += new System.EventHandler(this.AlertTile_MouseEnter);
			this.MouseLeave += new System.EventHandler(this.AlertTile_MouseLeave);
			this.Resize += new System.EventHandler(this.AlertTile_Resize);
			this.ResumeLayout(false);

		}
	}
}
