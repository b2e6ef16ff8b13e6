using MathWorks.MATLAB.NET.Arrays;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Unversal_Vector_Source.Controls;
using Unversal_Vector_Source.Forms;
using Unversal_Vector_Source.wsControls;

namespace Unversal_Vector_Source;

public partial class FormAdvance : Forms.GrayForm
{
    /// <summary>
    /// Builds the seven MATLAB inputs, calls the generator for four outputs, and stores the
    /// results. Output 0 is the complex waveform, 1 the sample rate, 2 four EVM values and 3 the
    /// PAR.
    /// </summary>
    private void nrTmGenerate()
    {
        // Sized to the output count passed to NR_TM below.
        MWArray[] outputs = new MWArray[4];
        MWArray[] inputs = new MWArray[7];
        // A null model name is passed to the generator as a null input rather than wrapped in an
        // MWCharArray.
        if (nrTmRc == null)
        {
            inputs[0] = null;
        }
        else
        {
            inputs[0] = (MWCharArray)nrTmRc;
        }
        inputs[1] = nrTmBandwidth;
        inputs[2] = nrTmScs;
        // The fourth generator input is the number of subframes from the SubFrames box.
        inputs[3] = nrTmSubframes;
        inputs[4] = nrTmTdd;
        // Finds the largest whole multiple of bandwidth × 1.2288 that stays at or below 40, with 1
        // as the floor. For 10: 12.288, 24.576 and 36.864 pass, 49.152 stops the loop at 4, and
        // the step back gives 3. For 50 the first product is 61.44, so the loop never runs and the
        // multiple stays 1.
        double rate = nrTmBandwidth * 1.2288;
        nrTmInx = 1.0;
        while (rate <= 40.0)
        {
            nrTmInx += 1.0;
            rate = nrTmBandwidth * 1.2288 * nrTmInx;
        }
        // The loop exits on the first multiple past 40, so stepping back one gives the last one
        // inside it. The floor of 1 is left as is.
        if (nrTmInx > 1.0)
        {
            nrTmInx -= 1.0;
        }
        inputs[5] = nrTmInx;
        inputs[6] = nrTmFir;
        new NR.TM().NR_TM(4, ref outputs, inputs);
        MWNumericArray waveformArray = outputs[0] as MWNumericArray;
        // ToArray returns a 2-D array, so each part is flattened next.
        double[,] iArray = (double[,])waveformArray.ToArray(MWArrayComponent.Real);
        double[,] qArray = (double[,])waveformArray.ToArray(MWArrayComponent.Imaginary);
        double[] iSamples = new double[iArray.Length];
        // BlockCopy counts bytes: 8 per double. It flattens the 2-D array in memory order.
        Buffer.BlockCopy(iArray, 0, iSamples, 0, iArray.Length * 8);
        double[] qSamples = new double[qArray.Length];
        Buffer.BlockCopy(qArray, 0, qSamples, 0, qArray.Length * 8);
        source13 = new double[iSamples.Length + qSamples.Length];
        Array.Copy(iSamples, source13, iSamples.Length);
        Array.Copy(qSamples, 0, source13, iSamples.Length, qSamples.Length);
        FFT_I13 = FFT20dB(iSamples);
        FFT_Q13 = FFT20dB(qSamples);
        // Caps the plotted point count. The integer quotient is used as the decimation factor, so
        // 10 000 points with a cap of 4 000 gives a factor of 2.
        if (FFT_I13.Length > DispCountMax)
        {
            int resolution = FFT_I13.Length / DispCountMax;
            FFT_I13 = comm.DownSample(FFT_I13, resolution);
            FFT_Q13 = comm.DownSample(FFT_Q13, resolution);
        }
        MWNumericArray sampleRateArray = outputs[1] as MWNumericArray;
        nrTmSamplerate = (double)sampleRateArray;
        double[,] evmArray = (double[,])outputs[2].ToArray();
        // Copies 32 bytes, which is four doubles: PDSCH average, PDSCH peak, PDCCH average and
        // PDCCH peak, as PlotSpectrum13 reads them. nrTmEvm must already hold at least four
        // elements.
        Buffer.BlockCopy(evmArray, 0, nrTmEvm, 0, 32);
        MWNumericArray parArray = outputs[3] as MWNumericArray;
        nrTmPar = (double)parArray;
    }

