/*
 * A small round button-like control that draws its Lab text centred in a circle. While the mouse
 * hovers, it fills the circle with ForeColor and draws the text in BackColor; when the mouse
 * leaves, it goes back to a ForeColor outline. rect, the client area shrunk by one pixel on each
 * side, bounds the circle and is recomputed on each resize.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Unversal_Vector_Source.wsControls
{
    [System.ComponentModel.ToolboxItem(true)]
    [System.Drawing.ToolboxBitmap(typeof(Button))]
    public class wsRoundButton : System.Windows.Forms.UserControl
    {
        Rectangle rect;
        bool ShowOuter;
        private BufferedGraphicsContext bgc;
        private BufferedGraphics bg;
        public wsRoundButton()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            Lab = "x";
            Size = new Size(15, 15);
            BackColor = Color.FromArgb(64, 64, 64);
            ForeColor = Color.Wheat;
            // rect is computed here as well because the SizeChanged handler is attached only after
            // Size is set, so the handler did not run for the 15 by 15 size; the result is rect 1,
            // 1, 13, 13.
            rect = this.ClientRectangle;
            rect.Inflate(-1, -1);
            MouseHover += new EventHandler(SystemClose_MouseHover);
            MouseLeave += new EventHandler(SystemClose_MouseLeave);
            SizeChanged += new EventHandler(UserButton_SizeChanged);
        }

        public virtual void SystemClose_MouseHover(object sender, EventArgs e)
        {
            // MouseHover fires once the pointer rests over the control, so the filled look appears
            // after a short pause rather than on entry.
            ShowOuter = true;
            this.Refresh();
        }

        public virtual void SystemClose_MouseLeave(object sender, EventArgs e)
        {
            ShowOuter = false;
            this.Refresh();
        }

        public string Lab { get; set; }

        private void UserButton_SizeChanged(object sender, EventArgs e)
        {
            rect = this.ClientRectangle;
            // No redraw is needed here, because ResizeRedraw makes the control repaint after a
            // resize.
            rect.Inflate(-1, -1);
        }

        public virtual void OnDraw(Graphics g)
        {
            g.Clear(BackColor);
            SizeF measure = g.MeasureString(Lab, Font);
            // Centres the text using its measured size.
            PointF p = new PointF((this.Width - measure.Width) / 2, (this.Height - measure.Height) / 2);

            if (ShowOuter)
            {
                using (SolidBrush fore = new SolidBrush(this.ForeColor), back = new SolidBrush(this.BackColor))
                {
                    g.FillPie(fore, rect, 0, 360);
                    g.DrawString(Lab, this.Font, back, p);
                }
            }
            else
            {
                Pen p1 = new Pen(this.ForeColor, 1);
                using (SolidBrush fore = new SolidBrush(this.ForeColor))
                {
                    g.DrawString(Lab, this.Font, fore, p);
                }
                g.DrawEllipse(p1, rect);
                p1.Dispose();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            bgc = BufferedGraphicsManager.Current;
            bg = bgc.Allocate(e.Graphics, new Rectangle(0, 0, ClientSize.Width, ClientSize.Height));
            OnDraw(bg.Graphics);
            bg.Render(e.Graphics);
            bg.Dispose();
        }
    }
}
