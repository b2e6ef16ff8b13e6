// Unversal_Vector_Source Library
// wsPlot.cs
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.ObjectModel;
using System.Drawing.Drawing2D;

namespace Unversal_Vector_Source.Controls
{
    /// <summary>
    /// Draws a gridded chart with GDI+ onto a Graphics the caller supplies, using pixel bounds and
    /// per-division spacing that ReSize derives from the control size and the margins in
    /// wsPlotProperty. The expected order is ReSize (the constructor does this), then
    /// DrawBackground to clear the area and draw the grid, labels and tick values, then AddTrace
    /// overloads to turn samples into clamped polylines, then AddMarker overloads to draw diamonds
    /// and readouts on the points those traces returned. All the trace overloads read the shared
    /// posx array for X positions, so posx must already hold at least one entry per drawn sample.
    /// Only the overload that takes Fi fills posx itself.
    /// </summary>
    public class wsPlot
    {
        public int Width { get; set; }
        public int Height { get; set; }

        /// <summary>
        /// Pixel width of one horizontal grid division. ReSize, DrawBackground and
        /// GetPositionX(int) all recompute it from the current bounds.
        /// </summary>
        private float dx;
        /// <summary>
        /// Pixel height of one vertical grid division. It is also the number of pixels that
        /// property.Scale value units take up in every trace.
        /// </summary>
        private float dy;

        /// <summary>
        /// Plot-area bounds in pixels. Pymin is the top edge and Pymax the bottom, because screen Y
        /// grows downward.
        /// </summary>
        private float Pxmin;
        private float Pxmax;
        private float Pymin;
        private float Pymax;

        /// <summary>
        /// Numeric format string applied to the x-axis end values and the y tick labels.
        /// </summary>
        public string Format = "N0";

        public double[] Fi;
        /// <summary>
        /// X pixel for each sample index. The trace and index-based marker overloads read it by
        /// position, so it must be at least as long as any path drawn or marked.
        /// </summary>
        public float[] posx;

        public wsPlot(int width, int height, wsPlotProperty property)
        {
            ReSize(width, height, property);
        }

        /// <summary>
        /// The margins shrink the plot area inward from each edge, and the divisions split what
        /// remains. For example, width 400, LeftSpace 50, RightSpace 30 and Xdiv 10 give Pxmin 50,
        /// Pxmax 370 and dx 32.
        /// </summary>
        public void ReSize(int width, int height, wsPlotProperty property)
        {
            this.Width = width;
            this.Height = height;

            this.Pxmin = property.LeftSpace;
            this.Pxmax = width - property.RightSpace;
            this.dx = (this.Pxmax - this.Pxmin) / property.Xdiv;

            this.Pymin = property.TopSpace;
            this.Pymax = height - property.BottomSpace;
            this.dy = (this.Pymax - this.Pymin) / property.Ydiv;
        }