    /// <summary>
    /// Shows the generated waveform's statistics, then its spectrum. It also copies count and rate
    /// to the channel page when that page uses this source.
    /// </summary>
    private void PlotSpectrum13()
    {
        lab5GTmSampleCount13.Text = (source13.Length / 2).ToString();
        lab5GTmSampleRate13.Text = nrTmSamplerate.ToString();
        lab5GTmEvm13.Text = "Evm: \n";
        // A zero first EVM is treated as "no EVM", and the block is hidden.
        if (nrTmEvm[0] != 0.0)
        {
            lab5GTmEvm13.Text += "    PDSCH\n";
            lab5GTmEvm13.Text += "        Avg: " + (nrTmEvm[0] * 100.0).ToString("F2") + "%\n";
            lab5GTmEvm13.Text += "        Pek: " + (nrTmEvm[1] * 100.0).ToString("F2") + "%\n";
            lab5GTmEvm13.Text += "    PDCCH\n";
            lab5GTmEvm13.Text += "        Avg: " + (nrTmEvm[2] * 100.0).ToString("F2") + "%\n";
            lab5GTmEvm13.Text += "        Pek: " + (nrTmEvm[3] * 100.0).ToString("F2") + "%\n";
            lab5GTmEvm13.Visible = true;
        }
        else
        {
            lab5GTmEvm13.Visible = false;
        }
        lab5GTmPar13.Text = "Par: ";
        if (nrTmPar > 0.0)
        {
            lab5GTmPar13.Text += nrTmPar;
        }
        // Labels are updated before this check, so a too-short spectrum still shows count, rate,
        // EVM and PAR.
        if (FFT_I13.Length < 2)
        {
            return;
        }
        wsPolt5GTmSpectrum13.NOP = FFT_I13.Length;
        // Dividing by 2 000 000 gives half the rate in MHz. At 30 720 000 Hz the axis runs from
        // -15.36 to 15.36.
        wsPolt5GTmSpectrum13.PlotProperty.xMin = -nrTmSamplerate / 2000000.0;
        wsPolt5GTmSpectrum13.PlotProperty.xMax = nrTmSamplerate / 2000000.0;
        wsPolt5GTmSpectrum13.PlotProperty.xLabel = "MHz";
        wsPolt5GTmSpectrum13.PlotProperty.Xdiv = 10;
        wsPolt5GTmSpectrum13.dataSourceA = FFT_I13;
        wsPolt5GTmSpectrum13.dataSourceB = FFT_Q13;
        // Rounds the peak up to the next multiple of 10 dB for the top line. A 37.2 dB peak gives
        // 40.
        double referSteps = Math.Ceiling(FFT_I13.Max() / 10.0);
        wsPolt5GTmSpectrum13.PlotProperty.Refer = referSteps * 10.0;
        wsPolt5GTmSpectrum13.PlotProperty.Scale = 10.0;
        wsPolt5GTmSpectrum13.WholeTrace = false;
        wsPolt5GTmSpectrum13.plot.Format = "F2";
        wsPolt5GTmSpectrum13.PlotProperty.yLabel = "dB";
        wsPolt5GTmSpectrum13.GetPosition();
        wsPolt5GTmSpectrum13.Refresh();
        // Keeps the channel page in step when it already uses the 5G NR source. The label holds
        // the rate in Hz, so no scaling is applied, unlike the Digital Mod path.
        if (comboChanSource2.Text == "5GNR TM")
        {
            labSourceSampleCount2.Text = lab5GTmSampleCount13.Text;
            if (lab5GTmSampleRate13.Text.Length > 0)
            {
                numSourceSampleRate2.Value = Convert.ToDecimal(lab5GTmSampleRate13.Text);
            }
            else
            {
                numSourceSampleRate2.Value = 30720000m;
            }
        }
    }

