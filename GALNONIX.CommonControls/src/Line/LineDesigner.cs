using System.Windows.Forms.Design;

namespace GALNONIX.CommonControls.Line
{
    /// <summary>
    /// Limits the design-time sizing handles by orientation. Horizontal loses the top and bottom
    /// handles, Vertical loses the left and right ones, and Both keeps all of them.
    /// </summary>
    public class LineDesigner : ControlDesigner
    {
        #region Public Functions
        public LineDesigner()
        {
        }

        public override SelectionRules SelectionRules
        {
            get
            {
                // Assumes the control being designed is a Line.
                Line line = Control as Line;

                switch (line.Orientation)
                {
                    case LineOrientation.Horizontal:
                        return base.SelectionRules & ~(
                            SelectionRules.BottomSizeable
                            | SelectionRules.TopSizeable);

                    case LineOrientation.Vertical:
                        return base.SelectionRules & ~(
                            SelectionRules.LeftSizeable
                            | SelectionRules.RightSizeable);

                    default:
                        return base.SelectionRules;
                }
            }
        }
        #endregion
    }

}
