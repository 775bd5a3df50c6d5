/*
 * Holds only a visibility switch; its setter skips equal values but, unlike the other props
 * classes, raises no change event.
 */
using System;

namespace GALNONIX.CommonControls.AlertTile
{
	[Serializable]
	public class MenuProps
	{
		public MenuProps()
		{
		}

		#region Properties

		public bool Visible
		{
			get { return visible; }
			set
			{
				if (visible == value)
					return;
				visible = value;
			}
		}

		#endregion

		#region Members

		private bool visible;
		#endregion
	}
}
