/*
 * Designs a windowed low-pass FIR filter for interpolation and plots its taps and its frequency
 * response. The user sets an interpolation factor, a target length and a window in the form's
 * controls. Apply reads them through the IntFactor and IntN setters, gets low-pass coefficients
 * from Math.NET, multiplies them tap by tap by a window from GetWindow, and keeps the result in
 * the public coeff field. It then passes coeff and its FFT20dB output to plotFilter. Other code
 * can set IntFactor and IntN and call Apply without the button.
 */
namespace Unversal_Vector_Source
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using MathNet.Filtering.FIR;
    using MathNet.Filtering.Windowing;

    /// <summary>
    /// Derives from GrayForm, whose systemClose control InitializeComponent moves to the top-right
    /// corner.
    /// </summary>
    public class FormInterpolationFilter : Unversal_Vector_Source.Forms.GrayForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button butApply;
        private Unversal_Vector_Source.Controls.wsPanelView wsPlotFilterTime;
        private Unversal_Vector_Source.Controls.wsPanelView wsPlotFilterFreq;
        private System.Windows.Forms.Label labIntpFactor;
        private System.Windows.Forms.NumericUpDown numIntpFactor;
        private System.Windows.Forms.Label labIntpLength;
        private System.Windows.Forms.NumericUpDown numIntpN;
        private System.Windows.Forms.Label labIntpWindow;
        private System.Windows.Forms.ComboBox comIntpWindow;

        /// <summary>
        /// Starts at 8, the same value the designer puts in numIntpFactor, so the field and the
        /// spin box agree before the first Apply.
        /// </summary>
        private int intFactor = 8;
        /// <summary>
        /// Writing this public field directly does not update numIntpN, and Apply overwrites it
        /// from the spin box anyway.
        /// </summary>
        public int intN = 96;
        /// <summary>
        /// Stays empty until Apply runs, and is replaced on each Apply.
        /// </summary>
        public double[] coeff = new double[0];

        public FormInterpolationFilter()
        {
            // Must run first, because every control field is null until InitializeComponent
            // creates it.
            this.InitializeComponent();
            // Index 8 is "Hann" in the item list built by InitializeComponent, so reordering the
            // items changes the default window.
            this.comIntpWindow.SelectedIndex = 8;
        }

        /// <summary>
        /// Draws the taps against their index and draws fft on a dB axis. The two arrays are scaled
        /// on their own, so their lengths need not match.
        /// </summary>
        private void plotFilter(double[] coff, double[] fft)
        {
            // NOP and the x range both come from the tap count, so 97 taps span points 0..96.
            this.wsPlotFilterTime.NOP = coff.Length;
            this.wsPlotFilterTime.dataSourceA = coff;
            this.wsPlotFilterTime.PlotProperty.xMin = 0;
            this.wsPlotFilterTime.PlotProperty.xMax = coff.Length - 1;
            // The top of the scale is the largest tap, and Scale is one tenth of the span to fill
            // the 10 vertical divisions set in the designer. If all taps are equal, Scale becomes
            // 0.
            this.wsPlotFilterTime.PlotProperty.Refer = coff.Max();
            this.wsPlotFilterTime.PlotProperty.Scale = (coff.Max() - coff.Min()) / 10;
            this.wsPlotFilterTime.WholeTrace = false;
            this.wsPlotFilterTime.plot.Format = "F2";
            this.wsPlotFilterTime.PlotProperty.yLabel = string.Empty;
            this.wsPlotFilterTime.GetPosition();
            this.wsPlotFilterTime.Refresh();

            // The frequency plot takes its point count from fft, which may be longer than coeff.
            this.wsPlotFilterFreq.NOP = fft.Length;
            // The x axis is centred on zero using integer halves, so an odd length such as 97
            // spans −48..48.
            this.wsPlotFilterFreq.PlotProperty.xMin = -(fft.Length - 1) / 2;
            this.wsPlotFilterFreq.PlotProperty.xMax = (fft.Length - 1) / 2;
            this.wsPlotFilterFreq.PlotProperty.Xdiv = 10;
            this.wsPlotFilterFreq.dataSourceA = fft;
            // The top is fixed at 10 dB with 10 dB per division over 12 divisions, so the response
            // shows down to −110 dB.
            this.wsPlotFilterFreq.PlotProperty.Refer = 10;
            this.wsPlotFilterFreq.PlotProperty.Scale = 10;
            this.wsPlotFilterFreq.PlotProperty.Ydiv = 12;
            this.wsPlotFilterFreq.WholeTrace = false;
            this.wsPlotFilterFreq.plot.Format = "F2";
            this.wsPlotFilterFreq.PlotProperty.yLabel = "20Log";
            this.wsPlotFilterFreq.GetPosition();
            this.wsPlotFilterFreq.Refresh();
        }

        /// <summary>
        /// Setting the property also pushes the value into the spin box, so the form and field stay
        /// in step. NumericUpDown throws ArgumentOutOfRangeException for values outside its
        /// Minimum..Maximum.
        /// </summary>
        public int IntFactor
        {
            set 
            {
                this.intFactor = value;
                this.numIntpFactor.Value = this.intFactor;
            }
            get { return this.intFactor; }
        }

        /// <summary>
        /// Works like IntFactor. numIntpN sets no Minimum, so the spin box accepts values down to
        /// the NumericUpDown default of 0.
        /// </summary>
        public int IntN
        {
            set 
            {
                this.intN = value;
                this.numIntpN.Value = this.intN;
            }
            get { return this.intN; }
        }

        /// <summary>
        /// Maps a combo-box name to a Math.NET window of len points. Any name not listed returns
        /// null.
        /// </summary>
        private double[] GetWindow(string window, int len)
        {
            double[] cof = null;
            // Matching is exact and case-sensitive, and each case name is spelled the same as one
            // entry in comIntpWindow's item list.
            switch (window)
            {
                // Each case builds its window, sets Width to len, and copies that many samples
                // out. A len of 97 gives a 97-element array.
                case "Bartlett":
                    {
                        BartlettWindow win = new BartlettWindow();
                        win.Width = len;
                        cof = win.CopyToArray();
                    }
                    break;
                case "BartlettHann":
                    {
                        BartlettHannWindow win = new BartlettHannWindow();
                        win.Width = len;
                        cof = win.CopyToArray();
                    }
                    break;
                case "Blackman":
                    {
                        BlackmanWindow win = new BlackmanWindow();
                        win.Width = len;
                        cof = win.CopyToArray();
                    }
                    break;
                case "BlackmanHarris":
                    {
                        BlackmanHarrisWindow win = new BlackmanHarrisWindow();
                        win.Width = len;
                        cof = win.CopyToArray();
                    }
                    break;
                case "BlackmanNuttall":
                    {
                        BlackmanNuttallWindow win = new BlackmanNuttallWindow();
                        win.Width = len;
                        cof = win.CopyToArray();
                    }
                    break;
                case "Cosine":
                    {
                        CosineWindow win = new CosineWindow();
                        win.Width = len;
                        cof = win.CopyToArray();
                    }
                    break;
                case "FlatTop":
                    {
                        FlatTopWindow win = new FlatTopWindow();
                        win.Width = len;
                        cof = win.CopyToArray();
                    }
                    break;
                case "Hamming":
                    {
                        HammingWindow win = new HammingWindow();
                        win.Width = len;
                        cof = win.CopyToArray();
                    }
                    break;
                case "Hann":
                    {
                        HannWindow win = new HannWindow();
                        win.Width = len;
                        cof = win.CopyToArray();
                    }
                    break;
                case "Lanczos":
                    {
                        LanczosWindow win = new LanczosWindow();
                        win.Width = len;
                        cof = win.CopyToArray();
                    }
                    break;
                case "Nuttall":
                    {
                        NuttallWindow win = new NuttallWindow();
                        win.Width = len;
                        cof = win.CopyToArray();
                    }
                    break;
                case "Rectangular":
                    {
                        RectangularWindow win = new RectangularWindow();
                        win.Width = len;
                        cof = win.CopyToArray();
                    }
                    break;
                case "Triangular":
                    {
                        TriangularWindow win = new TriangularWindow();
                        win.Width = len;
                        cof = win.CopyToArray();
                    }
                    break;
            }
            // Still null when no case matched.
            return cof;
        }

        /// <summary>
        /// Runs in a fixed order: read the controls, design the taps, window them, then transform
        /// and plot. Later steps use coeff, which the earlier steps overwrite.
        /// </summary>
        public void Apply()
        {
            // Reading through the setters writes the same values back to the spin boxes. This is
            // harmless but keeps the fields as the single source for later reads.
            this.IntFactor = (int)this.numIntpFactor.Value;
            this.IntN = (int)this.numIntpN.Value;
            // The division is done in double, so the cutoff is not truncated: 96 / 8 / 2 gives 6,
            // and 100 / 8 / 2 gives 6.25. The factor spin box starts at 1.
            double cutoff = (double)this.IntN / this.IntFactor / 2;
            // Integer halving means 96 and 97 both give 48, and so both give 97 taps.
            int halfOrder = this.IntN / 2;
            // Sampling rate is IntN and the cutoff sits 5% above IntN / (2·factor). With the
            // defaults that is 6.3 of 96, against a nominal 6. The half order makes the filter
            // 2·halfOrder + 1 taps long, so 96 yields 97 coefficients.
            this.coeff = FirCoefficients.LowPass(this.IntN, cutoff * 1.05, 1, halfOrder);
            // The window is sized from coeff.Length rather than IntN, because the tap count is odd
            // and exceeds IntN by one for even IntN. The combo text must match a GetWindow case
            // exactly, or cof is null and the loop below throws.
            double[] cof = this.GetWindow(this.comIntpWindow.Text, this.coeff.Length);
            // Indexing cof[k] relies on the window having exactly coeff.Length samples, which
            // holds because GetWindow was sized from that length.
            for (int k = 0; k < this.coeff.Length; k++)
            {
                // Windowing is done in place on the array just returned by LowPass, so the public
                // coeff field holds the windowed result.
                this.coeff[k] *= cof[k];
            }

            // The transform is taken after windowing, so the plotted response shows the effect of
            // the chosen window.
            double[] fft = FormAdvance.FFT20dB(this.coeff);
            // Plots the same coeff array that callers read afterwards.
            this.plotFilter(this.coeff, fft);
        }

        private void butApply_Click(object sender, EventArgs e)
        {
            // Only forwards to Apply, so a click and a direct call behave the same.
            this.Apply();
        }

        /// <summary>
        /// Disposes the designer's component container before handing off to the base form's
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls in code. It gives the spin boxes starting values of 8 and 96, which
        /// match the field defaults, and fills the window list in the order the constructor's index
        /// relies on. The Refer, Scale and x ranges set here for both plots are overwritten by
        /// plotFilter on the first Apply. The BeginInit and EndInit calls bracket the spin box
        /// setup so their values are committed together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Unversal_Vector_Source.Controls.wsPlotProperty wsPlotProperty3 = new Unversal_Vector_Source.Controls.wsPlotProperty();
            Unversal_Vector_Source.Controls.wsPlotProperty wsPlotProperty4 = new Unversal_Vector_Source.Controls.wsPlotProperty();
            this.butApply = new System.Windows.Forms.Button();
            this.wsPlotFilterTime = new Unversal_Vector_Source.Controls.wsPanelView();
            this.wsPlotFilterFreq = new Unversal_Vector_Source.Controls.wsPanelView();
            this.labIntpFactor = new System.Windows.Forms.Label();
            this.numIntpFactor = new System.Windows.Forms.NumericUpDown();
            this.labIntpLength = new System.Windows.Forms.Label();
            this.numIntpN = new System.Windows.Forms.NumericUpDown();
            this.labIntpWindow = new System.Windows.Forms.Label();
            this.comIntpWindow = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.numIntpFactor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIntpN)).BeginInit();
            this.SuspendLayout();
            this.systemClose.Location = new System.Drawing.Point(901, 12);
            // 
            // butApply
            // 
            this.butApply.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butApply.ForeColor = System.Drawing.Color.Black;
            this.butApply.Location = new System.Drawing.Point(784, 39);
            this.butApply.Name = "butApply";
            this.butApply.Size = new System.Drawing.Size(80, 26);
            this.butApply.TabIndex = 0;
            this.butApply.Text = "Apply";
            this.butApply.UseVisualStyleBackColor = true;
            this.butApply.Click += new System.EventHandler(this.butApply_Click);
            // 
            // wsPlotFilterTime
            // 
            this.wsPlotFilterTime.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.wsPlotFilterTime.dataSourceA = null;
            this.wsPlotFilterTime.dataSourceB = null;
            this.wsPlotFilterTime.DisableMarker = true;
            this.wsPlotFilterTime.Location = new System.Drawing.Point(12, 70);
            this.wsPlotFilterTime.MinimumSize = new System.Drawing.Size(450, 450);
            this.wsPlotFilterTime.Name = "wsPlotFilterTime";
            this.wsPlotFilterTime.NOP = 201;
            wsPlotProperty3.Alpha = 192;
            wsPlotProperty3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            wsPlotProperty3.BottomSpace = 25;
            wsPlotProperty3.Font = new System.Drawing.Font("Arial", 8F);
            wsPlotProperty3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            wsPlotProperty3.GridColor = System.Drawing.Color.LightGray;
            wsPlotProperty3.LeftSpace = 35;
            wsPlotProperty3.MarkerColor = System.Drawing.Color.Lime;
            wsPlotProperty3.MarkerFont = new System.Drawing.Font("Tahoma", 10F);
            wsPlotProperty3.MarkerLineWidth = 2F;
            wsPlotProperty3.Refer = 0;
            wsPlotProperty3.RightSpace = 30;
            wsPlotProperty3.Scale = 10;
            wsPlotProperty3.Title = "Filter Cofficients";
            wsPlotProperty3.TitleFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            wsPlotProperty3.TopSpace = 30;
            wsPlotProperty3.TraceColor = System.Drawing.Color.Aqua;
            wsPlotProperty3.TraceColor2 = System.Drawing.Color.Green;
            wsPlotProperty3.Xdiv = 10;
            wsPlotProperty3.xLabel = "Point";
            wsPlotProperty3.xMax = 100;
            wsPlotProperty3.xMin = 0;
            wsPlotProperty3.Ydiv = 10;
            wsPlotProperty3.yLabel = "amp";
            this.wsPlotFilterTime.PlotProperty = wsPlotProperty3;
            this.wsPlotFilterTime.Size = new System.Drawing.Size(450, 450);
            this.wsPlotFilterTime.SubStart = 0;
            this.wsPlotFilterTime.SubStop = 0;
            this.wsPlotFilterTime.TabIndex = 14;
            this.wsPlotFilterTime.WholeTrace = true;
            // 
            // wsPlotFilterFreq
            // 
            this.wsPlotFilterFreq.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.wsPlotFilterFreq.dataSourceA = null;
            this.wsPlotFilterFreq.dataSourceB = null;
            this.wsPlotFilterFreq.DisableMarker = true;
            this.wsPlotFilterFreq.Location = new System.Drawing.Point(468, 70);
            this.wsPlotFilterFreq.MinimumSize = new System.Drawing.Size(450, 450);
            this.wsPlotFilterFreq.Name = "wsPlotFilterFreq";
            this.wsPlotFilterFreq.NOP = 201;
            wsPlotProperty4.Alpha = 192;
            wsPlotProperty4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            wsPlotProperty4.BottomSpace = 25;
            wsPlotProperty4.Font = new System.Drawing.Font("Arial", 8F);
            wsPlotProperty4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            wsPlotProperty4.GridColor = System.Drawing.Color.LightGray;
            wsPlotProperty4.LeftSpace = 35;
            wsPlotProperty4.MarkerColor = System.Drawing.Color.Lime;
            wsPlotProperty4.MarkerFont = new System.Drawing.Font("Tahoma", 10F);
            wsPlotProperty4.MarkerLineWidth = 2F;
            wsPlotProperty4.Refer = 0;
            wsPlotProperty4.RightSpace = 30;
            wsPlotProperty4.Scale = 10;
            wsPlotProperty4.Title = "Frequency Response";
            wsPlotProperty4.TitleFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            wsPlotProperty4.TopSpace = 30;
            wsPlotProperty4.TraceColor = System.Drawing.Color.Aqua;
            wsPlotProperty4.TraceColor2 = System.Drawing.Color.Green;
            wsPlotProperty4.Xdiv = 10;
            wsPlotProperty4.xLabel = "Point";
            wsPlotProperty4.xMax = 100;
            wsPlotProperty4.xMin = 0;
            wsPlotProperty4.Ydiv = 10;
            wsPlotProperty4.yLabel = "20Log";
            this.wsPlotFilterFreq.PlotProperty = wsPlotProperty4;
            this.wsPlotFilterFreq.Size = new System.Drawing.Size(450, 450);
            this.wsPlotFilterFreq.SubStart = 0;
            this.wsPlotFilterFreq.SubStop = 0;
            this.wsPlotFilterFreq.TabIndex = 15;
            this.wsPlotFilterFreq.WholeTrace = true;
            // 
            // labIntpFactor
            // 
            this.labIntpFactor.AutoSize = true;
            this.labIntpFactor.Location = new System.Drawing.Point(12, 42);
            this.labIntpFactor.Name = "labIntpFactor";
            this.labIntpFactor.Size = new System.Drawing.Size(148, 19);
            this.labIntpFactor.TabIndex = 16;
            this.labIntpFactor.Text = "Interpolation Factor";
            // 
            // numIntpFactor
            // 
            this.numIntpFactor.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numIntpFactor.Location = new System.Drawing.Point(166, 41);
            this.numIntpFactor.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numIntpFactor.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numIntpFactor.Name = "numIntpFactor";
            this.numIntpFactor.Size = new System.Drawing.Size(100, 23);
            this.numIntpFactor.TabIndex = 17;
            this.numIntpFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numIntpFactor.ThousandsSeparator = true;
            this.numIntpFactor.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // labIntpLength
            // 
            this.labIntpLength.AutoSize = true;
            this.labIntpLength.Location = new System.Drawing.Point(290, 42);
            this.labIntpLength.Name = "labIntpLength";
            this.labIntpLength.Size = new System.Drawing.Size(108, 19);
            this.labIntpLength.TabIndex = 18;
            this.labIntpLength.Text = "Target Length";
            // 
            // numIntpN
            // 
            this.numIntpN.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numIntpN.Location = new System.Drawing.Point(400, 41);
            this.numIntpN.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.numIntpN.Name = "numIntpN";
            this.numIntpN.Size = new System.Drawing.Size(100, 23);
            this.numIntpN.TabIndex = 19;
            this.numIntpN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numIntpN.ThousandsSeparator = true;
            this.numIntpN.Value = new decimal(new int[] {
            96,
            0,
            0,
            0});
            // 
            // labIntpWindow
            // 
            this.labIntpWindow.AutoSize = true;
            this.labIntpWindow.Location = new System.Drawing.Point(521, 42);
            this.labIntpWindow.Name = "labIntpWindow";
            this.labIntpWindow.Size = new System.Drawing.Size(131, 19);
            this.labIntpWindow.TabIndex = 20;
            this.labIntpWindow.Text = "Window Function";
            // 
            // comIntpWindow
            // 
            this.comIntpWindow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comIntpWindow.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comIntpWindow.FormattingEnabled = true;
            this.comIntpWindow.Items.AddRange(new object[] {
            "Bartlett",
            "BartlettHann",
            "Blackman",
            "BlackmanHarris",
            "BlackmanNuttall",
            "Cosine",
            "FlatTop",
            "Hamming",
            "Hann",
            "Lanczos",
            "Nuttall",
            "Rectangular",
            "Triangular"});
            this.comIntpWindow.Location = new System.Drawing.Point(658, 40);
            this.comIntpWindow.Name = "comIntpWindow";
            this.comIntpWindow.Size = new System.Drawing.Size(120, 24);
            this.comIntpWindow.TabIndex = 21;
            // 
            // FormInterpolationFilter
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
            this.ClientSize = new System.Drawing.Size(928, 530);
            this.Controls.Add(this.comIntpWindow);
            this.Controls.Add(this.labIntpWindow);
            this.Controls.Add(this.numIntpN);
            this.Controls.Add(this.labIntpLength);
            this.Controls.Add(this.numIntpFactor);
            this.Controls.Add(this.labIntpFactor);
            this.Controls.Add(this.wsPlotFilterFreq);
            this.Controls.Add(this.wsPlotFilterTime);
            this.Controls.Add(this.butApply);
            this.Name = "FormFilterTest";
            this.Opacity = 0.95;
            this.Text = "Interpolation Filter";
            this.Controls.SetChildIndex(this.butApply, 0);
            this.Controls.SetChildIndex(this.wsPlotFilterTime, 0);
            this.Controls.SetChildIndex(this.wsPlotFilterFreq, 0);
            this.Controls.SetChildIndex(this.systemClose, 0);
            this.Controls.SetChildIndex(this.labIntpFactor, 0);
            this.Controls.SetChildIndex(this.numIntpFactor, 0);
            this.Controls.SetChildIndex(this.labIntpLength, 0);
            this.Controls.SetChildIndex(this.numIntpN, 0);
            this.Controls.SetChildIndex(this.labIntpWindow, 0);
            this.Controls.SetChildIndex(this.comIntpWindow, 0);
            ((System.ComponentModel.ISupportInitialize)(this.numIntpFactor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numIntpN)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
