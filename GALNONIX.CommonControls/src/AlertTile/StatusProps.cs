/*
 * Holds the settings for the tile's status area: which items it shows, its colours, font, padding,
 * position and text, plus rectangles worked out at layout time. Most setters ignore an unchanged
 * value and otherwise raise StatusPropChanged with the matching StatusChange. AutoSize, Text and
 * the two rectangles change silently, so anything listening to the event won't hear about them.
 * The XML serializer skips the Color values, so the colours are persisted through paired HTML
 * strings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using HA.Common;
using System.Globalization;

namespace GALNONIX.CommonControls.AlertTile
{
	[Serializable()]
	[TypeConverter(typeof(StatusPropsConverter))]
	public class StatusProps
	{
		#region Properties

		/// <summary>
		/// Starts true and raises no event when changed.
		/// </summary>
		public bool AutoSize { get; set; } = true;
        /// <summary>
        /// Layout results that are not persisted or shown in the designer; they are set directly,
        /// without an event.
        /// </summary>
        [XmlIgnore]
		[Browsable(false)]
        public Rectangle TextRectangle { get; set; }

		[XmlIgnore]
		[Browsable(false)]
		public Rectangle BackRectangle { get; set; }

		public ContentPosition Position
		{
			get { return position; }
			set
			{
				if (position == value)
					return;
				position = value;
				StatusPropChanged?.Invoke(StatusChange.Position);
			}
		}
		public bool Visible
		{
			get { return visible; }
			set
			{
				if (visible == value)
					return;
				visible = value;
				StatusPropChanged?.Invoke(StatusChange.Visible);
			}
		}

		/// <summary>
		/// Of the Show flags, B4, Cq, Mode, Lotw, Eqsl and State start true, while Signal and
		/// TxtMsg start false.
		/// </summary>
		public bool ShowB4
		{
			get { return showB4; }
			set
			{
				if (showB4 == value)
					return;
				showB4 = value;
				StatusPropChanged?.Invoke(StatusChange.ShowB4);
			}
		}

		public bool ShowCq
		{
			get { return showCq; }
			set
			{
				if (showCq == value)
					return;
				showCq = value;
				StatusPropChanged?.Invoke(StatusChange.ShowCq);
			}
		}

		public bool ShowMode
		{
			get { return showMode; }
			set
			{
				if (showMode == value)
					return;
				showMode = value;
				StatusPropChanged?.Invoke(StatusChange.ShowMode);
			}
		}

		public bool ShowLotw
		{
			get { return showLotw; }
			set
			{
				if (showLotw == value)
					return;
				showLotw = value;
				StatusPropChanged?.Invoke(StatusChange.ShowLotw);
			}
		}

		public bool ShowEqsl
		{
			get { return showEqsl; }
			set
			{
				if (showEqsl == value)
					return;
				showEqsl = value;
				StatusPropChanged?.Invoke(StatusChange.ShowEqsl);
			}
		}

		public bool ShowState
		{
			get { return showState; }
			set
			{
				if (showState == value)
					return;
				showState = value;
				StatusPropChanged?.Invoke(StatusChange.ShowState);
			}
		}

		public bool ShowSignal
		{
			get { return showSignal; }
			set
			{
				if (showSignal == value)
					return;
				showSignal = value;
				StatusPropChanged?.Invoke(StatusChange.ShowSignal);
			}
		}

		public bool ShowTxtMsg
		{
			get { return showTxtMsg; }
			set
			{
				if (showTxtMsg == value)
					return;
				showTxtMsg = value;
				StatusPropChanged?.Invoke(StatusChange.ShowTxtMsg);
			}
		}

		[XmlIgnore]
		public Color BackColor
		{
			get { return backColor; }
			set
			{
				if (backColor == value)
					return;
				backColor = value;
				StatusPropChanged?.Invoke(StatusChange.BackColor);
			}
		}
		/// <summary>
		/// Persists BackColor as an HTML colour string under the element name BackColor; the setter
		/// goes through BackColor, so its event still fires.
		/// </summary>
		[XmlElement("BackColor")]
		public string BackColorHtml
        {
			get { return ColorTranslator.ToHtml(BackColor); }
			set { BackColor = ColorTranslator.FromHtml(value); }
		}

		[XmlIgnore]
		public Color ForeColor
		{
			get { return foreColor; }
			set
			{
				if (foreColor == value)
					return;
				foreColor = value;
				StatusPropChanged?.Invoke(StatusChange.ForeColor);
			}
		}
		[XmlElement("ForeColor")]
		public string ForeColorHtml
        {
			get { return ColorTranslator.ToHtml(ForeColor); }
			set { ForeColor = ColorTranslator.FromHtml(value); }
		}

		/// <summary>
		/// Starts as null; nothing here supplies a default font.
		/// </summary>
		public SerializableFont Font
		{
			get { return font; }
			set
			{
				if (font == value)
					return;
				font = value;
				StatusPropChanged?.Invoke(StatusChange.Font);
			}
		}
		/// <summary>
		/// Starts empty, and setting it stores the value without raising StatusPropChanged.
		/// </summary>
		public string Text
		{
			get { return text; }
			set
			{
				if (text == value)
					return;
				text = value;
			}
		}

		public Padding Padding
        {
			get { return padding; }

			set
			{
				if (padding == value)
					return;
				padding = value;
				StatusPropChanged?.Invoke(StatusChange.Padding);
			}
		}

		#endregion

		public StatusProps()
		{
		}

		#region Members
		private SerializableFont font;
		private bool showSignal;
        private bool showTxtMsg;
		/// <summary>
		/// Visible starts true here, unlike the Visible flags of the border, flag, level and menu
		/// settings, which start false.
		/// </summary>
		private bool visible = true;
		private Color backColor = SystemColors.Control;
		private Color foreColor = SystemColors.ControlText;
		private Padding padding = new Padding(0);
		private string text = string.Empty;
		private ContentPosition position = ContentPosition.TopRight;
		private bool showB4 = true;
		private bool showCq = true;
		private bool showMode = true;
		private bool showLotw = true;
		private bool showEqsl = true;
		private bool showState = true;

        #endregion

        #region Events

        /// <summary>
        /// Handlers learn only which setting changed and read its new value back from the object.
        /// </summary>
        public delegate void StatusPropChangedEventHandler(StatusChange statusChanged);
        /// <summary>
        /// Handlers are left out of binary serialization, so a deserialized copy starts with none.
        /// </summary>
        [field: NonSerialized]
        public event StatusPropChangedEventHandler StatusPropChanged;


        #endregion
    }

	/// <summary>
	/// Returns an empty string for any destination type, so the property grid shows the node with
	/// no summary beside it.
	/// </summary>
	public class StatusPropsConverter : ExpandableObjectConverter
	{
		public StatusPropsConverter()
		{
		}
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            {
                return String.Empty;
            }
		}
	}
}
