/*
 * Button that never draws focus cues and turns off the Selectable style in its constructor.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.CompilerServices;


namespace GALNONIX.CommonControls.NoFocusCueButton
{
    [ToolboxBitmap(typeof(Button))]
    public class NoFocusCueButton : Button
    {
        public NoFocusCueButton()
        {
            SetStyle(ControlStyles.Selectable, false);
        }

        protected override bool ShowFocusCues
        {
            get
            {
                // Fixed at false whether keyboard or mouse is in use.
                return false;
            }
        }
    }
}
