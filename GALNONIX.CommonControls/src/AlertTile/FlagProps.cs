/*
 * Describes one flag marker on the tile: its shape, colour, size, position, padding and
 * visibility, plus the outline path and rectangle worked out for it. Setters for the persisted
 * values ignore unchanged input; otherwise they store it and raise FlagPropsChanged with the
 * matching FlagChange. ClientRectangle and GPath exist only at run time: they are hidden from the
 * designer, skipped by XML, and changing them raises no event.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Globalization;

namespace GALNONIX.CommonControls.AlertTile
{
	[Serializable()]
	[TypeConverter(typeof(FlagPropsConverter))]
	public class FlagProps
	{
		public FlagProps()
		{
		}

		#region Properties

		[XmlIgnore]
		[Browsable(false)]
		public Rectangle ClientRectangle { get; set; }

		/// <summary>
		/// Compared by reference, so assigning a different GraphicsPath object with the same
		/// figures still replaces it.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public GraphicsPath GPath
		{
			get { return gpath; }
			set
			{
				if (gpath == value)
					return;
				gpath = value;
			}
		}
		public Size Size
		{
			get { return size; }
			set
			{
				if (size == value)
					return;
				size = value;
				FlagPropsChanged?.Invoke(FlagChange.Size);
			}
		}

		[XmlIgnore]
		public Color Color
		{
			get { return color; }
			set
			{
				if (color == value)
					return;
				color = value;
				FlagPropsChanged?.Invoke(FlagChange.Color);
			}
		}
		/// <summary>
		/// The colour is persisted through this HTML string; the setter routes through Color so the
		/// Color change event fires.
		/// </summary>
		[XmlElement("Color")]
		public string ColorHtml
        {
			get { return ColorTranslator.ToHtml(Color); }
			set { Color = ColorTranslator.FromHtml(value); }
		}

		/// <summary>
		/// A change of type is reported as FlagChange.Shape.
		/// </summary>
		public FlagType Type
		{
			get { return type; }
			set
			{
				if (type == value)
					return;
				type = value;
				FlagPropsChanged?.Invoke(FlagChange.Shape);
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
				FlagPropsChanged?.Invoke(FlagChange.Visible);
			}
		}

		public FlagPosition Position
		{
			get { return pos; }
			set
			{
				if (pos == value)
					return;
				pos = value;
				FlagPropsChanged?.Invoke(FlagChange.Position);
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
				FlagPropsChanged?.Invoke(FlagChange.Padding);
			}
		}

		#endregion

		#region Members
		/// <summary>
		/// By default a flag is hidden, zero-sized, a diamond, and placed at SideLeft.
		/// </summary>
		private bool visible;
		private Color color = SystemColors.ControlText;
		private Padding padding = new Padding(0);
		private Size size = new Size(0, 0);
		private FlagType type = FlagType.Diamond;
		private FlagPosition pos = FlagPosition.SideLeft;
		/// <summary>
		/// Starts as an empty path, so GPath is not null before its first assignment.
		/// </summary>
		private GraphicsPath gpath = new GraphicsPath();

		#endregion

		#region Events

		public delegate void FlagPropsChangedEventHandler(FlagChange flagChanged);
        [field: NonSerialized]
        public event FlagPropsChangedEventHandler FlagPropsChanged;


		#endregion
	}

	public class FlagPropsConverter : ExpandableObjectConverter
	{
		public FlagPropsConverter()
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