    /// <summary>
    /// Checks the selections and that the worker is free, then captures all parameters into fields
    /// before starting the worker.
    /// </summary>
    private void Button5GTmGenerate13_Click(object sender, EventArgs e)
    {
        if (combo5GTmScs13.SelectedIndex < 0)
        {
            MessageBox.Show("No SCS Selected.", "5G NR TM", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }
        else if (combo5GTmBandwidth13.SelectedIndex < 0)
        {
            MessageBox.Show("No BW Selected.", "5G NR TM", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }
        else if (backgroundWorker1.IsBusy)
        {
            MessageBox.Show("Thread Busy.", "Thread", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }
        else
        {
            nrTmRc = "NR-" + combo5GTmMode13.Text;
            nrTmBandwidth = Convert.ToDouble(combo5GTmBandwidth13.Text.Substring(0, combo5GTmBandwidth13.Text.Length - 3));
            nrTmScs = Convert.ToDouble(combo5GTmScs13.Text.Substring(0, combo5GTmScs13.Text.Length - 3));
            nrTmSubframes = (int)num5GTmSubFrames13.Value;
            nrTmTdd = combo5GTmDuplex13.SelectedIndex;
            // Reset here and recomputed in nrTmGenerate from the bandwidth.
            nrTmInx = 1.0;
            nrTmFir = combo5GTmFilter13.SelectedIndex;
            workType = WorkType.NR_TM;
            // workType is assigned before RunWorkerAsync, so it must not change while IsBusy is
            // true.
            backgroundWorker1.RunWorkerAsync();
            progress5GTm13.Visible = true;
        }
    }

    /// <summary>
    /// Shows or hides the interpolation, filter and spreading controls for the chosen source, and
    /// loads its sample count and rate.
    /// </summary>
    private void ComboChanSource2_SelectedIndexChanged1(object sender, EventArgs e)
    {
        switch (comboChanSource2.Text)
        {
            case "Analog Mod":
                butChanIntp2.Visible = false;
                groupChanIntp2.Visible = false;
                comboChanFilter2.Visible = false;
                groupChanFilter2.Visible = false;
                comboChanDsss2.Visible = false;
                groupChanDsss2.Visible = false;
                break;
            case "Digital Mod":
                labSourceSampleCount2.Text = txtWaveSampleCount12.Text;
                if (txtWaveSampleRate12.Text.Length > 0)
                {
                    // The digital-mod page's rate text is in MHz, so it is scaled to Hz. An empty
                    // box falls back to 30.72 MHz.
                    numSourceSampleRate2.Value = Convert.ToDecimal(txtWaveSampleRate12.Text) * 1000000m;
                }
                else
                {
                    numSourceSampleRate2.Value = 30720000m;
                }
                butChanIntp2.Visible = true;
                groupChanIntp2.Visible = true;
                comboChanFilter2.Visible = true;
                groupChanFilter2.Visible = true;
                comboChanDsss2.Visible = true;
                groupChanDsss2.Visible = true;
                labChanConst_2.Visible = true;
                break;
            case "IQ File":
                butChanIntp2.Visible = false;
                groupChanIntp2.Visible = false;
                comboChanFilter2.Visible = false;
                groupChanFilter2.Visible = false;
                comboChanDsss2.Visible = false;
                groupChanDsss2.Visible = false;
                labChanConst_2.Visible = false;
                numSourceSampleRate2.Value = 30720000m;
                break;
            case "5GNR TM":
                butChanIntp2.Visible = false;
                groupChanIntp2.Visible = false;
                comboChanFilter2.Visible = false;
                groupChanFilter2.Visible = false;
                comboChanDsss2.Visible = false;
                groupChanDsss2.Visible = false;
                labChanConst_2.Visible = false;
                labSourceSampleCount2.Text = lab5GTmSampleCount13.Text;
                if (lab5GTmSampleRate13.Text.Length > 0)
                {
                    // This label is already in Hz.
                    numSourceSampleRate2.Value = Convert.ToDecimal(lab5GTmSampleRate13.Text);
                }
                else
                {
                    numSourceSampleRate2.Value = 30720000m;
                }
                break;
            default:
                break;
        }
    }

    private void Demod2()
    {
        // For an unmatched mode, Tx2 keeps its previous contents.
        switch (awgnMod2)
        {
            case "NA":
                Tx2 = source2;
                break;
            case "AWGN":
                {
                    // Noise is scaled against the measured RMS power in dB, so snr2 is relative to
                    // the actual signal level.
                    double signalpwr2 = comm.RmsdB(source2);
                    backgroundWorker1.ReportProgress(10);
                    Tx2 = comm.AWGN(source2, snr2, signalpwr2);
                    backgroundWorker1.ReportProgress(25);
                    break;
                }
        }
        // A factor of 0 or 1 skips decimation.
        double[] src3 = ((intpolation2 <= 1) ? Tx2 : comm.DownSample(Tx2, intpolation2));
        backgroundWorker1.ReportProgress(35);
        // Stays empty when filterMod2 matches neither case, and the steps below then work on an
        // empty array.
        double[] filtered = new double[0];
        switch (filterMod2)
        {
            case "NA":
                filtered = src3;
                break;
            case "SRRC":
                filtered = comm.rrcRxFilter2(src3, alpha2, span2, sps2);
                break;
        }
        backgroundWorker1.ReportProgress(50);
        double[] despread = new double[0];
        switch (dsssMode2)
        {
            case "NA":
                despread = filtered;
                break;
            case "PN Code":
                {
                    byte[] code2 = comm.PN(pnorder2);
                    despread = comm.deDSSS2(filtered, code2, dsssSample2);
                    break;
                }
        }
        backgroundWorker1.ReportProgress(75);
        int offset = span2 / 2;
        int count = despread.Length / 2 - offset;
        I2 = despread.Skip(offset).Take(count).ToArray();
        Q2 = despread.Skip(despread.Length / 2 + offset).Take(count).ToArray();
        backgroundWorker1.ReportProgress(90);
        // The spectrum comes from Tx2, the noisy signal before decimation and filtering, not from
        // the despread output.
        FFT_I2 = FFT20dB(Tx2.Take(Tx2.Length / 2).ToArray());
        FFT_Q2 = FFT20dB(Tx2.Skip(Tx2.Length / 2).Take(Tx2.Length / 2).ToArray());
        if (FFT_I2.Length > DispCountMax)
        {
            int resolution = FFT_I2.Length / DispCountMax;
            FFT_I2 = comm.DownSample(FFT_I2, resolution);
            FFT_Q2 = comm.DownSample(FFT_Q2, resolution);
        }
        backgroundWorker1.ReportProgress(100);
    }

    /// <summary>
    /// Picks the waveform for the selected source, rejects an empty one, then captures every chain
    /// parameter into fields for Demod2 on the worker.
    /// </summary>
    private void ButChanDemod2_Click(object sender, EventArgs e)
    {
        if (backgroundWorker1.IsBusy)
        {
            MessageBox.Show("Thread Busy.", "Thread", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return;
        }
        switch (comboChanSource2.Text)
        {
            case "Digital Mod":
                source2 = Waveform12;
                break;
            case "IQ File":
                source2 = iq2;
                break;
            case "5GNR TM":
                source2 = source13;
                break;
            // Analog Mod assigns nothing, so source2 keeps whatever an earlier run left in it.
            case "Analog Mod":
                break;
        }
        if (source2.Length == 0)
        {
            MessageBox.Show("No Waveform Data is Detected.", "UVS", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return;
        }
        intpolation2 = (int)numChanIntpN2.Value;
        sps2 = (int)numChanFilterSps2.Value;
        span2 = (int)numChanFilterSpan2.Value;
        alpha2 = (double)numChanFilterAlpha2.Value;
        pnorder2 = (int)numChanDsssN2.Value;
        dsssSample2 = (int)numChanDsssSample2.Value;
        filterMod2 = comboChanFilter2.Text;
        dsssMode2 = comboChanDsss2.Text;
        snr2 = (double)numChanSnr_2.Value;
        awgnMod2 = comboChanNoise2.Text;
        progressChanAction2.Value = 0;
        progressChanAction2.Visible = true;
        workType = WorkType.DIGITAL_DEMOD;
        backgroundWorker1.RunWorkerAsync();
    }

    /// <summary>
    /// Draws the I/Q constellation from Demod2's trimmed I2 and Q2.
    /// </summary>
    private void PlotIQ2()
    {
        wsIqPlotChanIq2.dataSourceX = I2;
        wsIqPlotChanIq2.dataSourceY = Q2;
        wsIqPlotChanIq2.PointSize = 1f;
        wsIqPlotChanIq2.UpdatePlot();
        wsIqPlotChanIq2.Visible = true;
    }

    /// <summary>
    /// Draws the spectrum from Demod2's FFT arrays. The axis span comes from the sample-rate box,
    /// so a rate change redraws without re-running Demod2.
    /// </summary>
    private void PlotSpectrum2()
    {
        if (FFT_I2.Length >= 2)
        {
            wsPlotChanSpectrum2.NOP = FFT_I2.Length;
            wsPlotChanSpectrum2.PlotProperty.xMin = -(double)numSourceSampleRate2.Value / 2000000.0;
            wsPlotChanSpectrum2.PlotProperty.xMax = (double)numSourceSampleRate2.Value / 2000000.0;
            wsPlotChanSpectrum2.PlotProperty.xLabel = "MHz";
            wsPlotChanSpectrum2.PlotProperty.Xdiv = 10;
            wsPlotChanSpectrum2.dataSourceA = FFT_I2;
            wsPlotChanSpectrum2.dataSourceB = FFT_Q2;
            // One step more headroom than PlotSpectrum13: a 37.2 dB peak gives a top line of 50.
            double referSteps = Math.Ceiling(FFT_I2.Max() / 10.0) + 1.0;
            wsPlotChanSpectrum2.PlotProperty.Refer = referSteps * 10.0;
            wsPlotChanSpectrum2.PlotProperty.Scale = 10.0;
            wsPlotChanSpectrum2.WholeTrace = false;
            wsPlotChanSpectrum2.plot.Format = "F2";
            wsPlotChanSpectrum2.PlotProperty.yLabel = "dB";
            wsPlotChanSpectrum2.GetPosition();
            wsPlotChanSpectrum2.Refresh();
        }
    }

    private void NumSourceSampleRate2_ValueChanged(object sender, EventArgs e)
    {
        PlotSpectrum2();
    }

    private void ComboChanSource2_SelectedIndexChanged(object sender, EventArgs e)
    {
        UpdateSourceInfo();
    }

    /// <summary>
    /// Sets count and rate for the Analog Mod and Digital Mod sources. Other sources leave both as
    /// they are.
    /// </summary>
    private void UpdateSourceInfo()
    {
        switch (comboChanSource2.Text)
        {
            case "Analog Mod":
                labSourceSampleCount2.Text = string.Empty;
                labSourceSampleCount2.Visible = false;
                // Analog Mod has no sample count, so the rate is set to the maximum.
                numSourceSampleRate2.Value = SampleRateMax;
                break;
            case "Digital Mod":
                labSourceSampleCount2.Text = txtWaveSampleCount12.Text;
                numSourceSampleRate2.Value = Convert.ToDecimal(txtWaveSampleRate12.Text) * 1000000m;
                labSourceSampleCount2.Visible = true;
                break;
        }
    }

    /// <summary>
    /// Asks for an IQ text file, then starts the LOAD_IQ job. A cancelled dialog leaves the current
    /// file unchanged.
    /// </summary>
    private void ButChanSourceWfm2_Click(object sender, EventArgs e)
    {
        ofd2.RestoreDirectory = true;
        ofd2.Filter = "IQ File (*.txt)|*.txt";
        if (ofd2.ShowDialog() == DialogResult.OK)
        {
            // The chosen path is stored before the busy check, so a busy worker still leaves the
            // new name in IqFile2 and the label.
            IqFile2 = ofd2.FileName;
            labChanSourceWfm2.Text = Path.GetFileNameWithoutExtension(IqFile2);
        }
        else
        {
            return;
        }
        if (backgroundWorker1.IsBusy)
        {
            MessageBox.Show("Thread Busy.", "Thread", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return;
        }
        progressChanSource2.Value = 0;
        progressChanSource2.Visible = true;
        workType = WorkType.LOAD_IQ;
        backgroundWorker1.RunWorkerAsync();
    }

    /// <summary>
    /// Worker-side save. It uses Tx2, SampleRate2 and wfmfile2 as captured by
    /// ButChanActionSave2_Click.
    /// </summary>
    private void SaveWfm2()
    {
        comm.SaveWfm(Tx2, SampleRate2, wfmfile2, backgroundWorker1);
    }

    private void ButChanActionSave2_Click(object sender, EventArgs e)
    {
        if (backgroundWorker1.IsBusy)
        {
            MessageBox.Show("Thread Busy.", "Thread", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return;
        }
        if (Tx2.Length < 128)
        {
            MessageBox.Show("IQ Sample Count Below Limit.", "WFM", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return;
        }
        if (Tx2.Length % 256 != 0)
        {
            MessageBox.Show("IQ Sample Count Has To Be N times 128.", "WFM", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return;
        }
        if (numSourceSampleRate2.Value < SampleRateMin)
        {
            MessageBox.Show("IQ Sample Rate Less Than Minium Value.", "WFM", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return;
        }
        if (numSourceSampleRate2.Value > SampleRateMax)
        {
            MessageBox.Show("IQ Sample Rate Exceed Uplimit.", "WFM", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return;
        }
        // Fits in uint because the checks above keep the value between SampleRateMin and
        // SampleRateMax.
        SampleRate2 = (uint)numSourceSampleRate2.Value;
        sfd2.RestoreDirectory = true;
        sfd2.Filter = "Waveform File (*.wfm)|*.wfm";
        if (sfd2.ShowDialog() == DialogResult.OK)
        {
            wfmfile2 = sfd2.FileName;
            progressChanAction2.Value = 0;
            progressChanAction2.Visible = true;
            workType = WorkType.SAVE_WFM;
            backgroundWorker1.RunWorkerAsync();
        }
    }

    /// <summary>
    /// Sends Tx2 to the device at the rate in the box. Baseband generation must be off, and the
    /// length must be a multiple of 256 doubles (128 IQ samples).
    /// </summary>
    private void ButChanLoad2_Click(object sender, EventArgs e)
    {
        if (checkBbg.Checked)
        {
            MessageBox.Show("Please Turn Off BBG Before Loading.", "UVS", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        if (Tx2.Length % 256 > 0)
        {
            MessageBox.Show("Invalidate Sample Length.", "UVS", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return;
        }
        SampleRate2 = (uint)numSourceSampleRate2.Value;
        if (SampleRate2 < SampleRateMin)
        {
            MessageBox.Show("Invalidate SampleRate.", "UVS", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return;
        }
        // Disabling the form blocks further input while LoadIQ runs on the UI thread.
        Enabled = false;
        uvs.LoadIQ(Tx2, SampleRate2);
        Enabled = true;
    }

    private void ButConfigUpdateOptions3_Click(object sender, EventArgs e)
    {
        // A zero handle means no device session, and the method exits quietly.
        if (uvs.Handle == IntPtr.Zero)
        {
            return;
        }
        // Split with no arguments splits on whitespace, so runs of spaces leave empty tokens,
        // which are skipped below. Each remaining token is parsed as an integer and used as the
        // index into OptionDesc.
        string[] options = uvs.Write("opt?").Split();
        listConfgOptions3.Items.Clear();
        for (int i = 0; i < options.Length; i++)
        {
            if (options[i].Length != 0)
            {
                ListViewItem listViewItem = new ListViewItem(options[i]);
                listViewItem.SubItems.Add(uvs.OptionDesc[Convert.ToInt32(options[i])]);
                listConfgOptions3.Items.Add(listViewItem);
            }
        }
    }

    /// <summary>
    /// Reads the device address and port, then the host address. The first reply is split on ':'
    /// into address and port, so it must contain one.
    /// </summary>
    private void ButConfigRefreshLan3_Click(object sender, EventArgs e)
    {
        if (uvs.Handle == IntPtr.Zero)
        {
            return;
        }
        string reply = uvs.Write("localip?");
        string[] parts = reply.Split(':');
        txtConfigLanDeviceIp3.Text = parts[0].Trim();
        txtConfigLanDevicePort3.Text = parts[1].Trim();
        reply = uvs.Write("hostip?");
        txtConfigLanHostIp3.Text = reply.Trim();
    }

    /// <summary>
    /// Checks and sends the device address with its port, then the host address. Any failure stops
    /// before later commands, so the device address may be written while the host address is not.
    /// </summary>
    private void ButConfigUpdateLan3_Click(object sender, EventArgs e)
    {
        if (uvs.Handle == IntPtr.Zero)
        {
            return;
        }
        string command = string.Empty;
        byte[] ip;
        if (!Uvs8.GetIp(txtConfigLanDeviceIp3.Text, out ip))
        {
            MessageBox.Show("Invalidate Local IP Address", "UVS", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return;
        }
        try
        {
            // A parse failure or an exception from Write lands in the catch below, and both show
            // the port message.
            uint port = Convert.ToUInt32(txtConfigLanDevicePort3.Text);
            command = "localip " + Uvs8.GetIpString(ip) + ":" + port.ToString();
            uvs.Write(command);
        }
        catch
        {
            MessageBox.Show("Invalidate Local Port Number", "UVS", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return;
        }
        if (!Uvs8.GetIp(txtConfigLanHostIp3.Text, out ip))
        {
            MessageBox.Show("Invalidate Host IP Address", "UVS", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            return;
        }
        command = "hostip " + Uvs8.GetIpString(ip);
        uvs.Write(command);
        // The message states the new addresses take effect only after a restart. The refresh that
        // follows reads the device's current replies.
        MessageBox.Show("Operation Complete.\n\nConfigurations effect from next restart. ", "UVS", MessageBoxButtons.OK, MessageBoxIcon.Information);
        ButConfigRefreshLan3_Click(this, new EventArgs());
    }

    /// <summary>
    /// Sends bbg 1 or bbg 0 to match the box. While Mute is set, the box changes without sending
    /// anything.
    /// </summary>
    private void CheckBbg_CheckedChanged(object sender, EventArgs e)
    {
        if (!Mute)
        {
            // Disabled during the write so the box can't be toggled again before the reply
            // returns. The same pattern is used in each handler below.
            checkBbg.Enabled = false;
            if (checkBbg.Checked)
            {
                uvs.Write("bbg 1");
            }
            else
            {
                uvs.Write("bbg 0");
            }
            checkBbg.Enabled = true;
        }
    }

    private void CheckMod_CheckedChanged(object sender, EventArgs e)
    {
        if (!Mute)
        {
            checkMod.Enabled = false;
            if (checkMod.Checked)
            {
                uvs.Write("mod 1");
            }
            else
            {
                uvs.Write("mod 0");
            }
            checkMod.Enabled = true;
        }
    }

    private void CheckRF_CheckedChanged(object sender, EventArgs e)
    {
        if (!Mute)
        {
            checkRF.Enabled = false;
            if (checkRF.Checked)
            {
                uvs.Write("outp 1");
            }
            else
            {
                uvs.Write("outp 0");
            }
            checkRF.Enabled = true;
        }
    }

    private void CheckExRef_CheckedChanged(object sender, EventArgs e)
    {
        if (!Mute)
        {
            checkExRef.Enabled = false;
            if (checkExRef.Checked)
            {
                uvs.Write("exref 1");
            }
            else
            {
                uvs.Write("exref 0");
            }
            checkExRef.Enabled = true;
        }
    }

    private void CheckLO2_CheckedChanged(object sender, EventArgs e)
    {
        if (!Mute)
        {
            checkLO2.Enabled = false;
            if (checkLO2.Checked)
            {
                uvs.Write("lo2 1");
            }
            else
            {
                uvs.Write("lo2 0");
            }
            checkLO2.Enabled = true;
        }
    }

    private void ComboTrig_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (!Mute)
        {
            comboTrig.Enabled = false;
            // Sends the selected index itself as the trigger mode number.
            uvs.Write("trig " + comboTrig.SelectedIndex);
            comboTrig.Enabled = true;
        }
    }

    private void NumFreq_ValueChanged(object sender, EventArgs e)
    {
        if (!Mute)
        {
            numFreq.Enabled = false;
            uvs.Write("freq " + numFreq.Value);
            numFreq.Enabled = true;
        }
    }

    private void NumPower_ValueChanged(object sender, EventArgs e)
    {
        if (!Mute)
        {
            numPower.Enabled = false;
            // Invariant culture keeps '.' as the decimal separator whatever the user's locale.
            uvs.Write("powr " + numPower.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
            numPower.Enabled = true;
        }
    }

    /// <summary>
    /// Releases the designer's component container when disposing, then the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
