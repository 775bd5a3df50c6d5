/*
 * Keeps the settings for a tile's border and, while the border is enabled, works out how far
 * content must sit in from each edge. Each setter ignores a value equal to the current one.
 * Otherwise it stores the value and then raises BorderPropsChanged with the matching BorderChange,
 * so handlers read the new value. Enabled, Width, Margin and Padding also rerun Recalc before the
 * event. This keeps Offsets in step whatever order they are assigned in, including during XML
 * deserialization.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Globalization;

namespace GALNONIX.CommonControls.AlertTile
{
	[Serializable()]
	[TypeConverter(typeof(BorderPropsConverter))]
	public class BorderProps
	{
		public BorderProps()
		{
		}

		#region Properties

		/// <summary>
		/// Read-only result of Recalc; it is not persisted or shown in the designer, since it is
		/// rebuilt from the other values.
		/// </summary>
		[XmlIgnore]
		[Browsable(false)]
		public Padding Offsets
		{
			get { return offsets; }
		}

		public bool Enabled
		{
			get { return enabled; }
			set
			{
				if (enabled == value)
					return;
				enabled = value;
				Recalc();               // recalc offsets
				BorderPropsChanged?.Invoke(BorderChange.Enabled);
			}
		}

		/// <summary>
		/// Unlike Enabled, Visible plays no part in Offsets, so a hidden but enabled border still
		/// takes up space.
		/// </summary>
		public bool Visible
        {
			get { return visible; }
			set
			{
				if (visible == value)
					return;
				visible = value;
				BorderPropsChanged?.Invoke(BorderChange.Visible);
			}
		}

		public int Width
		{
			get { return width; }
			set
			{
				if (width == value)
					return;
				width = value;
				Recalc();               // recalc offsets
				BorderPropsChanged?.Invoke(BorderChange.Width);
			}
		}

		public Padding Margin
		{
			get { return margin; }
			set
			{
				if (margin == value)
					return;
				margin = value;
				Recalc();               // recalc offsets
				BorderPropsChanged?.Invoke(BorderChange.Margin);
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
				Recalc();               // recalc offsets
				BorderPropsChanged?.Invoke(BorderChange.Padding);
			}
		}

		/// <summary>
		/// The XML serializer skips Color; ColorHtml carries it as an HTML colour string under the
		/// element name Color, and its setter goes through Color so the change event still fires.
		/// </summary>
		[XmlIgnore]
		public Color Color
        {
			get { return color; }
			set
			{
				if (color == value)
					return;
				color = value;
				BorderPropsChanged?.Invoke(BorderChange.Color);
			}
		}
		[XmlElement("Color")]
		public string ColorHtml
        {
			get { return ColorTranslator.ToHtml(Color); }
			set { Color = ColorTranslator.FromHtml(value); }
		}

		#endregion

		#region Members

		private bool enabled;
		private bool visible;
		private int width = 3;
		private Padding margin = new Padding(2);
		private Padding padding = new Padding(2);
		private Color color = SystemColors.ControlText;
		private Padding offsets = new Padding(0);

		#endregion

		#region Events

		public delegate void BorderPropsChangedEventHandler(BorderChange bc);
        [field: NonSerialized]
        public event BorderPropsChangedEventHandler BorderPropsChanged;


		#endregion

		#region Private

		/// <summary>
		/// Sums margin, width and padding on each side when enabled, else zero; with the defaults
		/// of 2, 3 and 2, enabling gives 7 on every side.
		/// </summary>
		private void Recalc()
		{
			Padding newOffsets = new Padding(0);		// default is no border, zero offsets
			if (Enabled)
			{
				// we have one, add it up....
				newOffsets = new Padding(
					Margin.Left + Width + Padding.Left,
					Margin.Top + Width + Padding.Top,
					Margin.Right + Width + Padding.Right,
					Margin.Bottom + Width + Padding.Bottom);
			}
			offsets = newOffsets;
		}

		#endregion
	}
	public class BorderPropsConverter : ExpandableObjectConverter
	{
		public BorderPropsConverter()
		{
		}
		/// <summary>
		/// Returns an empty string for any destination type, so the expandable node shows no
		/// summary text beside it.
		/// </summary>
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			{
				return String.Empty;
			}
		}
	}
}
