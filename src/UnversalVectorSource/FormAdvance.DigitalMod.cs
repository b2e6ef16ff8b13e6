using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.Numerics;
using Unversal_Vector_Source.Forms;
using Unversal_Vector_Source.Controls;

using MathNet.Numerics;
using MathNet.Filtering.FIR;
using MathNet.Numerics.IntegralTransforms;

namespace Unversal_Vector_Source
{
    public partial class FormAdvance :GrayForm
    {        
        /// <summary>
        /// Fills bin12 with NumberOfBinary12 random bits, one bit per byte, only when BinaryMode is
        /// "Random". Any other mode leaves bin12 as it is, which keeps bits loaded or edited
        /// elsewhere. It reads only fields, not controls, so callers must set BinaryMode and
        /// NumberOfBinary12 first.
        /// </summary>
        private void InfoBin12()
        {            
            if (BinaryMode == "Random")
            {
                Random r = new Random();
                bin12 = new byte[NumberOfBinary12];
                for (int i = 0; i < NumberOfBinary12; i++)
                {
                    // Next(256) gives 0 to 255 and the mask keeps its low bit, so every byte is 0
                    // or 1.
                    bin12[i] = (byte)(r.Next(256) & 1);
                    // Progress is reported every 128 bits. i * 100L is computed as a long so a
                    // large length cannot overflow int before the divide; for 1000 bits, i = 512
                    // reports 51 percent.
                    if (i % 128 == 0)
                    {
                        backgroundWorker1.ReportProgress((int)(i * 100L / NumberOfBinary12));
                    }                  
                }
            }            
        }