        /// <summary>
        /// Recomputing dx and dy here lets changes to Xdiv or Ydiv take effect without a resize.
        /// Margin changes still need ReSize.
        /// </summary>
        public void DrawBackground(Graphics g, wsPlotProperty property)
        {
            this.dx = (this.Pxmax - this.Pxmin) / property.Xdiv;
            this.dy = (this.Pymax - this.Pymin) / property.Ydiv;
            // The grid goes first because DrawGrid clears the whole surface. Text drawn before it
            // would be erased.
            DrawGrid(g, property);
            UpdateText(g, property);
        }
        //=======================================================
        // PRIVATE FUNCTION
        //=======================================================
        private void DrawGrid(Graphics g, wsPlotProperty property)
        {
            g.Clear(property.BackColor);
            Pen p = new Pen(property.GridColor);
            float x;
            float y;
            for (int i = 0; i < property.Xdiv + 1; i++)
            {
                x = (float)(this.Pxmin + i * this.dx);
                g.DrawLine(p, new PointF(x, this.Pymin), new PointF(x, this.Pymax));
            }
            for (int i = 0; i <= property.Ydiv; i++)
            {
                y = this.Pymin + i * this.dy;
                g.DrawLine(p, new PointF(this.Pxmin, y), new PointF(this.Pxmax, y));
            }
            // The pen is created here and disposed here. Colors and fonts from property are only
            // read.
            p.Dispose();
        }
        /// <summary>
        /// Writes the title, the axis labels, the x range ends and one y value per horizontal grid
        /// line, in ForeColor. The fonts belong to property and are not disposed here.
        /// </summary>
        private void UpdateText(Graphics g, wsPlotProperty property)
        {
            Brush b = new SolidBrush(property.ForeColor);
            Font f = property.TitleFont;
            SizeF size = g.MeasureString(property.Title, f);
            // The title is centred across the full width and vertically centred inside the top
            // margin.
            g.DrawString(property.Title, f, b, new PointF((this.Width - size.Width) / 2.0f, (this.Pymin - size.Height) / 2.0f));

            f = property.Font;
            size = g.MeasureString(property.yLabel, f);
            // The y label sits just above the top-left corner of the grid.
            g.DrawString(property.yLabel, f, b, new PointF(this.Pxmin, this.Pymin - 1 - size.Height));
            size = g.MeasureString(property.xLabel, f);
            // The x label is centred five divisions right of Pxmin, which is the middle of the
            // grid only when Xdiv is 10.
            g.DrawString(property.xLabel, f, b, new PointF(this.Pxmin + 5 * this.dx - size.Width / 2.0f, this.Pymax + 1));

            string s = property.xMin.ToString(Format);
            // xMin is left-aligned under the left grid edge. xMax is right-aligned so that it ends
            // at Pxmax.
            g.DrawString(s, f, b, new PointF(this.Pxmin, this.Pymax + 1));
            s = property.xMax.ToString(Format);
            size = g.MeasureString(s, f);
            g.DrawString(s, f, b, new PointF(this.Pxmax - size.Width, this.Pymax + 1));

            // Row i shows Refer - i*Scale, so the top line shows Refer and values fall going down.
            // Refer 0, Scale 10 and Ydiv 8 give labels 0, -10, …, -80. Each label is right-aligned
            // 1 px left of the grid and centred on its line.
            for (int i = 0; i <= property.Ydiv; i++)
            {
                s = (property.Refer - i * property.Scale).ToString(Format);
                size = g.MeasureString(s, f);
                g.DrawString(s, f, b, new PointF(this.Pxmin - 1 - size.Width, this.Pymin - size.Height / 2.0f + i * this.dy));
            }
            b.Dispose();
        }
        //=======================================================
        public float[] GetPositionX(double[] f, wsPlotProperty property)
        {
            int N = f.Length;
            float[] px = new float[N];
            double cte = this.dx * property.Xdiv / (property.xMax - property.xMin);
            for (int k = 0; k < N; k++)
            {
                px[k] = this.Pxmin + (float)((f[k] - property.xMin) * cte);
            }
            return px;
        }
        /// <summary>
        /// Spreads N points evenly from Pxmin to Pxmax. With N 5 on a 320 px grid the step is 80,
        /// giving offsets 0, 80, 160, 240 and 320. With N 1 the floating-point divisor is zero, so
        /// the single X comes out as NaN.
        /// </summary>
        public float[] GetPositionX(int N, wsPlotProperty property)
        {
            float[] px = new float[N];
            this.dx = (this.Pxmax - this.Pxmin) / property.Xdiv;
            double cte = this.dx * property.Xdiv / (N - 1);
            for (int k = 0; k < N; k++)
            {
                px[k] = this.Pxmin + (float)(k * cte);
            }
            return px;
        }
        //======================================================
        // TRACE
        //======================================================
        public PointF[] AddTrace(Graphics g, double[] data, Color color, string name, wsPlotProperty property)
        {
            PointF[] path = AddTrace(g, data, color, property);
            SizeF size = g.MeasureString(name, property.Font);
            using (SolidBrush brush = new SolidBrush(color))
            {
                g.DrawString(name, property.Font, brush, new PointF(Pxmax + 1, path[path.Length - 1].Y - size.Height / 2.0f));
            }
            return path;
        }
        /// <summary>
        /// topY is the value on the bottom grid line, Pymax: Refer minus Ydiv*Scale. Each sample
        /// rises (v - topY)*dy/Scale pixels above Pymax. With Refer 0, Scale 10, Ydiv 8, dy 40 and
        /// Pymax 340, topY is -80, and v = -20 maps to y = 100.
        /// </summary>
        public PointF[] AddTrace(Graphics g, double[] data, Color color, wsPlotProperty property)
        {
            double topY = property.Refer - property.Ydiv * property.Scale;
            int N = data.Length;
            PointF[] path = new PointF[N];
            for (int k = 0; k < N; k++)
            {
                path[k].X = posx[k];
                path[k].Y = this.Pymax - (float)((data[k] - topY) * this.dy / property.Scale);
                // Values beyond the displayed range are pinned to the top or bottom edge, so the
                // line stays inside the grid. Clamped points flatten along the edge.
                if (path[k].Y < this.Pymin)
                {
                    path[k].Y = this.Pymin;
                }
                else
                {
                    if (path[k].Y > this.Pymax)
                    {
                        path[k].Y = this.Pymax;
                    }
                }
            }
            using (Pen pen = new Pen(color, 1))
            {
                // The returned path carries the clamped screen points that the AddMarker overloads
                // take as input.
                g.DrawLines(pen, path);
            }
            return path;
        }
        /// <summary>
        /// Draws samples istart through istop inclusive, so N = istop - istart + 1. X still comes
        /// from posx[0…N-1], so the slice starts at the left edge. For example, istart 100 and
        /// istop 199 put 100 points at posx[0..99].
        /// </summary>
        public PointF[] AddTrace(Graphics g, double[] data, Color color, wsPlotProperty property, int istart, int istop)
        {
            double topY = property.Refer - property.Ydiv * property.Scale;
            int N = istop - istart + 1;
            PointF[] path = new PointF[N];
            for (int k = 0; k < N; k++)
            {
                path[k].X = posx[k];
                path[k].Y = this.Pymax - (float)((data[k + istart] - topY) * this.dy / property.Scale);
                if (path[k].Y < this.Pymin)
                {
                    path[k].Y = this.Pymin;
                }
                else
                {
                    if (path[k].Y > this.Pymax)
                    {
                        path[k].Y = this.Pymax;
                    }
                }
            }
            using (Pen pen = new Pen(color, 1))
            {
                g.DrawLines(pen, path);
            }
            return path;
        }
        /// <summary>
        /// Draws only the first nop samples and labels the trace at path[nop - 1], which is the
        /// same placement the name overload uses, but for a shortened count.
        /// </summary>
        public PointF[] AddTrace(Graphics g, double[] data, Color color, string name, wsPlotProperty property, int nop)
        {
            //==================================================
            double topY = property.Refer - property.Ydiv * property.Scale;
            int N = nop;
            PointF[] path = new PointF[N];
            for (int k = 0; k < N; k++)
            {
                path[k].X = posx[k];
                path[k].Y = this.Pymax - (float)((data[k] - topY) * this.dy / property.Scale);
                if (path[k].Y < this.Pymin)
                {
                    path[k].Y = this.Pymin;
                }
                else
                {
                    if (path[k].Y > this.Pymax)
                    {
                        path[k].Y = this.Pymax;
                    }
                }
            }
            using (Pen pen = new Pen(color, 1))
            {
                g.DrawLines(pen, path);
            }
            SizeF size = g.MeasureString(name, property.Font);
            using (SolidBrush brush = new SolidBrush(color))
            {
                g.DrawString(name, property.Font, brush, new PointF(Pxmax + 1, path[nop - 1].Y - size.Height / 2.0f));
            }
            return path;
        }
        /// <summary>
        /// Same mapping and clamping as the double[] overload, but reads from a
        /// Collection&lt;double&gt;.
        /// </summary>
        public PointF[] AddTrace(Graphics g, Collection<double> data, Color color, wsPlotProperty property)
        {
            double topY = property.Refer - property.Ydiv * property.Scale;
            int N = data.Count;
            PointF[] path = new PointF[N];
            for (int k = 0; k < N; k++)
            {
                path[k].X = posx[k];
                path[k].Y = this.Pymax - (float)((data[k] - topY) * this.dy / property.Scale);
                if (path[k].Y < this.Pymin)
                {
                    path[k].Y = this.Pymin;
                }
                else
                {
                    if (path[k].Y > this.Pymax)
                    {
                        path[k].Y = this.Pymax;
                    }
                }
            }
            using (Pen pen = new Pen(color, 1))
            {
                g.DrawLines(pen, path);
            }
            return path;
        }
        /// <summary>
        /// Collection&lt;double&gt; form of the inclusive istart..istop slice. It is also drawn
        /// from posx[0] onward.
        /// </summary>
        public PointF[] AddTrace(Graphics g, Collection<double> data, Color color, wsPlotProperty property, int istart, int istop)
        {
            double topY = property.Refer - property.Ydiv * property.Scale;
            int N = istop - istart + 1;
            PointF[] path = new PointF[N];
            for (int k = 0; k < N; k++)
            {
                path[k].X = posx[k];
                path[k].Y = this.Pymax - (float)((data[k + istart] - topY) * this.dy / property.Scale);
                if (path[k].Y < this.Pymin)
                {
                    path[k].Y = this.Pymin;
                }
                else
                {
                    if (path[k].Y > this.Pymax)
                    {
                        path[k].Y = this.Pymax;
                    }
                }
            }
            using (Pen pen = new Pen(color, 1))
            {
                g.DrawLines(pen, path);
            }
            return path;
        }
        /// <summary>
        /// Replaces the shared posx with positions computed from the real x values in Fi. Traces
        /// and index-based markers drawn afterwards use this spacing. data must not be longer than
        /// Fi.
        /// </summary>
        public PointF[] AddTrace(Graphics g, double[] Fi, double[] data, Color color, wsPlotProperty property)
        {
            this.posx = GetPositionX(Fi, property);
            //==================================================
            int N = data.Length;
            double topY = property.Refer - property.Ydiv * property.Scale;
            PointF[] path = new PointF[N];
            for (int k = 0; k < N; k++)
            {
                path[k].X = posx[k];
                path[k].Y = this.Pymax - (float)((data[k] - topY) * this.dy / property.Scale);
                if (path[k].Y < this.Pymin)
                {
                    path[k].Y = this.Pymin;
                }
                else
                {
                    if (path[k].Y > this.Pymax)
                    {
                        path[k].Y = this.Pymax;
                    }
                }
            }
            using (Pen pen = new Pen(color, 1))
            {
                g.DrawLines(pen, path);
            }
            return path;
        }

