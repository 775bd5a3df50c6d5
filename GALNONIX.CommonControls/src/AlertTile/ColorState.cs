/*
 * Holds a flat set of colours for the tile's painted areas: a back and fore pair for each text
 * area, plus one colour for each flag and the border. The properties are plain auto-properties
 * with no change events or checks, and all start as Color.Empty until assigned.
 */
using System;
using System.Drawing;

namespace GALNONIX.CommonControls.AlertTile
{
    [Serializable]
    public class ColorState
    {
        public ColorState()
        {
        }

        public Color BackColor { get; set; }
        public Color CallsignBackColor { get; set; }
        public Color CallsignForeColor { get; set; }
        public Color CountryBackColor { get; set; }
        public Color CountryForeColor { get; set; }
        public Color StatusBackColor { get; set; }
        public Color StatusForeColor { get; set; }
        public Color ModeBackColor { get; set; }
        public Color ModeForeColor { get; set; }
        public Color StateBackColor { get; set; }
        public Color StateForeColor { get; set; }
        public Color SignalBackColor { get; set; }
        public Color SignalForeColor { get; set; }
        public Color B4BackColor { get; set; }
        public Color B4ForeColor { get; set; }
        public Color LevelBackColor { get; set; }
        public Color LevelForeColor { get; set; }
        /// <summary>
        /// From here on each entry is a single colour rather than a back/fore pair.
        /// </summary>
        public Color FlagLotwColor { get; set; }
        public Color FlagEqslColor { get; set; }
        public Color FlagCqColor { get; set; }
        public Color FlagB4Color { get; set; }
        public Color FlagTxtMsgColor { get; set; }
        public Color BorderColor { get; set; }

    }
}
