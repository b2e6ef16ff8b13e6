/*
 * A panel that plots paired X and Y arrays as small filled squares around its centre, one per
 * sample. Resizing recomputes the drawable half-width and half-height inside a Space margin.
 * Callers set dataSourceX, dataSourceY and PointSize, then call UpdatePlot, which turns the
 * samples into rectangles using those half-extents. Painting clears to BackColor and fills the
 * rectangles in ForeColor through an off-screen buffer. Only UpdatePlot rebuilds the rectangles,
 * so after a resize the points keep their old pixel positions until it is called again.
 */
namespace Unversal_Vector_Source.wsControls
{
    using System;
    using System.Linq;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(Panel))]
    public class wsIqPlotControl : System.Windows.Forms.Panel
    {
        public double[] dataSourceX;
        public double[] dataSourceY;
        public int Space = 10;
        public float PointSize = 2;
        private double xScale;
        private double yScale;
        private double Pxmin;
        private double Pxmax;
        private double Pymin;
        private double Pymax;
        private RectangleF[] rectangles;
        private BufferedGraphicsContext bgc;
        private BufferedGraphics bg;
        public wsIqPlotControl()
            : base()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            // The handler is attached before Size is set, so setting Size runs it and fills in the
            // scale fields.
            SizeChanged += new EventHandler(WsIqPlotControl_SizeChanged);
            Size = new Size(400, 300);
            MinimumSize = new Size(240, 240);
        }
        private void WsIqPlotControl_SizeChanged(object sender, EventArgs e)
        {
            Pxmax = Width - Space;
            Pxmin = Space;
            Pymax = Height - Space;
            Pymin = Space;

            // Half the usable span in pixels: at 400 by 300 with Space 10, xScale is 190 and
            // yScale is 140.
            xScale = (Pxmax - Pxmin) / 2;
            yScale = (Pymax - Pymin) / 2;
            Refresh();
        }
        public void UpdatePlot()
        {
            // Mismatched lengths, empty or null arrays clear the plot instead of drawing.
            if (dataSourceX != null && dataSourceY != null && dataSourceX.Length == dataSourceY.Length && dataSourceX.Length > 0)
            {
                int PlotDataCount = dataSourceX.Length;
                rectangles = new RectangleF[PlotDataCount];
                PointF plotpoint = new PointF(Width / 2, Height / 2);
                double absMaxPlotX = dataSourceX.Max();
                double absMinPlotX = Math.Abs(dataSourceX.Min());

                // Takes the largest absolute value on the axis, so the plot is symmetric about the
                // centre.
                absMaxPlotX = absMaxPlotX > absMinPlotX ? absMaxPlotX : absMinPlotX;

                // An all-zero axis gives a zero divisor and an infinite scale; the other axis then
                // sets the common scale below.
                double xscale = xScale / absMaxPlotX;

                double absMaxPlotY = dataSourceY.Max();
                double absMinPlotY = Math.Abs(dataSourceY.Min());

                absMaxPlotY = absMaxPlotY > absMinPlotY ? absMaxPlotY : absMinPlotY;

                double yscale = yScale / absMaxPlotY;

                // The smaller scale is used for both axes so shapes keep their proportions: with
                // unit-circle data at 400 by 300, finalscale is 140.
                double finalscale = xscale < yscale ? xscale : yscale;
                // When both axes are all zero, every point sits at the centre.
                if (double.IsInfinity(finalscale)) finalscale = 0;
                SizeF pointsize = new SizeF(PointSize, PointSize);
                float x = 0;
                float y = 0;

                for (int i = 0; i < PlotDataCount; i++)
                {
                    x = ((float)(plotpoint.X + dataSourceX[i] * finalscale));
                    // Y is subtracted because screen y grows downward; each square's top-left
                    // corner sits at the sample point, so (1, 0) becomes (340, 150).
                    y = ((float)(plotpoint.Y - dataSourceY[i] * finalscale));
                    rectangles[i].Location = new PointF(x, y);
                    rectangles[i].Size = pointsize;
                }
            }
            else
            {
                rectangles = null;
            }
            Refresh();
        }
        private void OnDraw(Graphics g)
        {
            g.Clear(BackColor);

            if (rectangles == null)
                return;

            using (SolidBrush brush = new SolidBrush(ForeColor))
            {
                g.FillRectangles(brush, rectangles);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            bgc = BufferedGraphicsManager.Current;
            bg = bgc.Allocate(e.Graphics, new Rectangle(0, 0, ClientSize.Width, ClientSize.Height));
            OnDraw(bg.Graphics);
            bg.Render(e.Graphics);
            bg.Dispose();
        }
    }
}
