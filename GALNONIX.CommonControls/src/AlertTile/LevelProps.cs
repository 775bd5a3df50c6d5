/*
 * Holds how the level meter is drawn: orientation, colours, padding, position, style, visibility
 * and segment sizes. Persisted setters skip unchanged values and otherwise raise LevelPropChanged
 * with the matching LevelChange. Segment geometry is persisted only through Segments. Its setter
 * unpacks the values into SegWidth, SegHeight and SegGap, which XML skips and which are therefore
 * refilled when Segments is deserialized.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using GALNONIX.CommonControls.UpDownControls;
using System.Globalization;

namespace GALNONIX.CommonControls.AlertTile
{
	[Serializable()]
    [TypeConverter(typeof(LevelPropsConverter))]
    public class LevelProps
	{
		#region Properties

		public LevelOrientation Orientation
		{
			get { return orientation; }
			set
			{
				if (orientation == value)
					return;
				orientation = value;
				LevelPropChanged?.Invoke(LevelChange.Orientation);
			}
		}

		/// <summary>
		/// BackColor and ForeColor are persisted through the paired HTML strings below, whose
		/// setters route back through these properties and their events.
		/// </summary>
		[XmlIgnore]
		public Color BackColor
		{
			get { return backColor; }
			set
			{
				if (backColor == value)
					return;
				backColor = value;
				LevelPropChanged?.Invoke(LevelChange.BackColor);
			}
		}
		[XmlElement("BackColor")]
		public string BackColorHtml
        {
			get { return ColorTranslator.ToHtml(BackColor); }
			set { BackColor = ColorTranslator.FromHtml(value); }
		}

		/// <summary>
		/// Rectangle used only at run time: hidden from the designer, not persisted, and set
		/// without an event.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public Rectangle ClientRectangle { get; set; }

		[XmlIgnore]
		public Color ForeColor
        {
			get { return foreColor; }
			set
			{
				if (foreColor == value)
					return;
				foreColor = value;
				LevelPropChanged?.Invoke(LevelChange.ForeColor);
			}
		}
		[XmlElement("ForeColor")]
		public string ForeColorHtml
        {
			get { return ColorTranslator.ToHtml(ForeColor); }
			set { ForeColor = ColorTranslator.FromHtml(value); }
		}
		public Padding Padding
		{
			get { return padding; }
			set
			{
				if (padding == value)
					return;
				padding = value;
				LevelPropChanged?.Invoke(LevelChange.Padding);
			}
		}

		public ContentPosition Position
		{
			get { return position; }
			set
			{
				if (position == value)
					return;
				position = value;
				LevelPropChanged?.Invoke(LevelChange.Position);
			}
		}

		/// <summary>
		/// Setting SegGap, SegHeight or SegWidth directly neither updates Segments nor raises an
		/// event, so such edits are not saved.
		/// </summary>
		[XmlIgnore]
		public int SegGap { get; set; } = 1;

		[XmlIgnore]
		public int SegHeight { get; set; } = 10;

		/// <summary>
		/// Unpacks in the order One = width, Two = height, Three = gap: Segments = (4, 12, 2, 0)
		/// gives SegWidth 4, SegHeight 12, SegGap 2. The Seg values are written before the event
		/// fires, so handlers see them.
		/// </summary>
		public IntValues Segments
		{
			get { return segments; }
			set
			{
				if (segments == value)
					return;
				segments = value;
				SegWidth = value.One;
				SegHeight = value.Two;
				SegGap = value.Three;
				LevelPropChanged?.Invoke(LevelChange.Segments);
			}
		}

		[XmlIgnore]
		public int SegWidth { get; set; } = 2;

		public LevelStyle Style
		{
			get { return style; }
			set
			{
				if (style == value)
					return;
				style = value;
				LevelPropChanged?.Invoke(LevelChange.Style);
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
				LevelPropChanged?.Invoke(LevelChange.Visible);
			}
		}
		#endregion

		public LevelProps()
		{
		}

		#region Members

		/// <summary>
		/// Defaults: hidden, Ramp style, placed TopRight, and orientation left at the enum's zero
		/// value.
		/// </summary>
		private LevelOrientation orientation;
		private bool visible;
		private Color backColor = SystemColors.Control;
		private Color foreColor = SystemColors.ControlText;
		private Padding padding = new Padding(0);
		private ContentPosition position = ContentPosition.TopRight;
		/// <summary>
		/// The field is set without going through the setter, so the Seg values start at the same
		/// defaults of their own.
		/// </summary>
		private IntValues segments = new IntValues(2, 10, 1, 0);
		private LevelStyle style = LevelStyle.Ramp;

		#endregion

		#region Events

		public delegate void LevelPropChangedEventHandler(LevelChange levelChanged);
        [field: NonSerialized]
        public event LevelPropChangedEventHandler LevelPropChanged;


		#endregion
	}
	/// <summary>
	/// Returns an empty string for any destination type, as the other converters here do.
	/// </summary>
	public class LevelPropsConverter : ExpandableObjectConverter
	{
		public LevelPropsConverter()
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
