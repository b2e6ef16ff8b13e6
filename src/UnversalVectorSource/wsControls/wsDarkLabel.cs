/*
 * A Label whose constructor only sets a dark grey background, RGB 32,32,32; all other properties
 * keep their Label defaults.
 */
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Unversal_Vector_Source.wsControls
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(Label))]

    public class wsDarkLabel : Label
    {
        public wsDarkLabel()
            : base()
        {
            BackColor = Color.FromArgb(32, 32, 32);
        }
    }
}
