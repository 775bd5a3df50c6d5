/*
 * Holds the on/off switch and interval for flashing, and raises FlashPropsChanged with the
 * matching FlashChange only when a value actually changes. Nothing here runs a timer; Interval is
 * only stored.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace GALNONIX.CommonControls.AlertTile
{
	[Serializable()]
	[TypeConverter(typeof(FlagPropsConverter))]
	public class FlashProps
	{
		public FlashProps()
		{
		}

		#region Properties

		public bool Enabled
		{
			get { return enabled; }
			set
			{
				if (enabled == value)
					return;
				enabled = value;
				FlashPropsChanged?.Invoke(FlashChange.Enabled);
			}
		}

		public int Interval
        {
			get { return interval; }
			set
			{
				if (interval == value)
					return;
				interval = value;
				FlashPropsChanged?.Invoke(FlashChange.Interval);
			}
		}

		#endregion

		#region Members

		private bool enabled;
		/// <summary>
		/// Flashing starts disabled with an interval of 500; no range is checked, so zero or
		/// negative values are stored as given.
		/// </summary>
		private int interval = 500;
		#endregion

		#region Events

		public delegate void FlashPropsChangedEventHandler(FlashChange flashChanged);
        [field: NonSerialized]
        public event FlashPropsChangedEventHandler FlashPropsChanged;


        #endregion
    }

	public class FlashPropsConverter : ExpandableObjectConverter
	{
		public FlashPropsConverter()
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
