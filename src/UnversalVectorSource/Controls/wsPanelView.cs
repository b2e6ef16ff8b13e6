/*
 * Draws trace arrays onto a WinForms panel, handing axes, traces and markers to a wsPlot built
 * from the shared wsPlotProperty. Each paint and each Image request runs OnDraw. OnDraw refreshes
 * plot.posx from NOP and draws the background. It then draws sources A and B when they hold at
 * least two points, adding markers unless DisableMarker is set, and then every DataSource array.
 * Size changes, ScaleChanged from PlotProperty and the Refresh and Plot Property menu items all
 * call plot.ReSize and then plot.GetPositionX, so the plot geometry follows the panel. The peak
 * handlers fill markerindex through wsArray.GetPeakIndex, preferring source A, and OnDraw clamps
 * those indices to each trace's length before drawing markers.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Unversal_Vector_Source.Forms;
using System.IO;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Unversal_Vector_Source.Controls
{
    /// <summary>
    /// wsPanelView:wsPlot的View PlotViewProperty:wsPlotView的属性 PlotProperty:wsPlot的属性
    /// </summary>
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(Panel))]
    public class wsPanelView : Panel
    {
        /// <summary>
        /// The Data source 'A'
        /// </summary>
        public double[] dataSourceA { get; set; }

        /// <summary>
        /// The Data source 'B'
        /// </summary>
        public double[] dataSourceB { get; set; }

        /// <summary>
        /// bgc is the process-wide buffer manager and bg the buffer of a single paint; OnPaint
        /// reassigns both and disposes bg, so no frame state survives between paints.
        /// </summary>
        private BufferedGraphicsContext bgc;
        private BufferedGraphics bg;

        /// <summary>
        /// Created in the constructor from the panel's size at that moment, then resized whenever
        /// the panel size or the plot scale changes.
        /// </summary>
        public wsPlot plot;

        /// <summary>
        /// 数据集合
        /// </summary>
        public Collection<double[]> DataSource = new Collection<double[]>();

        /// <summary>
        /// 图形显示属性
        /// </summary>
        [Description("Plot")]
        [DisplayName("PlotProperty")]
        public wsPlotProperty PlotProperty { get; set; }

        /// <summary>
        /// 数据点数
        /// </summary>
        [Description("Plot")]
        [DisplayName("NOP")]
        public int NOP { get; set; }

        /// <summary>
        /// Each draw replaces these with the array AddTrace returns; pathA and pathB are then
        /// passed to AddMarker so the markers are placed using the points just drawn.
        /// </summary>
        private PointF[] pathA = new PointF[32768];
        private PointF[] pathB = new PointF[32768];
        private PointF[] path = new PointF[32768];

        private ContextMenuStrip contex = new ContextMenuStrip();
        private ToolStripMenuItem contextPeak = new ToolStripMenuItem("Peak Search");
        private ToolStripMenuItem contextPeakNext = new ToolStripMenuItem("Peak Next");
        private ToolStripMenuItem contextMarkerOff = new ToolStripMenuItem("Marker Off");
        private ToolStripSeparator contexSeperator0 = new ToolStripSeparator();
        /// <summary>
        /// Property editor dialog; its Object is pointed at PlotProperty before each showing and
        /// read back after it closes.
        /// </summary>
        private FormPropety propertyform = new FormPropety();
        private ToolStripMenuItem contextProperty = new ToolStripMenuItem("Plot Property");
        private ToolStripMenuItem contextRefresh = new ToolStripMenuItem("Refresh");
        private ToolStripSeparator contexSeperator = new ToolStripSeparator();
        private ToolStripMenuItem contextSave = new ToolStripMenuItem("Sace As");
        private SaveFileDialog sf = new SaveFileDialog();

        //用于存储当前显示几个Marker
        private int markernumber = 1;
        /// <summary>
        /// Indices into the marked trace, filled by the peak handlers; it stays empty until a peak
        /// search runs.
        /// </summary>
        private int[] markerindex = new int[0];

        /// <summary>
        /// Chooses only the label strings passed to AddTrace: true gives A and B the labels "max"
        /// and "min", false gives "A" and "B".
        /// </summary>
        public bool WholeTrace { get; set; }

        public int SubStart { get; set; }

        public int SubStop { get; set; }

        /// <summary>
        /// While true, OnDraw draws no markers; it starts true so nothing is marked before a peak
        /// search.
        /// </summary>
        public bool DisableMarker { get; set; }

        public wsPanelView()
        {
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;

            PlotProperty = new wsPlotProperty();
            // Built with the panel's size before the 400x300 assignment below. That size differs
            // from the Panel default of 200x100, so SizeChanged fires and its handler resizes the
            // plot.
            this.plot = new wsPlot(this.Width, this.Height, PlotProperty);

            this.propertyform.Object = PlotProperty;

            this.dataSourceA = null;
            // NOP is handed to GetPositionX and AddTrace on every draw.
            this.NOP = 201;

            this.WholeTrace = true;
            this.SubStart = 0;
            this.SubStop = 0;
            this.DisableMarker = true;

            this.contex.Items.Add(this.contextProperty);
            this.contex.Items.Add(this.contextRefresh);
            this.contex.Items.Add(this.contexSeperator);
            this.contex.Items.Add(this.contextSave);

            this.contextPeak.Click += new EventHandler(contextPeak_Click);
            this.contextPeakNext.Click += new EventHandler(contextPeakNext_Click);
            this.contextMarkerOff.Click += new EventHandler(contextMarkerOff_Click);
            this.contextProperty.Click += new EventHandler(contextProperty_Click);
            this.contextRefresh.Click += new EventHandler(contextRefresh_Click);
            this.contextSave.Click += new EventHandler(contextSave_Click);

            this.ContextMenuStrip = this.contex;
            // Setting xMin, xMax, Xdiv, Refer, Ydiv or Scale on this PlotProperty instance runs
            // the same resize path as a size change.
            this.PlotProperty.ScaleChanged += new EventHandler(PlotProperty_ScaleChanged);
            this.SizeChanged += new EventHandler(MonitorView_SizeChanged);

            this.Size = new Size(400, 300);
            this.MinimumSize = new Size(240, 240);
        }

        /// <summary>
        /// Resets to one marker and asks GetPeakIndex for that many indices from source A, or from
        /// B when A is null; with both null, markerindex keeps its old contents.
        /// </summary>
        protected virtual void contextPeak_Click(object sender, EventArgs e)
        {
            this.DisableMarker = false;
            this.markernumber = 1;
            if (this.dataSourceA != null)
                this.markerindex = wsArray.GetPeakIndex(this.dataSourceA, this.markernumber);
            else if (dataSourceB != null)
                this.markerindex = wsArray.GetPeakIndex(this.dataSourceB, this.markernumber);
            this.Refresh();
        }
        /// <summary>
        /// Each click asks for one more index than before, e.g. three clicks after Peak Search
        /// request 4; markernumber has no upper bound here.
        /// </summary>
        protected virtual void contextPeakNext_Click(object sender, EventArgs e)
        {
            this.DisableMarker = false;
            this.markernumber++;
            if (this.dataSourceA != null)
                this.markerindex = wsArray.GetPeakIndex(this.dataSourceA, this.markernumber);
            else if (dataSourceB != null)
                this.markerindex = wsArray.GetPeakIndex(this.dataSourceB, this.markernumber);
            this.Refresh();
        }
        /// <summary>
        /// Hides markers and resets the count; markerindex keeps its contents, but OnDraw ignores
        /// them while DisableMarker is true.
        /// </summary>
        protected virtual void contextMarkerOff_Click(object sender, EventArgs e)
        {
            this.DisableMarker = true;
            this.markernumber = 1;
            this.Refresh();
        }

        /// <summary>
        /// Scale edits change the axis mapping, so the resize-and-reposition step of a size change
        /// is reused; no repaint is requested here.
        /// </summary>
        protected virtual void PlotProperty_ScaleChanged(object sender, EventArgs e)
        {
            this.MonitorView_SizeChanged(sender, e);
        }

        /// <summary>
        /// Recomputes plot geometry for the current panel size and NOP; after a real resize,
        /// ResizeRedraw supplies the repaint.
        /// </summary>
        protected virtual void MonitorView_SizeChanged(object sender, EventArgs e)
        {
            this.plot.ReSize(this.Width, this.Height, PlotProperty);
            this.plot.GetPositionX(this.NOP, PlotProperty);
        }

        /// <summary>
        /// The dialog is modal, so PlotProperty is read back only after it closes; the plot is then
        /// resized and the panel repainted to show the edits.
        /// </summary>
        public virtual void contextProperty_Click(object sender, EventArgs e)
        {
            this.propertyform.Object = this.PlotProperty;
            this.propertyform.ShowDialog();
            this.PlotProperty = (wsPlotProperty)this.propertyform.Object;
            this.plot.ReSize(this.Width, this.Height, PlotProperty);
            this.plot.GetPositionX(this.NOP, PlotProperty);
            this.Refresh();
        }

        public virtual void contextRefresh_Click(object sender, EventArgs e)
        {
            this.plot.ReSize(this.Width, this.Height, PlotProperty);
            this.plot.GetPositionX(this.NOP, PlotProperty);
            this.Refresh();
        }
        public virtual void contextSave_Click(object sender, EventArgs e)
        {
            this.sf.Filter = "Bitmap File (*.bmp)|*.bmp|JPEG File (*.jpg)|*.jpg";
            if (this.sf.ShowDialog() == DialogResult.OK)
            {
                // The image is written in the file type chosen in the dialog. The Image getter
                // creates a new bitmap on each call; it is disposed once saved.
                using (Image image = this.Image)
                {
                    image.Save(this.sf.FileName, this.sf.FilterIndex == 2 ? ImageFormat.Jpeg : ImageFormat.Bmp);
                }
            }
        }

        /// <summary>
        /// Recomputes x positions for NOP without repainting; the returned positions are discarded
        /// here, whereas OnDraw stores them in plot.posx.
        /// </summary>
        public void GetPosition()
        {
            this.plot.GetPositionX(this.NOP, PlotProperty);
        }

        /// <summary>
        /// Renders a new bitmap at the panel's current size through the same OnDraw used for
        /// painting; the caller owns the bitmap and must dispose it.
        /// </summary>
        public Image Image
        {
            get
            {
                Bitmap bp = new Bitmap(this.Width, this.Height);
                Graphics g = Graphics.FromImage(bp);
                g.InterpolationMode = InterpolationMode.High;
                g.CompositingQuality = CompositingQuality.HighQuality;
                this.OnDraw(g);
                g.Dispose();
                return bp;
            }
        }

        /// <summary>
        /// Draw order is background, trace A with its markers, trace B with its markers, then the
        /// DataSource traces, so later traces cover earlier ones where they overlap.
        /// </summary>
        private void OnDraw(Graphics g)
        {
            this.plot.posx = this.plot.GetPositionX(this.NOP, PlotProperty);
            this.plot.DrawBackground(g, PlotProperty);
            // The two branches differ only in the label strings given to traces A and B.
            if (this.WholeTrace == false)
            {
                if (this.dataSourceA != null && this.dataSourceA.Length > 1)
                {
                    // Color.FromArgb accepts only 0..255 for Alpha and throws otherwise.
                    this.pathA = this.plot.AddTrace(g, this.dataSourceA, Color.FromArgb(PlotProperty.Alpha, PlotProperty.TraceColor), "A", PlotProperty, this.NOP);
                    if (this.DisableMarker == false)
                    {
                        for (int i = 0; i < markerindex.Length; i++)
                        {
                            // Pulls any index past the end of A back to A's last point, e.g. 250
                            // on a 201-point trace becomes 200; the clamped value is written back
                            // into markerindex, so it persists for trace B and for later draws.
                            if (this.markerindex[i] >= this.dataSourceA.Length) this.markerindex[i] = this.dataSourceA.Length - 1;
                        }
                        this.plot.AddMarker(g, this.pathA, this.dataSourceA, this.markerindex, PlotProperty);
                    }
                }
                if (this.dataSourceB != null && this.dataSourceB.Length > 1)
                {
                    this.pathB = this.plot.AddTrace(g, this.dataSourceB, Color.FromArgb(PlotProperty.Alpha, PlotProperty.TraceColor2), "B", PlotProperty, this.NOP);
                    if (this.DisableMarker == false)
                    {
                        for (int i = 0; i < markerindex.Length; i++)
                        {
                            // Clamps against B's length, which can shorten indices already clamped
                            // for A.
                            if (this.markerindex[i] >= this.dataSourceB.Length) this.markerindex[i] = this.dataSourceB.Length - 1;
                        }
                        this.plot.AddMarker(g, this.pathB, this.dataSourceB, this.markerindex, PlotProperty);
                    }
                }
                for (int i = 0; i < DataSource.Count; i++)
                {
                    // Scales each channel of TraceColor by (i+1)/Count to vary colour per trace.
                    // With Count 2, trace 0 gets half the brightness; the alpha is Alpha.
                    this.path = this.plot.AddTrace(g, DataSource[i], Color.FromArgb(PlotProperty.Alpha, PlotProperty.TraceColor.R * (i + 1) / DataSource.Count, PlotProperty.TraceColor.G * (i + 1) / DataSource.Count, PlotProperty.TraceColor.B * (i + 1) / DataSource.Count), i.ToString(), PlotProperty, this.NOP);
                }
            }
            else
            {
                if (this.dataSourceA != null && this.dataSourceA.Length > 1)
                {
                    this.pathA = this.plot.AddTrace(g, this.dataSourceA, Color.FromArgb(PlotProperty.Alpha, PlotProperty.TraceColor), "max", PlotProperty, this.NOP);
                    if (this.DisableMarker == false)
                    {
                        for (int i = 0; i < markerindex.Length; i++)
                        {
                            // Same clamp as the other branch, written back into markerindex.
                            if (this.markerindex[i] >= this.dataSourceA.Length) this.markerindex[i] = this.dataSourceA.Length - 1;
                        }
                        this.plot.AddMarker(g, this.pathA, this.dataSourceA, this.markerindex, PlotProperty);
                    }
                }
                if (this.dataSourceB != null && this.dataSourceB.Length > 1)
                {
                    this.pathB = this.plot.AddTrace(g, this.dataSourceB, Color.FromArgb(PlotProperty.Alpha, PlotProperty.TraceColor2), "min", PlotProperty, this.NOP);
                    if (this.DisableMarker == false)
                    {
                        for (int i = 0; i < markerindex.Length; i++)
                        {
                            if (this.markerindex[i] >= this.dataSourceB.Length) this.markerindex[i] = this.dataSourceB.Length - 1;
                        }
                        this.plot.AddMarker(g, this.pathB, this.dataSourceB, this.markerindex, PlotProperty);
                    }
                }
                for (int i = 0; i < DataSource.Count; i++)
                {
                    // Same per-trace colour scaling as above with integer division, e.g. Goldenrod
                    // (218,165,32) with Count 2 gives trace 0 (109,82,16) and trace 1 the full
                    // colour.
                    this.path = this.plot.AddTrace(g, DataSource[i], Color.FromArgb(PlotProperty.Alpha, PlotProperty.TraceColor.R * (i + 1) / DataSource.Count, PlotProperty.TraceColor.G * (i + 1) / DataSource.Count, PlotProperty.TraceColor.B * (i + 1) / DataSource.Count), i.ToString(), PlotProperty, this.NOP);
                }
            }
        }


        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // A new buffer is allocated on each paint and disposed once rendered.
            bgc = BufferedGraphicsManager.Current;
            bg = bgc.Allocate(e.Graphics, new Rectangle(0, 0, this.ClientSize.Width, this.ClientSize.Height));
            this.OnDraw(bg.Graphics);
            // Copies the finished off-screen frame to the screen in one step before the buffer is
            // released.
            bg.Render(e.Graphics);
            bg.Dispose();
        }
    }
}
