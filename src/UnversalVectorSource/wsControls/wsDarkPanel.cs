/*
 * A Panel that starts borderless, with a dark grey background, RGB 32,32,32, and a size of 300 by
 * 75 pixels.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Unversal_Vector_Source.wsControls
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(Panel))]
    public class wsDarkPanel : System.Windows.Forms.Panel
    {
        public wsDarkPanel()
        {
            BorderStyle = System.Windows.Forms.BorderStyle.None;
            BackColor = Color.FromArgb(32, 32, 32);
            Size = new Size(300, 75);

        }
    }
}