        private void ButInfoApply12_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws InvalidOperationException when the worker is already busy, so
            // a second job is refused here with a message instead.
            if (backgroundWorker1.IsBusy)
            {
                MessageBox.Show("Thread Busy.", "Thread", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // The choices are copied from the controls into fields on the UI thread before the
            // worker starts, because InfoBin12 reads only these fields and never the controls.
            workType = WorkType.DIGITAL_INFO;
            BinaryMode = comboInfo12.Text;          
            NumberOfBinary12 = (int)numDigitalInfoLength12.Value;
            progressInfo12.Value = 0;
            progressInfo12.Visible = true;
            backgroundWorker1.RunWorkerAsync();          
        }

        /// <summary>
        /// Shows bin12 in the shared fd dialog with editing on, then takes whatever array the
        /// dialog holds back as the new source bits.
        /// </summary>
        private void ButInfoView12_Click(object sender, EventArgs e)
        {
            fd.Text = "Source Binary";
            fd.DataType = "Byte";
            fd.DataByte = bin12; 
            fd.EnableEdit = true;
            fd.ShowDialog();
            bin12 = fd.DataByte;
        }

        private void ButCodeApply12_Click(object sender, EventArgs e)
        {
            Coding12();
        }

        private void ButCodeView12_Click(object sender, EventArgs e)
        {
            fd.Text = "Coding";
            fd.DataType = "Int";
            fd.DataInt = code12;
            fd.EnableEdit = true;
            fd.ShowDialog();
            // The edited mapping is copied into a fresh array sized to the dialog's data, so the
            // table may change its length in the viewer.
            code12 = new int[fd.DataInt.Length];
            Array.Copy(fd.DataInt, code12, fd.DataInt.Length);
        }

        /// <summary>
        /// Builds the symbol mapping table code12 from the code bit count and the coding combo, and
        /// keeps both choices in CodeBits and CodeMode for the modulators.
        /// </summary>
        private void Coding12()
        {
            CodeBits = (int)numDigitalCodeN12.Value;
            CodeMode = comboCoding12.Text;
            // shift is the number of symbols, 2^CodeBits; for CodeBits = 2 it is 4.
            int shift = (int)Math.Pow(2, CodeBits);
            switch (CodeMode)
            {
                case "Gray":
                    code12 = comm.GrayCode(CodeBits);
                    break;
                // "Secquence" is an identity map: with CodeBits = 2, code12 becomes [0, 1, 2, 3].
                case "Secquence":
                    code12 = new int[shift];
                    for (int i = 0; i < shift; i++)
                    {
                        code12[i] = i;
                    }
                    break;
                // Any other coding text leaves code12 unchanged.
                default:
                    break;
            }
        }

        /// <summary>
        /// Reconfigures the parameter box for the chosen scheme, whose label changes meaning
        /// between phase, frequency deviation and start phase. The points-per-symbol box is shown
        /// only for FSK. Defaults are loaded as follows: ASK gets 1 code bit and 45°, FSK 1 bit
        /// with 500 kHz deviation and 16 points, PSK 2 bits and 45°, and QAM 4 bits with the
        /// parameter hidden and zeroed.
        /// </summary>
        private void comboMod12_SelectedIndexChanged(object sender, EventArgs e)
        {         
            switch (comboMod12.Text)
            {
                case "ASK":
                    labDigitalModParm12.Text = "Phase (deg)";
                    labDigitalModParm12.Visible = true;
                    numDigitalModParm12.Visible = true;
                    labDitigalModPps12.Visible = false;
                    numDigitalModPps12.Visible = false;
                    numDigitalCodeN12.Value = 1;
                    numDigitalCodeN12.Enabled = true;
                    numDigitalModParm12.Value = 45;
                    labDitigalModPps12.Visible = false;
                    numDigitalModPps12.Visible = false;
                    break;
                case "FSK":
                    labDigitalModParm12.Text = "Devation(Hz)";
                    labDigitalModParm12.Visible = true;
                    numDigitalModParm12.Visible = true;
                    labDitigalModPps12.Visible = true;
                    numDigitalModPps12.Visible = true;
                    numDigitalCodeN12.Value = 1;
                    numDigitalCodeN12.Enabled = true;
                    numDigitalModParm12.Value = 500e3m;
                    numDigitalModPps12.Value = 16;
                    break;
                case "PSK":
                    labDigitalModParm12.Text = "Start Phase (deg)";
                    labDigitalModParm12.Visible = true;
                    numDigitalModParm12.Visible = true;
                    labDitigalModPps12.Visible = false;
                    numDigitalModPps12.Visible = false;
                    numDigitalCodeN12.Value = 2;
                    numDigitalCodeN12.Enabled = true;
                    numDigitalModParm12.Value = 45;
                    labDitigalModPps12.Visible = false;
                    numDigitalModPps12.Visible = false;
                    break;
                case "QAM":
                    labDigitalModParm12.Visible = false;
                    numDigitalModParm12.Visible = false;
                    labDitigalModPps12.Visible = false;
                    numDigitalModPps12.Visible = false;
                    numDigitalCodeN12.Value = 4;
                    numDigitalCodeN12.Enabled = true;
                    numDigitalModParm12.Value = 0;
                    labDitigalModPps12.Visible = false;
                    numDigitalModPps12.Visible = false;
                    break;
                default:
                    break;
            }
            // The code configuration is checked again after the defaults above have replaced the
            // code bit count.
            ValidateCodeConfig12();
        }
        /// <summary>
        /// Modulates the current bits with PSK on the UI thread and stores the IQ result in mod12.
        /// It returns false only when the worker is busy, in which case mod12 is left untouched.
        /// </summary>
        private bool ModPsk12()
        {
            if (backgroundWorker1.IsBusy)
            {
                MessageBox.Show("Thread Busy.", "Thread", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            progressMod12.Value = 0;
            progressMod12.Visible = true;
            int M = (int)numDigitalModN12.Value;
            double phase = (double)numDigitalModParm12.Value;
            // Missing bits are generated from the current controls. In a mode other than "Random",
            // InfoBin12 adds nothing and bin12 stays empty.
            if (bin12.Length == 0)
            {
                BinaryMode = comboInfo12.Text;
                NumberOfBinary12 = (int)numDigitalInfoLength12.Value;
                InfoBin12();
            }
            
            progressMod12.Value = 30;
            progressMod12.Refresh();
            // An empty mapping table is filled by running the code Apply handler. That handler
            // calls Coding12, which also sets CodeBits from the control.
            if (code12.Length == 0)
            {
                ButCodeApply12_Click(this, new EventArgs());
            }
            progressMod12.Value = 40;
            progressMod12.Refresh();
            // Ints12 is derived from bin12 using CodeBits, which is whatever field value Coding12
            // or the last Generate left behind.
            Ints12 = Ints(bin12 , CodeBits);
            progressMod12.Value = 60;
            progressMod12.Refresh();
            // The start phase is entered in degrees and passed in radians: 45° becomes π/4, about
            // 0.785.
            mod12 = comm.pskmod(Ints12, M, phase * Math.PI / 180, code12);
            progressMod12.Value = 40;
            progressMod12.Refresh();
            progressMod12.Visible=false;
            return true;
        }
        /// <summary>
        /// Follows the same steps as ModPsk12 but for QAM, with no phase parameter. comm.qammod
        /// receives only the symbols, the order from numDigitalModN12 and the mapping table.
        /// </summary>
        private bool ModQam12()
        {
            if (backgroundWorker1.IsBusy)
            {
                MessageBox.Show("Thread Busy.", "Thread", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            progressMod12.Value = 0;
            progressMod12.Visible = true;
            int M = (int)numDigitalModN12.Value;
            if (bin12.Length==0)
            {
                BinaryMode = comboInfo12.Text;
                NumberOfBinary12 = (int)numDigitalInfoLength12.Value;
                InfoBin12();
            }             
            progressMod12.Value = 30;
            progressMod12.Refresh();
            if (code12.Length == 0)
            {
                ButCodeApply12_Click(this, new EventArgs());
            }
            progressMod12.Value = 40;
            progressMod12.Refresh();
            Ints12 = Ints(bin12, CodeBits);
            progressMod12.Value = 60;
            progressMod12.Refresh();
            mod12 = comm.qammod(Ints12, M, code12);
            progressMod12.Value = 40;
            progressMod12.Refresh();
            progressMod12.Visible=false;
            return true;
        }

        /// <summary>
        /// Runs the selected modulator on the UI thread and plots the result as a constellation.
        /// Only PSK and QAM are handled; for other schemes mod12 keeps its earlier contents, and
        /// those are plotted again.
        /// </summary>
        private void ButModApply12_Click(object sender, EventArgs e)
        {
            switch (comboMod12.Text)
            {
                case "PSK"://PSK
                   
                    ModPsk12();
                    break;
                case "QAM"://QAM                    
                    ModQam12();
                    break;
                default:
                    break;           
            }
            double[] I = new double[mod12.Length/2];
            Array.Copy(mod12,0,I, 0, I.Length);
            double[] Q = new double[mod12.Length / 2];
            Array.Copy(mod12, I.Length, Q, 0, Q.Length);
            wsIqPlot12.dataSourceX = I;
            wsIqPlot12.dataSourceY = Q;
            wsIqPlot12.PointSize = 2;
            wsIqPlot12.UpdatePlot();
        }
     
        /// <summary>
        /// Shows mod12 as IQ data with editing off, so nothing is read back from the dialog
        /// afterwards.
        /// </summary>
        private void ButModView12_Click(object sender, EventArgs e)
        {           
            fd.Text = "Modulation";
            fd.DataType = "DoubleIQ";
            fd.DataDouble = mod12;
            fd.EnableEdit = false;
            fd.ShowDialog();            
        }


        /// <summary>
        /// Stores the spreading choices in SpreadMode and spreadR. Only for "PN Code" does it
        /// regenerate spread12 from spreadR; other modes leave spread12 as it was.
        /// </summary>
        private void SpreadCode12()
        {
            SpreadMode = comboDSSS12.Text;
            spreadR = (int)numDsssN12.Value;            
            switch (SpreadMode)
            {
                case "PN Code":
                spread12 = comm.PN(spreadR);                    
                    break;                
            }
            
        }

        private void ButDsssApply12_Click(object sender, EventArgs e)
        {
            SpreadCode12();          
        }

        private void ButSpreadView12_Click(object sender, EventArgs e)
        {
            fd.Text = "Spreading Code";
            fd.DataType = "Byte";
            fd.DataByte = spread12;
            fd.EnableEdit = true;
            fd.ShowDialog();
            // The edited data is copied into a fresh array sized to the returned data, so the
            // spreading code may change its length in the viewer.
            spread12 = new byte[fd.DataByte.Length];
            Array.Copy(fd.DataByte,spread12,fd.DataByte.Length);
        }

        private void ButFilterView12_Click(object sender, EventArgs e)
        {
            fd.Text = "Filter Data";
            fd.DataType = "Double";
            fd.DataDouble = filter12;
            fd.EnableEdit = true;
            fd.ShowDialog();
            // The edited values are copied into a fresh array, so the tap count may change.
            filter12 = new double[fd.DataDouble.Length];
            Array.Copy(fd.DataDouble, filter12, fd.DataDouble.Length);
        }

        /// <summary>
        /// Rebuilds the pulse-shaping taps filter12 from sps12, span12 and alpha12, then computes
        /// its spectrum filterfft12 and redraws the filter plot. The preset array of sps12 * span12
        /// + 1 zeros (49 taps for 8 samples per symbol over 6 symbols) remains only when the combo
        /// text matches no case.
        /// </summary>
        private void Filter12()
        {
            filter12 = new double[sps12 * span12 + 1];
            switch (comboFilter12.Text)
            {
                case "RRC":
                    filter12 = comm.rcos(alpha12, span12, sps12);
                    break;
                case "SRRC":
                    filter12 = comm.rrcos(alpha12, span12, sps12);
                    break;
                // Bypass empties the taps and returns before the FFT and plot, so filterfft12 and
                // the displayed trace keep their previous values.
                case "Bypass":
                    filter12 = new double[0];
                    return;
                default:
                    break;
            }
            filterfft12 = FFT(filter12);
            PlotFilter12();
        }

        /// <summary>
        /// Draws filter12 or its spectrum in wsPlotFilter12 according to comboFilterPlot12. "NA"
        /// draws nothing, and arrays of two points or fewer are skipped.
        /// </summary>
        private void PlotFilter12()
        {
            if (comboFilter12.Text == "NA") return;
            switch (comboFilterPlot12.Text)
            {
                case "Time Domain":
                    if (filter12.Length > 2)
                    {
                        wsPlotFilter12.NOP = filter12.Length;

                        wsPlotFilter12.PlotProperty.xMin = 0;
                        wsPlotFilter12.PlotProperty.xMax = filter12.Length - 1;
                        // One grid division is used per symbol of filter span.
                        wsPlotFilter12.PlotProperty.Xdiv = span12;

                        wsPlotFilter12.dataSourceA = filter12;

                        // The top of the plot is the largest value, and Scale is a tenth of the
                        // max-to-min range; for taps from -0.2 to 1.0, Scale is 0.12.
                        wsPlotFilter12.PlotProperty.Refer = filter12.Max();
                        wsPlotFilter12.PlotProperty.Scale = (wsPlotFilter12.PlotProperty.Refer - filter12.Min()) / 10;
                        wsPlotFilter12.WholeTrace = false;
                        wsPlotFilter12.plot.Format = "F2";
                        wsPlotFilter12.GetPosition();
                        wsPlotFilter12.Refresh();
                    }
                    break;
                case "Freq Domain":
                    if (filterfft12.Length > 2)
                    {
                        wsPlotFilter12.NOP = filterfft12.Length;

                        // The frequency axis is centred on zero: 49 points give -24 to 24 by
                        // integer division.
                        wsPlotFilter12.PlotProperty.xMin = -(filterfft12.Length - 1) / 2;
                        wsPlotFilter12.PlotProperty.xMax = (filterfft12.Length - 1) / 2;
                        wsPlotFilter12.PlotProperty.Xdiv = span12;

                        wsPlotFilter12.dataSourceA = filterfft12;

                        wsPlotFilter12.PlotProperty.Refer = filterfft12.Max();
                        wsPlotFilter12.PlotProperty.Scale = (wsPlotFilter12.PlotProperty.Refer - filterfft12.Min()) / 10;
                        wsPlotFilter12.WholeTrace = false;
                        wsPlotFilter12.plot.Format = "F2";
                        wsPlotFilter12.GetPosition();
                        wsPlotFilter12.Refresh();
                    }
                    break;
                default:
                    break;
            }
        }

        private void comboFilterPlot12_SelectedIndexChanged(object sender, EventArgs e)
        {           
            PlotFilter12();
        }

        /// <summary>
        /// When checkSourceAuto2 is checked, the value is copied to the matching channel filter
        /// control so both filters stay in step. Every change recomputes the taps at once through
        /// Filter12.
        /// </summary>
        private void numFilterSps12_ValueChanged(object sender, EventArgs e)
        {
            if (checkSourceAuto2.Checked)
            {
                numChanFilterSps2.Value = numFilterSps12.Value;
            }
            sps12 = (int)numFilterSps12.Value;
            Filter12();
        }

        /// <summary>
        /// Same pattern as the samples-per-symbol handler, but for the filter span in symbols.
        /// </summary>
        private void numFilterSpan12_ValueChanged(object sender, EventArgs e)
        {
            if (checkSourceAuto2.Checked)
            {
                numChanFilterSpan2.Value = numFilterSpan12.Value;
            }
            span12 = (int)numFilterSpan12.Value;
            Filter12();
        }

        /// <summary>
        /// Same pattern for the roll-off alpha12, which is copied to numChanFilterAlpha2 when the
        /// two are linked.
        /// </summary>
        private void numFilterAlpha12_ValueChanged(object sender, EventArgs e)
        {
            if (checkSourceAuto2.Checked)
            {
                numChanFilterAlpha2.Value = numFilterAlpha12.Value;
            }
            alpha12 = (double)numFilterAlpha12.Value;
            Filter12();
        }

        private void comboFilter12_SelectedIndexChanged(object sender, EventArgs e)
        {
            Filter12();
        }

        /// <summary>
        /// Filters data into IQ_Digital using the filter controls directly rather than the stored
        /// fields. "SRRC" applies comm.rrcTxFilter and "Bypass" passes data through; any other mode
        /// leaves IQ_Digital unchanged.
        /// </summary>
        private void ApplyFilter12(double[] data)
        {
            FilterMode = comboFilter12.Text;
            switch (FilterMode)
            {
                case "SRRC":
                    IQ_Digital = comm.rrcTxFilter(data, (double)numFilterAlpha12.Value, (int)numFilterSpan12.Value,
                        (int)numFilterSps12.Value);
                    break;
                case "Bypass":
                    IQ_Digital = data;
                    break;
                default:
                    break;
            }
        }

        private void CheckSummaryPlot12_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Plots the modulator output I12 and Q12, or their spectra fftI12 and fftQ12, on
        /// wsPlotOutput12 according to comboWfmPlot12.
        /// </summary>
        private void PlotWfm12()
        {
            
            switch (comboWfmPlot12.Text)
            {
                case "Time Domain":
                    if (I12.Length>2)
                    {
                        wsPlotOutput12.NOP = I12.Length;

                        wsPlotOutput12.PlotProperty.xMin = 0;
                        wsPlotOutput12.PlotProperty.xMax = I12.Length - 1;
                        wsPlotOutput12.PlotProperty.Xdiv = span12;

                        wsPlotOutput12.dataSourceA = I12;
                        wsPlotOutput12.dataSourceB = Q12;

                        // Amplitude uses a fixed reference of 1 and 0.2 per division instead of
                        // autoscaling.
                        wsPlotOutput12.PlotProperty.Refer =1;
                        wsPlotOutput12.PlotProperty.Scale =0.2;
                        wsPlotOutput12.WholeTrace = false;
                        wsPlotOutput12.plot.Format = "F2";
                        wsPlotOutput12.PlotProperty.yLabel = "amp";
                        wsPlotOutput12.GetPosition();
                        wsPlotOutput12.Refresh();
                    }
                    break;
                case "Freq Domain":
                    if (fftI12.Length > 2)
                    {
                        wsPlotOutput12.NOP = fftI12.Length;

                        wsPlotOutput12.PlotProperty.xMin = -(fftI12.Length - 1) / 2;
                        wsPlotOutput12.PlotProperty.xMax = (fftI12.Length - 1) / 2;
                        wsPlotOutput12.PlotProperty.Xdiv = span12;

                        wsPlotOutput12.dataSourceA = fftI12;
                        wsPlotOutput12.dataSourceB = fftQ12;

                        wsPlotOutput12.PlotProperty.Refer = fftI12.Max();
                        wsPlotOutput12.PlotProperty.Scale = 10;
                        wsPlotOutput12.WholeTrace = false;
                        wsPlotOutput12.plot.Format = "F2";
                        wsPlotOutput12.PlotProperty.yLabel = "dB";
                        wsPlotOutput12.GetPosition();
                        wsPlotOutput12.Refresh();
                    }                                       
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Builds the complete digital waveform from the fields captured by
        /// butSummaryGenerate12_Click, reporting progress through backgroundWorker1. The result
        /// ends up in IQ_Digital, which DigitalIntp then splits for display.
        /// </summary>
        private void DigitalMod12()
        {
            // The source follows the chosen mode: only "Random" draws a new stream, so bits from
            // another source or edited in the viewer are kept.
            InfoBin12();
            
            backgroundWorker1.ReportProgress(10);
            // Rebuilds code12 the same way Coding12 does, but from the captured CodeBits and
            // CodeMode. Any edits made to the mapping table in the viewer are therefore replaced
            // here.
            int shift = (int)Math.Pow(2, CodeBits);
           
            switch (CodeMode)
            {
                case "Gray":
                    code12 = comm.GrayCode(CodeBits);
                    break;
                case "Secquence":
                    code12 = new int[shift];
                    for (int i = 0; i < shift; i++)
                    {
                        code12[i] = i;
                    }
                    break;
                default:
                    break;
            }
            Ints12 = Ints(bin12, CodeBits);
            backgroundWorker1.ReportProgress(20);
            switch (digmod12)
            {
                case "ASK":
                    // ASK and PSK take phase12 as degrees and convert it to radians before the
                    // call.
                    mod12 = comm.AskMod(Ints12, M12, phase12 * Math.PI / 180);
                    break;
                case "FSK":
                    // The FSK deviation (the parameter box, captured as phase12), symbol rate and
                    // points per symbol are the values captured at Generate.
                    mod12 = comm.FskMod(Ints12, M12, phase12, symRate12, pps12, code12);
                    break;
                case "PSK":
                    mod12 = comm.pskmod(Ints12, M12, phase12 * Math.PI / 180, code12);
                    break;
                case "QAM":
                    mod12 = comm.qammod(Ints12, M12, code12);
                    break;
                default:
                    break;
            }
            I12 = mod12.Take(mod12.Length / 2).ToArray();
            Q12 = mod12.Skip(mod12.Length / 2).Take(mod12.Length / 2).ToArray();
            backgroundWorker1.ReportProgress(35);
            double[] sdc = new double[0];
            // "PN Code" regenerates spread12 from spreadR, so a code edited in the viewer is not
            // used, and then spreads the whole IQ array with spreadUpSample. "NA" passes mod12
            // through unchanged. Any other text leaves sdc empty.
            switch (SpreadMode)
            {
                case "PN Code":
                    spread12 = comm.PN(spreadR);
                    sdc = comm.DSSS(mod12, spread12, spreadUpSample);
                    break;                
                case "NA":
                    sdc = mod12;
                    break;
            }
            backgroundWorker1.ReportProgress(50);
            // "SRRC" shapes the signal with comm.rrcTxFilter2 using the captured alpha, span and
            // samples per symbol, and "NA" passes sdc through. Any other text leaves IQ_Digital as
            // the previous run left it.
            switch (FilterMode)
            {
                case "SRRC":
                    IQ_Digital = comm.rrcTxFilter2(sdc, alpha12, span12, sps12);
                    break;
                case "NA":
                    IQ_Digital = sdc;
                    break;
            }
            backgroundWorker1.ReportProgress(100);
            DigitalIntp();
        }
       
        /// <summary>
        /// Refuses to start when the worker is busy or when ValidateCodeConfig12 rejects the code
        /// settings. Otherwise it snapshots every control the waveform depends on into fields on
        /// the UI thread, then starts backgroundWorker1 with WorkType.DIGITAL_MOD.
        /// </summary>
        private void butSummaryGenerate12_Click(object sender, EventArgs e)
        {           
            if (backgroundWorker1.IsBusy)
            {
                MessageBox.Show("Thread Busy.", "Thread", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (!ValidateCodeConfig12())
                return;

            BinaryMode = comboInfo12.Text;
            NumberOfBinary12 = (int)numDigitalInfoLength12.Value;
            CodeBits = (int)numDigitalCodeN12.Value;
            CodeMode = comboCoding12.Text;

            digmod12 = comboMod12.Text;
            M12 = (int)numDigitalModN12.Value;
            phase12 = (double)numDigitalModParm12.Value;
            symRate12 = (double)numSummarySymRate12.Value;
            pps12 = (int)numDigitalModPps12.Value;

            SpreadMode = comboDSSS12.Text;
            spreadR = (int)numDsssN12.Value;
            spreadUpSample = (int)numDsssUpsample12.Value;

            alpha12 = (double)numFilterAlpha12.Value;
            span12 = (int)numFilterSpan12.Value;
            sps12 = (int)numFilterSps12.Value;
            FilterMode = comboFilter12.Text;
            progressGen12.Value = 0;
            progressGen12.Visible = true;
            workType = WorkType.DIGITAL_MOD;
            backgroundWorker1.RunWorkerAsync();
        }

        private void ButIntpFilter12_Click(object sender, EventArgs e)
        {
            comm.Kaiser(MinFirCoffCount, 5, 1);
        }

    
        /// <summary>
        /// Draws the interpolated waveform or its spectrum, but only when checkIntpPlot12 is
        /// checked. That is the same flag that makes DigitalIntp compute waveFftI12 and waveFftQ12.
        /// </summary>
        private void PlotWave12()
        {
            if (!checkIntpPlot12.Checked)
            {
                return;
            }
            switch (comboWfmPlot12.Text)
            {
                case "Time Domain":
                    if (waveI12.Length > 2)
                    {
                        wsPlotOutput12.NOP = waveI12.Length;

                        wsPlotOutput12.PlotProperty.xMin = 0;
                        wsPlotOutput12.PlotProperty.xMax = waveI12.Length - 1;
                        wsPlotOutput12.PlotProperty.Xdiv = 10;

                        wsPlotOutput12.dataSourceA = waveI12;
                        wsPlotOutput12.dataSourceB = waveQ12;

                        wsPlotOutput12.PlotProperty.Refer = 1;
                        wsPlotOutput12.PlotProperty.Scale = 0.2;
                        wsPlotOutput12.WholeTrace = false;
                        wsPlotOutput12.plot.Format = "F2";
                        wsPlotOutput12.PlotProperty.yLabel = "amp";
                        wsPlotOutput12.GetPosition();
                        wsPlotOutput12.Refresh();
                    }
                    break;
                case "Freq Domain":
                    if (waveFftI12.Length > 2)
                    {
                        wsPlotOutput12.NOP = waveFftI12.Length;

                        wsPlotOutput12.PlotProperty.xMin = -(waveFftI12.Length - 1) / 2;
                        wsPlotOutput12.PlotProperty.xMax = (waveFftI12.Length - 1) / 2;
                        wsPlotOutput12.PlotProperty.Xdiv = 10;

                        wsPlotOutput12.dataSourceA = waveFftI12;
                        wsPlotOutput12.dataSourceB = waveFftQ12;

                        wsPlotOutput12.PlotProperty.Refer = waveFftI12.Max();
                        wsPlotOutput12.PlotProperty.Scale = 10;
                        wsPlotOutput12.WholeTrace = false;
                        wsPlotOutput12.plot.Format = "F2";
                        wsPlotOutput12.PlotProperty.yLabel = "dB";
                        wsPlotOutput12.GetPosition();
                        wsPlotOutput12.Refresh();
                    }
                    break;
                // The zoom choice uses the same axes and data as "Freq Domain", and tests the
                // length only before setting the scale and refreshing.
                case "Freq Domain (Zoom In)":
                    wsPlotOutput12.NOP = waveFftI12.Length;

                    wsPlotOutput12.PlotProperty.xMin = -(waveFftI12.Length - 1) / 2;
                    wsPlotOutput12.PlotProperty.xMax = (waveFftI12.Length - 1) / 2;
                    wsPlotOutput12.PlotProperty.Xdiv = 10;

                    wsPlotOutput12.dataSourceA = waveFftI12;
                    wsPlotOutput12.dataSourceB = waveFftQ12;
                    if (wsPlotOutput12.dataSourceA.Length > 2)
                    {
                        wsPlotOutput12.PlotProperty.Refer = wsPlotOutput12.dataSourceA.Max();
                        wsPlotOutput12.PlotProperty.Scale = 10;
                        wsPlotOutput12.WholeTrace = false;
                        wsPlotOutput12.plot.Format = "F2";
                        wsPlotOutput12.PlotProperty.yLabel = "dB";
                        wsPlotOutput12.GetPosition();
                        wsPlotOutput12.Refresh();
                    }
                    break;
            }
        }

        private void ComboWfmPlot12_SelectedIndexChanged(object sender, EventArgs e)
        {
            PlotWave12();         
        }


        /// <summary>
        /// Splits IQ_Digital into waveI12 and waveQ12 and, when plotting is on, computes their
        /// spectra in dB and thins all four arrays for display. Waveform12 refers to the same full
        /// array, and that full array is what ButIntpLoad12_Click sends.
        /// </summary>
        private void DigitalIntp()
        {
            Waveform12 = IQ_Digital; 
            backgroundWorker1.ReportProgress(25);
            int I_len = Waveform12.Length / 2;
           
            waveI12 = new double[I_len];
            waveQ12 = new double[I_len];
            
            Array.Copy(Waveform12, waveI12, I_len);
            Array.Copy(Waveform12, I_len, waveQ12, 0, I_len);
            backgroundWorker1.ReportProgress(50);
            int ds = 1;
            if (checkIntpPlot12.Checked)
            {
                waveFftI12 = FFT20dB(waveI12);
                waveFftQ12 = FFT20dB(waveQ12);
                backgroundWorker1.ReportProgress(75);
                // Long waveforms are decimated for drawing only. The factor comes from the
                // spectrum length by integer division: 100000 points with a DispCountMax of 10000
                // give ds = 10, and that factor is passed to comm.DownSample for all four arrays.
                if (I_len > DispCountMax)
                {
                    ds = waveFftI12.Length / DispCountMax;
                    backgroundWorker1.ReportProgress(80);
                    waveI12 = comm.DownSample(waveI12, ds);
                    backgroundWorker1.ReportProgress(85);
                    waveFftI12 = comm.DownSample(waveFftI12, ds);
                    backgroundWorker1.ReportProgress(90);
                    waveQ12 = comm.DownSample(waveQ12, ds);
                    backgroundWorker1.ReportProgress(95);
                    waveFftQ12 = comm.DownSample(waveFftQ12, ds);
                    backgroundWorker1.ReportProgress(100);
                }
            }
        }

        /// <summary>
        /// Sends Waveform12 through uvs.LoadIQ after three checks. The BBG output must be off, and
        /// the array length must be a multiple of 256: 4096 passes, while 4100 leaves 4 and is
        /// refused. The sample rate must also be at least SampleRateMin.
        /// </summary>
        private void ButIntpLoad12_Click(object sender, EventArgs e)
        {
            if (checkBbg.Checked)
            {
                MessageBox.Show("Please Turn Off BBG Before Loading.", "UVS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (Waveform12.Length % 256 > 0)
            {
                MessageBox.Show("Invalidate Sample Length.", "UVS", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            double samplerate = Convert.ToDouble(txtWaveSampleRate12.Text) * 1e6;
            if (samplerate < SampleRateMin)
            {
                MessageBox.Show("Invalidate SampleRate.", "UVS", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }        
            // The form is disabled while LoadIQ runs so that no other input reaches it. The uint
            // cast passes the rate as a whole number.
            Enabled = false;
            uvs.LoadIQ(Waveform12, (uint)samplerate);
            Enabled = true;
        }

        // 5G TM
        private void Combo5GTmMode13_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The subcarrier spacing list is rebuilt from scratch for the chosen range: any mode
            // whose text contains "FR1" gets TM_FR1_SCS, and every other mode gets TM_FR2_SCS.
            combo5GTmScs13.Items.Clear();
            if (combo5GTmMode13.Text.Contains("FR1"))
            {
                combo5GTmScs13.Items.AddRange(TM_FR1_SCS);
            }
            else combo5GTmScs13.Items.AddRange(TM_FR2_SCS);
        }

        /// <summary>
        /// Fills the bandwidth list from the range and spacing texts. Spacing text that matches
        /// none of the tests leaves the list empty.
        /// </summary>
        private void Combo5GTmScs13_SelectedIndexChanged(object sender, EventArgs e)
        {
            combo5GTmBandwidth13.Items.Clear();
            if (combo5GTmMode13.Text.Contains("FR1"))
            {
                if (combo5GTmScs13.Text.Contains("15"))
                {
                    combo5GTmBandwidth13.Items.AddRange(TM_FR1_15k_BW);
                }
                else if (combo5GTmScs13.Text.Contains("30"))
                {
                    combo5GTmBandwidth13.Items.AddRange(TM_FR1_30k_BW);
                }
                else if (combo5GTmScs13.Text.Contains("60"))
                {
                    combo5GTmBandwidth13.Items.AddRange(TM_FR1_60k_BW);
                }
            }
            else
            {
                // The FR2 test looks for " 60" with a leading space, because a plain "60" would
                // also match a "960" entry and pick the 60 kHz list before the 960 test is
                // reached.
                if (combo5GTmScs13.Text.Contains(" 60"))
                {
                    combo5GTmBandwidth13.Items.AddRange(TM_FR2_60k_BW);
                }
                else if (combo5GTmScs13.Text.Contains("120"))
                {
                    combo5GTmBandwidth13.Items.AddRange(TM_FR2_120k_BW);
                }
                else if (combo5GTmScs13.Text.Contains("480"))
                {
                    combo5GTmBandwidth13.Items.AddRange(TM_FR2_480k_BW);
                }
                else if (combo5GTmScs13.Text.Contains("960"))
                {
                    combo5GTmBandwidth13.Items.AddRange(TM_FR2_960k_BW);
                }
            }
        }

      // 5G TM End

    }
}
