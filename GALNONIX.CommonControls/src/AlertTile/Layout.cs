/*
 * Groups the appearance settings for every part of an alert tile, one props object per part, each
 * created up front so none is null after construction. The group itself raises no events. Handlers
 * belong to each child object, so replacing a child through its setter leaves old subscriptions on
 * the old object.
 */
using System;

namespace GALNONIX.CommonControls.AlertTile
{
	[Serializable]
	public class Layout
	{
		#region public properties
		public TileProps Tile { get; set; } = new TileProps();

		public TextProps Callsign { get; set; } = new TextProps();

		public TextProps Country { get; set; } = new TextProps();

		public TextProps State { get; set; } = new TextProps();

		public TextProps Signal { get; set; } = new TextProps();

		public TextProps Mode { get; set; } = new TextProps();

		public TextProps B4 { get; set; } = new TextProps();

		public StatusProps Status { get; set; } = new StatusProps();

		public LevelProps Level { get; set; } = new LevelProps();

		public FlagProps FlagLotw { get; set; } = new FlagProps();

		public FlagProps FlagEqsl { get; set; } = new FlagProps();

		public FlagProps FlagB4 { get; set; } = new FlagProps();

		public FlagProps FlagCq { get; set; } = new FlagProps();
		public FlagProps FlagTxtMsg { get; set; } = new FlagProps();

		public BorderProps Border { get; set; } = new BorderProps();

		#endregion
	}
}