        //======================================================
        // MARKER
        //======================================================
        public void AddMarker(Graphics g, wsMarker marker, wsPlotProperty property)
        {
            SizeF size = g.MeasureString(marker.Value, property.Font);
            using (SolidBrush brush = new SolidBrush(marker.Color))
            {
                g.DrawString(marker.Value, property.Font, brush, new PointF(marker.PointF.X - size.Width / 2, marker.PointF.Y - dy / 3 - size.Height));
            }
        }
        /// <summary>
        /// For each valid index, draws a diamond on path[index], its 1-based number beside it, and
        /// a readout line stacked under the top-right of the area. S is twice MarkerSize: the
        /// diamond is MarkerSize wide on each side and S tall. The same S is the font size.
        /// </summary>
        public void AddMarker(Graphics g, PointF[] path, double[] trace, int[] indexes, wsPlotProperty property)
        {
            int S = property.MarkerSize + property.MarkerSize;
            Font font = new Font(property.MarkerFont.FontFamily, S, FontStyle.Bold);
            SolidBrush brush = new SolidBrush(property.MarkerColor);
            Pen pen = new Pen(property.MarkerColor, property.MarkerLineWidth);
            // The sample string only supplies a line height. Py starts one such line plus half the
            // gap above the top grid edge, and each readout then moves down by its own height plus
            // 4 px.
            SizeF size = g.MeasureString("1MHz dBm", font);
            //------------------------
            Point[] p;
            string f;
            string format = "F" + property.MarkerDecimals.ToString();
            float center = 4;
            float Py = Pymin - size.Height - center / 2.0f;
            //------------------------------
            for (int i = 0; i < indexes.Length; i++)
            {
                // Indexes outside trace are skipped. The number still follows the position in
                // indexes, so a skipped entry leaves a gap in the numbering. path and posx must be
                // at least as long as trace.
                if ((indexes[i] >= 0) && (indexes[i] < trace.Length))
                {
                    p = new Point[] { new Point((int)path[indexes[i]].X - property.MarkerSize, (int)path[indexes[i]].Y), new Point((int)path[indexes[i]].X, (int)path[indexes[i]].Y - S), new Point((int)path[indexes[i]].X + property.MarkerSize, (int)path[indexes[i]].Y), new Point((int)path[indexes[i]].X, (int)path[indexes[i]].Y + S) };
                    GraphicsPath pointpath = new GraphicsPath();
                    pointpath.AddLines(p);
                    pointpath.CloseFigure();
                    if (property.MarkerFill)
                    {
                        // MarkerFill chooses between a filled diamond in the brush and an outline
                        // drawn with MarkerLineWidth.
                        g.FillPath(brush, pointpath);
                    }
                    else
                    {
                        g.DrawPath(pen, pointpath);
                    };
                    pointpath.Dispose();
                    //===============================
                    f = (i + 1).ToString();
                    size = g.MeasureString(f, font);
                    g.DrawString(f, font, brush, new PointF(posx[indexes[i]] + property.MarkerSize, path[indexes[i]].Y - size.Height));
                    // The x reading comes from wsArray.GetValue, given the axis range, the posx
                    // count and the index. The y reading is the raw trace value, not the clamped
                    // pixel, formatted with MarkerDecimals.
                    f = "[Mkr" + f + "]  " + wsArray.GetValue(property.xMin, property.xMax, posx.Length, indexes[i]).ToString() + " " + property.MarkerUnitX + ":  " + trace[indexes[i]].ToString(format) + " " + property.MarkerUnitY;
                    size = g.MeasureString(f, font);
                    // Readouts are right-aligned to Pxmax and stacked down from Py.
                    g.DrawString(f, font, brush, Pxmax - size.Width, Py);
                    Py += size.Height + center;
                }
            }
            font.Dispose();
            brush.Dispose();
            pen.Dispose();
        }
        /// <summary>
        /// Collection&lt;double&gt; form of the indexed marker overload. The bounds check uses
        /// trace.Count.
        /// </summary>
        public void AddMarker(Graphics g, PointF[] path, Collection<double> trace, int[] indexes, wsPlotProperty property)
        {
            int S = property.MarkerSize + property.MarkerSize;
            Font font = new Font(property.MarkerFont.FontFamily, S, FontStyle.Bold);
            SolidBrush brush = new SolidBrush(property.MarkerColor);
            Pen pen = new Pen(property.MarkerColor, property.MarkerLineWidth);
            SizeF size = g.MeasureString("1MHz dBm", font);
            //------------------------
            Point[] p;
            string f;
            string format = "F" + property.MarkerDecimals.ToString();
            float center = 4;
            float Py = Pymin - size.Height - center / 2.0f;
            //------------------------------
            for (int i = 0; i < indexes.Length; i++)
            {
                if ((indexes[i] >= 0) && (indexes[i] < trace.Count))
                {
                    p = new Point[] { new Point((int)path[indexes[i]].X - property.MarkerSize, (int)path[indexes[i]].Y), new Point((int)path[indexes[i]].X, (int)path[indexes[i]].Y - S), new Point((int)path[indexes[i]].X + property.MarkerSize, (int)path[indexes[i]].Y), new Point((int)path[indexes[i]].X, (int)path[indexes[i]].Y + S) };
                    GraphicsPath pointpath = new GraphicsPath();
                    pointpath.AddLines(p);
                    pointpath.CloseFigure();
                    if (property.MarkerFill)
                    {
                        g.FillPath(brush, pointpath);
                    }
                    else
                    {
                        g.DrawPath(pen, pointpath);
                    };
                    pointpath.Dispose();
                    //===============================
                    f = (i + 1).ToString();
                    size = g.MeasureString(f, font);
                    g.DrawString(f, font, brush, new PointF(posx[indexes[i]] + property.MarkerSize, path[indexes[i]].Y - size.Height));
                    f = "[Mkr" + f + "]  " + wsArray.GetValue(property.xMin, property.xMax, posx.Length, indexes[i]).ToString() + " " + property.MarkerUnitX + ":  " + trace[indexes[i]].ToString(format) + " " + property.MarkerUnitY;
                    size = g.MeasureString(f, font);
                    g.DrawString(f, font, brush, Pxmax - size.Width, Py);
                    Py += size.Height + center;
                }
            }
            font.Dispose();
            brush.Dispose();
            pen.Dispose();
        }
        /// <summary>
        /// Marks one point with caller-supplied text. An index at or past path.Length returns
        /// without drawing. The label uses a regular, not bold, font of size S.
        /// </summary>
        public void AddMarker(Graphics g, PointF[] path, int index, string mkrtext, wsPlotProperty property)
        {
            if (index >= path.Length) { return; };
            int S = property.MarkerSize + property.MarkerSize;
            Point[] p = new Point[] { new Point((int)path[index].X - property.MarkerSize, (int)path[index].Y), new Point((int)path[index].X, (int)path[index].Y - S), new Point((int)path[index].X + property.MarkerSize, (int)path[index].Y), new Point((int)path[index].X, (int)path[index].Y + S) };
            GraphicsPath pointpath = new GraphicsPath();
            SolidBrush brush = new SolidBrush(property.MarkerColor);
            pointpath.AddLines(p);
            pointpath.CloseFigure();
            if (property.MarkerFill)
            {
                g.FillPath(brush, pointpath);
            }
            else
            {
                using (Pen pen = new Pen(property.MarkerColor))
                {
                    g.DrawPath(pen, pointpath);
                }
            };
            pointpath.Dispose();
            //---------------------------------
            Font font = new Font(property.MarkerFont.FontFamily, S);
            // Only the height of this measurement is used, to lift the text above the point. The
            // width of mkrtext does not affect placement.
            SizeF size = g.MeasureString(index.ToString(), font);
            g.DrawString(mkrtext, font, brush, new PointF(posx[index] + property.MarkerSize, path[index].Y - size.Height));
            font.Dispose();
            brush.Dispose();
        }
        /// <summary>
        /// Marks an arbitrary screen point, so it depends on neither posx nor a path. The text
        /// starts right of the diamond and its bottom sits level with pos.
        /// </summary>
        public void AddMarker(Graphics g, PointF pos, string text, wsPlotProperty property)
        {
            int S = property.MarkerSize + property.MarkerSize;
            Point[] p = new Point[] { new Point((int)pos.X - property.MarkerSize, (int)pos.Y), new Point((int)pos.X, (int)pos.Y - S), new Point((int)pos.X + property.MarkerSize, (int)pos.Y), new Point((int)pos.X, (int)pos.Y + S) };
            GraphicsPath pointpath = new GraphicsPath();
            SolidBrush brush = new SolidBrush(property.MarkerColor);
            pointpath.AddLines(p);
            pointpath.CloseFigure();
            if (property.MarkerFill)
            {
                g.FillPath(brush, pointpath);
            }
            else
            {
                using (Pen pen = new Pen(property.MarkerColor))
                {
                    g.DrawPath(pen, pointpath);
                }
            };
            pointpath.Dispose();
            //---------------------------------
            Font font = new Font(property.MarkerFont.FontFamily, S);
            SizeF size = g.MeasureString(text, font);
            g.DrawString(text, font, brush, new PointF(pos.X + property.MarkerSize, pos.Y - size.Height));
            font.Dispose();
            brush.Dispose();
        }

