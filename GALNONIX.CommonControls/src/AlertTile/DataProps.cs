/*
 * Holds the data shown on one alert tile and tells listeners which item changed. Each setter
 * compares the incoming value with the stored one and returns early when they match. Otherwise it
 * stores the value and then raises DataPropChanged with the DataChange member of the same name, so
 * a handler can refresh just that part and read the new value. String checks use ordinary string
 * equality, so null and an empty string count as different. The nested Alert object sits outside
 * this scheme and raises nothing.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace GALNONIX.CommonControls.AlertTile
{
	[Serializable()]
	[TypeConverter(typeof(DataPropsConverter))]
	public class DataProps
	{
		public DataProps()
		{
		}
		/// <summary>
		/// Starts as a new Alert, so it is not null after construction; replacing it or changing
		/// anything inside it raises no DataPropChanged.
		/// </summary>
		public Alert Alert { get; set; } = new Alert();

		#region Events

		/// <summary>
		/// Handlers get only which item changed, not the old or new value; they read the property
		/// back.
		/// </summary>
		public delegate void DataPropsChangedEventHandler(DataChange dataChanged);
        /// <summary>
        /// Keeps subscribers out of binary serialization, so a deserialized instance starts with no
        /// handlers.
        /// </summary>
        [field: NonSerialized]
        public event DataPropsChangedEventHandler DataPropChanged;

        #endregion

        #region Properties

        /// <summary>
        /// The equality check runs on the raw value, before upper-casing: assigning "abc" when
        /// "ABC" is stored still stores "ABC" and raises the event again.
        /// </summary>
        public string Callsign
        {
            get { return callsign; }
            set
            {
                if (callsign == value)
                    return;
                // The ?. lets null through unchanged; any other value is stored upper-cased.
                callsign = value?.ToUpper();
                DataPropChanged?.Invoke(DataChange.Callsign);
            }
        }

		public string Country
		{
			get { return country; }
			set
			{
				if (country == value)
					return;
				country = value;
				DataPropChanged?.Invoke(DataChange.Country);
			}
		}

		public string DecodeText		// for TxtMsg transfers
		{
			get { return decodeText; }
			set
			{
				if (decodeText == value)
					return;
				decodeText = value;
				DataPropChanged?.Invoke(DataChange.DecodeText);
			}
		}

        public int TimeStamp
        {
            get { return timeStamp ; }
            set
            {
                if (timeStamp == value)
                    return;
                timeStamp = value;
                DataPropChanged?.Invoke(DataChange.TimeStamp);
            }
        }

		public string County
		{
			get { return county; }
			set
			{
				if (county == value)
					return;
				county = value;
				DataPropChanged?.Invoke(DataChange.County);
			}
		}

		public string Signal
		{
			get { return signal; }
			set
			{
				if (signal == value)
					return;
				signal = value;
				DataPropChanged?.Invoke(DataChange.Signal);
			}
		}

		public int Level
		{
			get { return level; }
			set
			{
				if (level == value)
					return;
				level = value;
				DataPropChanged?.Invoke(DataChange.Level);
			}
		}

		public string Mode
		{
			get { return mode; }
			set
			{
				if (mode == value)
					return;
				mode = value;
				DataPropChanged?.Invoke(DataChange.Mode);
			}
		}

		public string Grid
		{
			get { return grid; }
			set
			{
				if (grid == value)
					return;
				grid = value;
				DataPropChanged?.Invoke(DataChange.Grid);
			}
		}

		/// <summary>
		/// The bool flags follow the same pattern: setting the same value twice raises one event,
		/// not two.
		/// </summary>
		public bool IsCq
		{
			get { return isCq; }
			set
			{
				if (isCq == value)
					return;
				isCq = value;
				DataPropChanged?.Invoke(DataChange.IsCq);
			}
		}

		public bool IsB4
		{
			get { return isB4; }
			set
			{
				if (isB4 == value)
					return;
				isB4 = value;
				DataPropChanged?.Invoke(DataChange.IsB4);
			}
		}

		public string B4Date	// may be empty...
		{
			get { return b4Date; }
			set
			{
				if (b4Date == value)
					return;
				b4Date = value;
				DataPropChanged?.Invoke(DataChange.B4Date);
			}
		}

		public string Continent	// two-letter code for the continent
		{
			get { return continent; }
			set
			{
				if (continent == value)
					return;
				continent = value;
				DataPropChanged?.Invoke(DataChange.Continent);
			}
		}

		public string StateCode
		{
			get { return stateCode; }
			set
			{
				if (stateCode == value)
					return;
				stateCode = value;
				DataPropChanged?.Invoke(DataChange.StateCode);
			}
		}
		public string StateName
		{
			get { return stateName; }
			set
			{
				if (stateName == value)
					return;
				stateName = value;
				DataPropChanged?.Invoke(DataChange.StateName);
			}
		}

		/// <summary>
		/// Zones are ints, so an unset zone reads as 0 rather than empty.
		/// </summary>
		public int CqZone
		{
			get { return cqZone; }
			set
			{
				if (cqZone == value)
					return;
				cqZone = value;
				DataPropChanged?.Invoke(DataChange.CqZone);
			}
		}

		public int ItuZone
		{
			get { return ituZone; }
			set
			{
				if (ituZone == value)
					return;
				ituZone = value;
				DataPropChanged?.Invoke(DataChange.ItuZone);
			}
		}

		/// <summary>
		/// Distances and bearings are kept as ready-made strings and start empty; no arithmetic or
		/// formatting happens here.
		/// </summary>
		public string DistanceSP
		{
			get { return distanceSP; }
			set
			{
				if (distanceSP == value)
					return;
				distanceSP = value;
				DataPropChanged?.Invoke(DataChange.DistanceSP);
			}
		}

		public string DistanceLP
		{
			get { return distanceLP; }
			set
			{
				if (distanceLP == value)
					return;
				distanceLP = value;
				DataPropChanged?.Invoke(DataChange.DistanceLP);
			}
		}

		public string BearingSP
		{
			get { return bearingSP; }
			set
			{
				if (bearingSP == value)
					return;
				bearingSP = value;
				DataPropChanged?.Invoke(DataChange.BearingSP);
			}
		}

		public string BearingLP
		{
			get { return bearingLP; }
			set
			{
				if (bearingLP == value)
					return;
				bearingLP = value;
				DataPropChanged?.Invoke(DataChange.BearingLP);
			}
		}

		public bool TxtMsgOn
		{
			get { return txtMsgOn; }
			set
			{
				if (txtMsgOn == value)
					return;
				txtMsgOn = value;
				DataPropChanged?.Invoke(DataChange.TxtMsgOn);
			}
		}

		public bool IsEqsl
		{
			get { return isEqsl; }
			set
			{
				if (isEqsl == value)
					return;
				isEqsl = value;
				DataPropChanged?.Invoke(DataChange.IsEqsl);
			}
		}

		public bool IsLotw
		{
			get { return isLotw; }
			set
			{
				if (isLotw == value)
					return;
				isLotw = value;
				DataPropChanged?.Invoke(DataChange.IsLotw);
			}
		}

		public string LotwDate
		{
			get { return lotwDate; }
			set
			{
				if (lotwDate == value)
					return;
				lotwDate = value;
				DataPropChanged?.Invoke(DataChange.LotwDate);
			}
		}
        public string Keyword			// could be P, D, SS, etc....
        {
            get { return keyword; }
            set
            {
                if (keyword == value)
                    return;
                keyword = value;
                DataPropChanged?.Invoke(DataChange.Keyword);
            }
        }
        /// <summary>
        /// Prefix and Marathon start as null, unlike Keyword just above, so readers must allow for
        /// null.
        /// </summary>
        public string Prefix
        {
            get { return prefix; }
            set
            {
                if (prefix == value)
                    return;
                prefix = value;
                DataPropChanged?.Invoke(DataChange.Prefix);
            }
        }
        public string Marathon			// Marathon string, if any
        {
            get { return marathon; }
            set
            {
                if (marathon == value)
                    return;
                marathon = value;
                DataPropChanged?.Invoke(DataChange.Marathon);
            }
        }

        #endregion

        #region members

        /// <summary>
        /// Fields without an initializer start as null, 0 or false, and no event is raised for
        /// these starting values.
        /// </summary>
        private string callsign;
		private string country;
		private int level;
		private string signal;
		private string mode;
		private string grid;
		private bool isCq;
		private bool isB4;
		/// <summary>
		/// These string fields start empty instead of null, but the setters don't keep it that way:
		/// assigning null later stores null.
		/// </summary>
		private string b4Date = string.Empty;
		private string lotwDate = string.Empty;
		private bool isEqsl;
		private bool isLotw;
		private bool txtMsgOn;
		private string continent;
		private string county;
		private string stateCode;
		private string stateName;
		private string distanceSP = string.Empty;
		private string distanceLP = string.Empty;
		private string bearingSP = string.Empty;
		private string bearingLP = string.Empty;
        private string keyword = string.Empty;		// don't assign null here, we reference some of these later...
		private string decodeText = string.Empty;
        private string prefix;
        private string marathon;
		private int cqZone;
		private int ituZone;
        private int timeStamp;
        #endregion
    }

	/// <summary>
	/// Like the other converters in this folder, returns an empty string for any destination type,
	/// so the property grid shows the node without a summary.
	/// </summary>
	public class DataPropsConverter : ExpandableObjectConverter
	{
		public DataPropsConverter()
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