        /// <summary>
        /// Fixed-style marker: a green outline diamond 6 px wide on each side and 12 px tall,
        /// labelled in the caller's font. The font belongs to the caller and is not disposed.
        /// </summary>
        public void AddMarker(Graphics g, PointF pos, string text, Font font)
        {
            int S = 6;
            int W = S * 2;
            Color C = Color.Green;
            bool IsFill = false;
            Point[] p = new Point[] { new Point((int)pos.X -S, (int)pos.Y), new Point((int)pos.X, (int)pos.Y - W), new Point((int)pos.X + S, (int)pos.Y), new Point((int)pos.X, (int)pos.Y + W) };
            GraphicsPath pointpath = new GraphicsPath();
            SolidBrush brush = new SolidBrush(C);
            pointpath.AddLines(p);
            pointpath.CloseFigure();
            if (IsFill)
            {
                g.FillPath(brush, pointpath);
            }
            else
            {
                using (Pen pen = new Pen(C))
                {
                    g.DrawPath(pen, pointpath);
                }
            };
            pointpath.Dispose();
            //---------------------------------
            SizeF size = g.MeasureString(text, font);
            g.DrawString(text, font, brush, new PointF(pos.X + S, pos.Y - size.Height));
            brush.Dispose();
        }

        //--------------------------------------------------------------------
        public static void DrawConnection(Graphics g, Pen pen, float x1, float y1, float x2, float y2, float radius)
        {
            // d is 1 for even integer pen widths and 0 for odd ones; the width is truncated first,
            // so 1.5 counts as 1. The line ends are nudged by d so that they meet the arc.
            int d = (int)pen.Width % 2 > 0 ? 0 : 1;
            //----------------
            float y;
            float x;
            //---------------
            if ((y2 > y1) && (x2 > x1))
            {
                y = y2 - radius;
                g.DrawLine(pen, x1, y1, x1, y + d);
                // The arc box spans x1 to x1+2r and ends at y2. Starting at 90° and sweeping to
                // 180° traces the quarter from (x1+r, y2) up to (x1, y2-r), rounding the corner at
                // (x1, y2).
                g.DrawArc(pen, x1 - d, y - radius, radius + radius, radius + radius, 90, 90);
                x = x1 + radius;
                g.DrawLine(pen, x2, y2, x - d, y2);
                return;
            }
            //---------------
            if ((y2 < y1) && (x2 > x1))
            {

                x = x2 - radius;
                y = y1 - radius;
                g.DrawLine(pen, x1, y1, x, y1 + d);
                // A negative sweep runs counterclockwise from the bottom of the box to its right
                // side, from (x2-r, y1) to (x2, y1-r), rounding the corner at (x2, y1).
                g.DrawArc(pen, x - radius, y1 - radius - radius, radius + radius, radius + radius, 90, -90);
                g.DrawLine(pen, x2, y2, x2, y + d);
                return;
            }
            //-----------------
            if ((y2 < y1) && (x2 < x1))
            {
                x = x1 - radius;
                y = y2 + radius;
                g.DrawLine(pen, x1, y - d, x1, y1);
                // The box spans x1-2r to x1 and starts at y2. Sweeping from -90° to 0° joins
                // (x1-r, y2) to (x1, y2+r), rounding the corner at (x1, y2).
                g.DrawArc(pen, x- radius, y2, radius + radius, radius + radius, -90, 90);
                g.DrawLine(pen, x2, y2, x + d, y2);
                return;
            }
            //--------------
            if ((y2 > y1) && (x2 < x1))
            {
                x = x2 + radius;
                y = y1 + radius;
                g.DrawLine(pen, x-d, y1, x1, y1);
                // The box has its top-left at (x2, y1). Sweeping from 180° to 270° joins (x2,
                // y1+r) to (x2+r, y1), rounding the corner at (x2, y1).
                g.DrawArc(pen, x2, y1, radius + radius, radius + radius, 180, 90);
                g.DrawLine(pen, x2, y2, x2, y - d);
                return;
            }
        }
    }
}
