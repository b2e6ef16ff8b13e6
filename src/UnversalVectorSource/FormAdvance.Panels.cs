/*
 * Sets up the controls of several panels on the advanced form and runs their long jobs on one
 * BackgroundWorker. The panels cover baseband IQ correction, waveform memory on the unit, a
 * multi-tone list, digital modulation settings, 5G test model choices, channel emulation and
 * configuration. InitPanels fills the combo boxes, sets ranges and attaches handlers, then selects
 * the first tree node so that treeView1_AfterSelect shows one panel. The shared workType field
 * decides which branch DoWork, ProgressChanged and RunWorkerCompleted take, so callers set it just
 * before RunWorkerAsync and only while the worker is idle. Device traffic goes through uvs as text
 * commands, each followed by a read. ValidateCodeConfig12 recomputes the digital waveform summary
 * whenever one of its inputs changes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Threading;
using MathNet.Numerics;
using MathNet.Numerics.Statistics;
using MathNet.Filtering.FIR;
using wsControls;
using Unversal_Vector_Source.Forms;
using System.Collections.Generic;

namespace Unversal_Vector_Source
{
    public partial class FormAdvance : GrayForm
    {
        /// <summary>
        /// Each panel is hidden and docked to fill, so only the panel that treeView1_AfterSelect
        /// turns visible takes up the area. Handler order matters further down: InitDigitalControls
        /// runs after the channel-panel combos have items, because selecting DSSS and filter
        /// entries there also sets comboChanDsss2 and comboChanFilter2 by index.
        /// </summary>
        private void InitPanels()
        {
            /* Nav 1 : Panel 1 - Base Band */
            wsPanel1.Visible = false;
            wsPanel1.Dock = DockStyle.Fill;
            numGainI_1.ValueChanged += NumGainI_1_ValueChanged;
            numGainQ_1.ValueChanged += NumGainQ_1_ValueChanged;
            numPhase_1.ValueChanged += NumPhase_1_ValueChanged;
            numOfsI_1.ValueChanged += NumOfsI_1_ValueChanged;
            numOfsQ_1.ValueChanged += NumOfsQ_1_ValueChanged;
            butBasebandLoadDefaults1.Click += ButBasebandLoadDefaults1_Click;

            // The handlers above are already attached. If a new bound clamps a control's current
            // Value, the matching iqqmc or iqofs command is sent to the unit during setup. These
            // bounds also limit every value those commands can carry.
            numGainI_1.Maximum = 2047;
            numGainI_1.Minimum = 0;
            numGainQ_1.Maximum = 2047;
            numGainQ_1.Minimum = 0;
            numPhase_1.Maximum = 2047;
            numPhase_1.Minimum = -2047;
            numOfsI_1.Maximum = 4095;
            numOfsI_1.Minimum = -4095;
            numOfsQ_1.Maximum = 4095;
            numOfsQ_1.Minimum = -4095;

            /* Nav 1 : Panel 3 - Memory Settings */
            wsPanel3.Visible = false;
            wsPanel3.Dock = DockStyle.Fill;
            but_Mem_Refresh1.Click += But_Mem_Refresh1_Click;
            but_Mem_Load1.Click += But_Mem_Load1_Click;
            but_Mem_Add1.Click += But_Mem_Add1_Click;
            but_Mem_Del1.Click += But_Mem_Del1_Click;
            but_Mem_Clr1.Click += But_Mem_Clr1_Click;
            listView_Mem1.DoubleClick += ListView_Mem1_DoubleClick;

            /* Nav 1 : Panel 11 - Analog Modulation */
            wsPanel11.Visible = false;
            wsPanel11.Dock = DockStyle.Fill;

            // A column width of -2 makes the last column, phase, fill the remaining width of the
            // list.
            listViewAnalogSine11.View = View.Details;
            listViewAnalogSine11.Columns.Add("#", 30);
            listViewAnalogSine11.Columns.Add("freq", 65);
            listViewAnalogSine11.Columns.Add("amp", 40);
            listViewAnalogSine11.Columns.Add("phs", -2);
            listViewAnalogSine11.GridLines = true;
            listViewAnalogSine11.FullRowSelect = true;
            // MultiSelect lets the Del button remove several tone rows in one click.
            listViewAnalogSine11.MultiSelect = true;
            listViewAnalogSine11.HideSelection = false;

            butAnalogSineAdd11.Click += ButAnalogSineAdd11_Click;
            butAnalogSineDel11.Click += ButAnalogSineDel11_Click;
            butAnalogSineRand11.Click += ButAnalogSineRand11_Click;
            butAnalogSineLoad11.Click += ButAnalogSineLoad11_Click;

            comboAnalogModShape11.Items.Add("Sine Wave");
            comboAnalogModShape11.Items.Add("Square Wave");
            comboAnalogModShape11.Items.Add("Trangle Wave");
            comboAnalogModShape11.Items.Add("Ramp Wave");

            comboAnalogModOutputMod11.Items.Add("Multi-Tone");
            comboAnalogModOutputMod11.Items.Add("Amplitude Modulation");
            comboAnalogModOutputMod11.Items.Add("Frequency Modulation");
            comboAnalogModOutputMod11.Items.Add("Phase Modulation");
            comboAnalogModOutputMod11.Items.Add("Frequenccy Sweep");
            comboAnalogModOutputMod11.Items.Add("Frequenccy Hop");
            comboAnalogModOutputMod11.Items.Add("None");

            /* Nav 1 : Panel 12 - Digital Modulation */
            wsPanel12.Visible = false;
            wsPanel12.Dock = DockStyle.Fill;

            // ValueChanged and SelectedIndexChanged handlers on the digital panel mostly end in
            // ValidateCodeConfig12, so the summary fields track every change.
            butInfoApply12.Click += ButInfoApply12_Click;
            butCodeApply12.Click += ButCodeApply12_Click;
            butModApply12.Click += ButModApply12_Click;
            butInfoView12.Click += ButInfoView12_Click;
            butCodeView12.Click += ButCodeView12_Click;
            numDigitalModN12.ValueChanged += NumModN12_ValueChanged;
            butModView12.Click += ButModView12_Click;
            comboDSSS12.SelectedIndexChanged += ComboDSSS12_SelectedIndexChanged;
            butDsssApply12.Click += ButDsssApply12_Click;
            butSpreadView12.Click += ButSpreadView12_Click;
            butFilterView12.Click += ButFilterView12_Click;
            numDigitalInfoLength12.ValueChanged += NumInfoLength12_ValueChanged;
            numDigitalCodeN12.ValueChanged += NumCodeN12_ValueChanged;
            comboWfmPlot12.SelectedIndexChanged += ComboWfmPlot12_SelectedIndexChanged;
            numDsssUpsample12.ValueChanged += NumDsssUpsample12_ValueChanged;

            numFilterSps12.ValueChanged += NumFilterSps12_ValueChanged;
            numSummarySymRate12.ValueChanged += NumSummarySymRate12_ValueChanged;
            butIntpLoad12.Click += ButIntpLoad12_Click;
            comboFilter12.SelectedIndexChanged += ComboFilter12_SelectedIndexChanged;
            numDsssN12.ValueChanged += NumDsssN12_ValueChanged;
            // At this point comboDSSS12, comboFilter12 and comboChanSource2 have no items and
            // their Text is empty, so both multipliers apply and UpdateSourceInfo is skipped. The
            // call then fires again through NumModN12_ValueChanged when it sets numDigitalModN12.
            ValidateCodeConfig12();

            /* Nav 1 : Panel 13 - 5G TM */
            wsPanel13.Visible = false;
            wsPanel13.Dock = DockStyle.Fill;

            combo5GTmMode13.Items.Add("FR1-TM1.1");
            combo5GTmMode13.Items.Add("FR1-TM1.2");
            combo5GTmMode13.Items.Add("FR1-TM2");
            combo5GTmMode13.Items.Add("FR1-TM2a");
            combo5GTmMode13.Items.Add("FR1-TM3.1");
            combo5GTmMode13.Items.Add("FR1-TM3.1a");
            combo5GTmMode13.Items.Add("FR1-TM3.2");
            combo5GTmMode13.Items.Add("FR1-TM3.3");
            combo5GTmMode13.Items.Add("FR2-TM1.1");
            combo5GTmMode13.Items.Add("FR2-TM2");
            combo5GTmMode13.Items.Add("FR2-TM3.1");

            combo5GTmDuplex13.Items.Add("FDD");
            combo5GTmDuplex13.Items.Add("TDD");

            combo5GTmFilter13.Items.Add("NA");
            combo5GTmFilter13.Items.Add("FIR");

            combo5GTmMode13.SelectedIndexChanged += Combo5GTmMode13_SelectedIndexChanged;
            combo5GTmScs13.SelectedIndexChanged += Combo5GTmScs13_SelectedIndexChanged;
            button5GTmGenerate13.Click += Button5GTmGenerate13_Click;

            // These selections run after the handlers above are attached, so the mode and SCS
            // handlers run once for the defaults. By list order, index 5 is FR1-TM3.1a.
            combo5GTmMode13.SelectedIndex = 5;
            combo5GTmScs13.SelectedIndex = 1;
            combo5GTmBandwidth13.SelectedIndex = 14;
            combo5GTmDuplex13.SelectedIndex = 0;
            combo5GTmFilter13.SelectedIndex = 1;

            /* Nav 2 : Panel 2 - Channel Emulation*/
            wsPanel2.Visible = false;
            wsPanel2.Dock = DockStyle.Fill;

            // RunWorkerCompleted matches on this item text, so renaming an entry changes which
            // plot the demod job draws.
            comboChanSource2.Items.Add("Digital Mod");
            comboChanSource2.Items.Add("IQ File");
            comboChanSource2.Items.Add("5GNR TM");
            // The index is set before either SelectedIndexChanged handler is attached, so neither
            // handler runs for this first choice.
            comboChanSource2.SelectedIndex = 0;
            comboChanNoise2.Items.AddRange(new object[] { "NA", "AWGN" });
            comboChanNoise2.SelectedIndex = 0;
            comboChanFilter2.Items.Add("SRRC");
            comboChanFilter2.Items.Add("NA");
            comboChanSource2.SelectedIndexChanged += ComboChanSource2_SelectedIndexChanged;
            comboChanFilter2.SelectedIndex = 0;
            comboChanDsss2.Items.Add("PN Code");
            comboChanDsss2.Items.Add("NA");
            comboChanDsss2.SelectedIndex = 0;

            // This is a second handler on the same event. Both handlers run on every source
            // change, in the order they were attached.
            comboChanSource2.SelectedIndexChanged += ComboChanSource2_SelectedIndexChanged1;
            butChanDemod2.Click += ButChanDemod2_Click;
            butChanActionSave2.Click += ButChanActionSave2_Click;
            butChanActionLoad2.Click += ButChanLoad2_Click;
            butChanSourceWfm2.Click += ButChanSourceWfm2_Click;
            numSourceSampleRate2.ValueChanged += NumSourceSampleRate2_ValueChanged;

            /* Nav 3 : Panel 1.3 - Configuration */
            listConfgOptions3.Columns.Add("opt", 40);
            listConfgOptions3.Columns.Add("Configuration", -2);
            butConfigUpdateOptions3.Click += ButConfigUpdateOptions3_Click;
            butConfigRefreshLan3.Click += ButConfigRefreshLan3_Click;
            butConfigUpdateLan3.Click += ButConfigUpdateLan3_Click;

            InitDigitalControls();
            // Making Node1 the selected node leaves wsPanel1 as the one visible panel once
            // treeView1_AfterSelect handles the selection.
            treeView1.SelectedNode = treeView1.Nodes["Node1"];
        }

        private void InitDigitalControls()
        {
            comboInfo12.Items.Add("Random");
            comboInfo12.SelectedIndex = 0;

            comboCoding12.Items.Add("Gray");
            comboCoding12.Items.Add("Secquence");
            comboCoding12.SelectedIndex = 0;

            comboMod12.Items.Add("ASK");
            comboMod12.Items.Add("FSK");
            comboMod12.Items.Add("PSK");
            comboMod12.Items.Add("QAM");
            comboMod12.SelectedIndex = comboMod12.Items.Count - 1;

            comboDSSS12.Items.Add("PN Code");
            comboDSSS12.Items.Add("NA");
            comboDSSS12.SelectedIndex = 0;

            comboFilter12.Items.Add("SRRC");
            comboFilter12.Items.Add("NA");
            comboFilter12.SelectedIndex = 0;

            numFilterAlpha12.Value = (decimal)alpha12;
            numFilterSpan12.Value = span12;
            numFilterSps12.Value = sps12;

            comboFilterPlot12.Items.Add("Time Domain");
            comboFilterPlot12.Items.Add("Freq Domain");
            comboFilterPlot12.SelectedIndex = 0;
            Filter12();

            comboWfmPlot12.Items.Add("Time Domain");
            comboWfmPlot12.Items.Add("Freq Domain");
            comboWfmPlot12.SelectedIndex = 0;

            checkIntpPlot12.Checked = true;
        }

        /// <summary>
        /// Each panel's visibility follows whether its own node is selected. Because a tree has one
        /// selected node, at most one of these five panels shows, and any other node hides all
        /// five.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            wsPanel1.Visible = treeView1.Nodes["Node1"].IsSelected;
            wsPanel12.Visible = treeView1.Nodes["Node1"].Nodes["Node1.2"].IsSelected;
            wsPanel13.Visible = treeView1.Nodes["Node1"].Nodes["Node1.3"].IsSelected;
            wsPanel2.Visible = treeView1.Nodes["Node2"].IsSelected;
            wsPanel3.Visible = treeView1.Nodes["Node3"].IsSelected;
        }

        /// <summary>
        /// Runs off the UI thread. workType picks the job: WFM_ADD receives the .wfm path through
        /// e.Argument, and WFM_LOAD receives the zero-based list index, both passed from the
        /// RunWorkerAsync call.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            switch (workType)
            {
                case WorkType.NR_TM:
                    nrTmGenerate();
                    break;
                case WorkType.DIGITAL_INFO:
                    InfoBin12();
                    // InfoBin12 reports no progress of its own, so the bar jumps straight to full
                    // through ProgressChanged.
                    backgroundWorker1.ReportProgress(100);
                    break;
                case WorkType.DIGITAL_MOD:
                    DigitalMod12();
                    break;
                case WorkType.DIGITAL_INTP:
                    DigitalIntp();
                    break;
                case WorkType.DIGITAL_DEMOD:
                    Demod2();
                    break;
                case WorkType.LOAD_IQ:
                    // The worker is handed to LoadIqFile, and LOAD_IQ progress updates land on
                    // progressChanSource2.
                    iq2 = comm.LoadIqFile(IqFile2, backgroundWorker1);
                    break;
                case WorkType.SAVE_WFM:
                    SaveWfm2();
                    break;
                case WorkType.WFM_ADD:
                    // On failure, AppendWfm has already shown its own message, so the user sees a
                    // second box from this thread.
                    bool ok = AppendWfm((string)e.Argument);
                    if (!ok)
                    {
                        MessageBox.Show("Fail to Add WFM.", "UVS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    break;
                case WorkType.WFM_LOAD:
                    int index = (int)e.Argument;
                    LoadWfmFromDevice(index);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Runs on the UI thread and routes each report to the bar of the panel that started the
        /// job. DIGITAL_MOD and DIGITAL_INTP share progressGen12, and DIGITAL_DEMOD and SAVE_WFM
        /// share progressChanAction2. WFM_ADD has no case here; its bar is handed to
        /// uvs.MonitorProgress in But_Mem_Add1_Click instead.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            switch (workType)
            {
                case WorkType.DIGITAL_INFO:
                    progressInfo12.Value = e.ProgressPercentage;
                    break;
                case WorkType.WFM_LOAD:
                    progressBar3.Value = e.ProgressPercentage;
                    break;
                case WorkType.DIGITAL_DEMOD:
                    progressChanAction2.Value = e.ProgressPercentage;
                    break;
                case WorkType.DIGITAL_MOD:
                    progressGen12.Value = e.ProgressPercentage;
                    break;
                case WorkType.DIGITAL_INTP:
                    progressGen12.Value = e.ProgressPercentage;
                    break;
                case WorkType.LOAD_IQ:
                    progressChanSource2.Value = e.ProgressPercentage;
                    break;
                case WorkType.SAVE_WFM:
                    progressChanAction2.Value = e.ProgressPercentage;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns, so this is where results are drawn and
        /// progress bars are hidden.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            switch (workType)
            {
                case WorkType.NR_TM:
                    PlotSpectrum13();
                    progress5GTm13.Visible=false;
                    break;
                case WorkType.DIGITAL_INFO:
                    progressInfo12.Visible = false;
                    break;
                case WorkType.WFM_ADD:
                    progressBar3.Visible = false;
                    // The monitor started in But_Mem_Add1_Click is stopped before the refresh,
                    // which then lists the newly added waveform.
                    uvs.StopMonitor();
                    But_Mem_Refresh1_Click(this, new EventArgs());
                    break;
                case WorkType.WFM_LOAD:
                    progressBar3.Visible = false;
                    break;
                case WorkType.DIGITAL_DEMOD:
                    // Only the Digital Mod and IQ File sources get an IQ plot. Every source gets
                    // the spectrum plot below.
                    wsIqPlotChanIq2.Visible = false;
                    switch (comboChanSource2.Text)
                    {
                        case "Digital Mod":
                            PlotIQ2();
                            break;
                        case "IQ File":
                            PlotIQ2();
                            break;
                        case "Analog Mod":
                            break;
                        case "5GNR TM":
                            break;
                    }
                    PlotSpectrum2();
                    progressChanAction2.Visible = false;
                    break;
                case WorkType.DIGITAL_MOD:
                    // The I12 and Q12 samples are drawn as an X/Y scatter, which gives a
                    // constellation with 2-pixel points.
                    wsIqPlot12.dataSourceX = I12;
                    wsIqPlot12.dataSourceY = Q12;
                    wsIqPlot12.PointSize = 2f;
                    wsIqPlot12.UpdatePlot();
                    progressGen12.Visible = false;
                    PlotWave12();
                    break;
                case WorkType.DIGITAL_INTP:
                    PlotWave12();
                    break;
                case WorkType.LOAD_IQ:
                    progressChanSource2.Visible = false;
                    break;
                case WorkType.SAVE_WFM:
                    progressChanAction2.Visible = false;
                    break;
                default:
                    break;
            }
        }
    }

    partial class FormAdvance
    {
        /// <summary>
        /// All three values go in one command. For example, gains 1024 and 1000 with phase -5 give
        /// "iqqmc 1024,1000,-5\n". The reply is read and dropped, so each command keeps exactly one
        /// read.
        /// </summary>
        private void UpdateIqBalance()
        {
            uvs.Send(String.Format("iqqmc {0},{1},{2}\n",
                numGainI_1.Value.ToString(),
                numGainQ_1.Value.ToString(),
                numPhase_1.Value.ToString()));
            uvs.Read();
        }

        private void UpdateIqOfs()
        {
            // For example, offsets 12 and -40 send "iqofs 12,-40\n".
            uvs.Send(String.Format("iqofs {0},{1}\n",
                numOfsI_1.Value.ToString(),
                numOfsQ_1.Value.ToString()));
            uvs.Read();
        }

        /// <summary>
        /// Changing either offset resends both, so the unit always receives the pair together.
        /// </summary>
        private void NumOfsQ_1_ValueChanged(object sender, EventArgs e)
        {
            UpdateIqOfs();
        }

        private void NumOfsI_1_ValueChanged(object sender, EventArgs e)
        {
            UpdateIqOfs();
        }

        /// <summary>
        /// Any of the gain or phase controls resends the full gain/gain/phase triple.
        /// </summary>
        private void NumPhase_1_ValueChanged(object sender, EventArgs e)
        {
            UpdateIqBalance();
        }

        private void NumGainQ_1_ValueChanged(object sender, EventArgs e)
        {
            UpdateIqBalance();
        }

        private void NumGainI_1_ValueChanged(object sender, EventArgs e)
        {
            UpdateIqBalance();
        }

        /// <summary>
        /// Each register query is wrapped by "iqmc?" queries whose replies land in s and are then
        /// overwritten, so they are only used to keep sends and reads paired. Each assignment to a
        /// Value that differs from the current one raises that control's handler, which sends iqqmc
        /// or iqofs in the middle of this sequence. A non-numeric reply throws FormatException, and
        /// an out-of-range reply throws when assigned to the control.
        /// </summary>
        private void ButBasebandLoadDefaults1_Click(object sender, EventArgs e)
        {
            String s = String.Empty;
            uvs.Send("iqmc?\n");
            s = uvs.Read().Trim();
            uvs.Send("iqphs?\n");
            s = uvs.Read().Trim();
            numPhase_1.Value = Convert.ToDecimal(s);
            uvs.Send("iqmc?\n");
            s = uvs.Read().Trim();
            uvs.Send("gaini?\n");
            s = uvs.Read().Trim();
            numGainI_1.Value = Convert.ToDecimal(s);
            uvs.Send("iqmc?\n");
            s = uvs.Read().Trim();
            uvs.Send("gainq?\n");
            s = uvs.Read().Trim();
            numGainQ_1.Value = Convert.ToDecimal(s);
            uvs.Send("iqmc?\n");
            s = uvs.Read().Trim();
            uvs.Send("ofsi?\n");
            s = uvs.Read().Trim();
            numOfsI_1.Value = Convert.ToDecimal(s);
            uvs.Send("iqmc?\n");
            s = uvs.Read().Trim();
            uvs.Send("ofsq?\n");
            s = uvs.Read().Trim();
            numOfsQ_1.Value = Convert.ToDecimal(s);
            uvs.Send("iqmc?\n");
            s = uvs.Read().Trim();
        }

        private void But_Mem_Refresh1_Click(object sender, EventArgs e)
        {
            string s = String.Empty;
            // The reply to refreshwfm is the waveform count. If the send fails, an empty reply
            // arrives or the count does not parse, an error is shown and the list is left as it
            // was.
            bool ok = uvs.Send("refreshwfm\n");
            if (!ok)
            {
                MessageBox.Show("Fail To Refresh WFM.", "UVS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            s = uvs.Read();
            if (s.Length == 0)
            {
                MessageBox.Show("Fail To Get WFM Count.", "UVS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int wfmcount = -1;
            try
            {
                wfmcount = Convert.ToInt32(s);
            }
            catch
            {
                MessageBox.Show("Fail To Get WFM Count.", "UVS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The list is cleared only after the count parses. A failure inside the loop leaves
            // the rows read up to that point.
            listView_Mem1.Items.Clear();
            ListViewItem item;
            uint size = 0;
            // Waveform numbers run from 1 to wfmcount. A count of zero or less leaves the list
            // empty.
            for (int i = 1; i <= wfmcount; i++)
            {
                ok = uvs.Send(String.Format("wfmname {0}\n", i));
                if (!ok)
                {
                    MessageBox.Show("Fail To Get WFM " + i, "UVS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                s = uvs.Read();
                item = new ListViewItem(i.ToString());
                item.SubItems.Add(s);
                // Write returns the reply itself, which is parsed as a byte length. A non-numeric
                // reply throws here, because this conversion is not caught.
                s = uvs.Write(String.Format("wfmlen {0}", i));
                size = Convert.ToUInt32(s);
                // Integer division rounds down. For example, 1536000 bytes shows "1500 KB" and
                // 1000 bytes shows "0 KB", and But_Mem_Load1_Click later parses this column.
                item.SubItems.Add((size / 1024).ToString() + " KB");
                listView_Mem1.Items.Add(item);
            }
        }

        private void LoadWfmFromDevice(int index)
        {
            // The list index counts from 0, the unit's waveform numbers from 1.
            uvs.Send(String.Format("loadwfm {0}\n", index + 1));
            // The bar is paced at 2 ms per KB rather than by feedback from the unit. For example,
            // 1500 KB takes about 3 s, and step 750 reports 50. Reports stay below 100, and a size
            // of 0 skips the loop, so there is no division by zero.
            for (int i = 0; i < wfmpages1; i++)
            {
                Thread.Sleep(2);
                backgroundWorker1.ReportProgress(i * 100 / wfmpages1);
            }
            // Blocks until the unit replies to loadwfm after the paced progress has finished.
            uvs.Read();
        }

        private void ListView_Mem1_DoubleClick(object sender, EventArgs e)
        {
            But_Mem_Load1_Click(this, new EventArgs());
        }

        private void But_Mem_Load1_Click(object sender, EventArgs e)
        {
            // Loading is refused while the BBG box is checked, while the shared worker is busy, or
            // when no row is selected.
            if (checkBbg.Checked)
            {
                MessageBox.Show("Please Turn Off BBG Before Loading.", "UVS", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (backgroundWorker1.IsBusy)
            {
                MessageBox.Show("Thread Busy.", "Thread", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (listView_Mem1.SelectedIndices.Count == 0)
            {
                return;
            }
            int index = listView_Mem1.SelectedIndices[0];
            workType = WorkType.WFM_LOAD;
            progressBar3.Style = ProgressBarStyle.Continuous;
            progressBar3.Value = 0;
            progressBar3.Visible = true;
            string size = listView_Mem1.Items[index].SubItems[2].Text;
            // Split() with no arguments splits on whitespace, so "1500 KB" gives 1500 pages, which
            // is the loop count of LoadWfmFromDevice.
            wfmpages1 = Convert.ToInt32(size.Split()[0]);
            backgroundWorker1.RunWorkerAsync(index);
        }

        /// <summary>
        /// Lock, append and unlock run in this order. An append failure unlocks the device before it
        /// returns.
        /// </summary>
        private bool AppendWfm(string wfmfile)
        {
            // The stored name is the file name without directory or extension. For example,
            // tone.wfm is stored as "tone".
            string name = Path.GetFileNameWithoutExtension(wfmfile);
            bool ok = uvs.Lock();
            if (!ok)
            {
                MessageBox.Show("Fail To Lock Device.", "UVS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            ok = uvs.WfmAppend(wfmfile, name);
            if (!ok)
            {
                MessageBox.Show("Fail To Add WFM.", "UVS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                uvs.UnLock();
                return false;
            }
            // A failed unlock returns false even though the append itself went through.
            ok = uvs.UnLock();
            if (!ok)
            {
                MessageBox.Show("Fail To Lock Device.", "UVS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs on the UI thread. Only the file choice happens here; the lock, append and unlock
        /// run in AppendWfm on the worker.
        /// </summary>
        private void But_Mem_Add1_Click(object sender, EventArgs e)
        {
            BackgroundWorker bw = backgroundWorker1;
            if (bw.IsBusy)
            {
                MessageBox.Show("Thread Busy.", "Thread", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // RestoreDirectory puts the process's current directory back after the dialog closes.
            ofd.RestoreDirectory = true;
            ofd.Filter = "WFM file(*.wfm)|*.wfm";
            if (ofd.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            String wfmfile = ofd.FileName;
            workType = WorkType.WFM_ADD;
            // The path travels to DoWork as e.Argument. The bar and the monitor start after the
            // job is queued, and RunWorkerCompleted stops the monitor.
            bw.RunWorkerAsync(wfmfile);
            progressBar3.Style = ProgressBarStyle.Continuous;
            progressBar3.Visible = true;
            uvs.MonitorProgress(progressBar3);
        }

        private void But_Mem_Del1_Click(object sender, EventArgs e)
        {
            // Runs synchronously on the UI thread. The list selection is not read, so the delete
            // does not depend on which row is highlighted.
            bool ok = uvs.Lock();
            if (!ok)
            {
                MessageBox.Show("Fail To Lock Device.", "UVS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // On failure, the device is unlocked before returning, and the list is not refreshed.
            ok = uvs.WfmDelLast();
            if (!ok)
            {
                MessageBox.Show("Fail To Add WFM.", "UVS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                uvs.UnLock();
                return;
            }
            ok = uvs.UnLock();
            if (!ok)
            {
                MessageBox.Show("Fail To Lock Device.", "UVS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            But_Mem_Refresh1_Click(this, new EventArgs());
        }

        private void But_Mem_Clr1_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("This Operation Will Delete All WFM Files, Continue?", "UVS", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dr != DialogResult.OK)
            {
                return;
            }
            bool ok = uvs.Lock();
            if (!ok)
            {
                MessageBox.Show("Fail To Lock Device.", "UVS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Unlike the delete handler, a failed clear is reported but the unlock and refresh
            // still run.
            ok = uvs.WfmClear();
            if (!ok)
            {
                MessageBox.Show("Fail To Clear WFM.", "UVS", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            ok = uvs.UnLock();
            if (!ok)
            {
                MessageBox.Show("Fail To Lock Device.", "UVS", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            But_Mem_Refresh1_Click(this, new EventArgs());
        }
    }

    partial class FormAdvance
    {
        /// <summary>
        /// Only the first row of the tone list is used. The 256-element buffer holds 128 cosine
        /// samples (I) followed by 128 sine samples (Q) at 150 MHz. Phase goes from degrees to
        /// radians, so 90 becomes π/2. As a worked number, 150e6/128 = 1,171,875 Hz, so a tone at a
        /// multiple of that frequency fits whole cycles into the 128 samples.
        /// </summary>
        private void AnalogSineGear()
        {
            ListViewItem lvi = listViewAnalogSine11.Items[0];
            // The frequency text must parse as an Int32; text with a decimal point throws
            // FormatException.
            int freq = Convert.ToInt32(lvi.SubItems[1].Text);
            double amp = Convert.ToDouble(lvi.SubItems[2].Text);
            double phs = Convert.ToDouble(lvi.SubItems[3].Text) * 2 * Math.PI / 360;
            int count = 128;
            samplerate1_1 = 150000000; //150MHz
            data1_1 = new double[count * 2];
            for (int i = 0; i < count; i++)
            {
                // 2 * Math.PI is evaluated first, so the rest of the product is done in double and
                // cannot overflow int.
                data1_1[i] = amp * Math.Cos(2 * Math.PI * freq * i / samplerate1_1 + phs);
                data1_1[i + count] = amp * Math.Sin(2 * Math.PI * freq * i / samplerate1_1 + phs);
            }
        }

        private void ButAnalogSineLoad11_Click(object sender, EventArgs e)
        {
            // With no rows there is nothing to build, and the unit is left unchanged.
            if (listViewAnalogSine11.Items.Count == 0)
            {
                return;
            }
            AnalogSineGear();
            uvs.LoadIQ(data1_1, samplerate1_1);
            // This pause blocks the UI thread for 10 ms after the upload.
            Thread.Sleep(10);
        }

        private void ButAnalogSineRand11_Click(object sender, EventArgs e)
        {
            // Next(0, 360000) returns 0 to 359999, and dividing the decimal by 1000 gives degrees
            // in 0.001 steps. For example, 123456 becomes 123.456, so the phase stays below 360.
            numAnalogSinePhase11.Value = (decimal)randAnalogSine.Next(0, 360000) / 1000;
        }

        /// <summary>
        /// Renumbers the "#" column from 0, matching the zero-based numbering that the Add handler
        /// gives new rows.
        /// </summary>
        private void UpdateAnalogSineListSn()
        {
            for (int i = 0; i < listViewAnalogSine11.Items.Count; i++)
            {
                listViewAnalogSine11.Items[i].SubItems[0].Text = i.ToString();
            }
        }

        /// <summary>
        /// Every selected row is removed, then the rows are renumbered so the numbering has no
        /// gaps.
        /// </summary>
        private void ButAnalogSineDel11_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvi in listViewAnalogSine11.SelectedItems)
            {
                listViewAnalogSine11.Items.Remove(lvi);
            }
            UpdateAnalogSineListSn();
        }

        private void ButAnalogSineAdd11_Click(object sender, EventArgs e)
        {
            // The new row is numbered by the current count. For example, with 2 rows it gets "2"
            // and stays last. Amplitude is fixed at three decimals.
            ListViewItem lvi = new ListViewItem(listViewAnalogSine11.Items.Count.ToString());
            lvi.SubItems.Add(numeAnalogSineFreq11.Value.ToString());
            lvi.SubItems.Add(numAnalogSineAmp11.Value.ToString("F3"));
            lvi.SubItems.Add(numAnalogSinePhase11.Value.ToString());
            UpdateAnalogSineListSn();
            listViewAnalogSine11.Items.Add(lvi);
        }
    }

    partial class FormAdvance
    {
        /// <summary>
        /// Recomputes the summary fields and updates the shared fields CodeBits, spreadUpSample and
        /// sps12. Symbols are info bits divided by bits per symbol, using integer division: 1000/4
        /// = 250, and 1001/4 is also 250. A code length of 0 throws DivideByZeroException. Sample
        /// count and rate are both multiplied by the DSSS upsample unless DSSS is "NA", by sps
        /// unless the filter is "NA", and by points per symbol for FSK.
        /// </summary>
        private bool ValidateCodeConfig12()
        {
            CodeBits = (int)numDigitalCodeN12.Value;
            int l = (int)numDigitalInfoLength12.Value;

            spreadUpSample = (int)numDsssUpsample12.Value;
            sps12 = (int)numFilterSps12.Value;
            int symbolrate = (int)numSummarySymRate12.Value;
            int symbolCount = l / CodeBits;
            txtWaveSymboCount12.Text = symbolCount.ToString();
            int wfmSampleCount = symbolCount;
            decimal wfmSampleRate = symbolrate;
            if (comboDSSS12.Text != "NA")
            {
                wfmSampleCount *= spreadUpSample;
                wfmSampleRate *= spreadUpSample;
            }
            if (comboFilter12.Text != "NA")
            {
                // Worked example: 250 symbols at 1,000,000 sym/s with upsample 8, sps 4 and QAM
                // give 8000 samples at 32,000,000 Hz, shown as "32". The int count wraps silently
                // past int.MaxValue in the default unchecked context.
                wfmSampleCount *= sps12;
                wfmSampleRate *= sps12;
            }
            // FSK raises the count and the rate alike, by points per symbol.
            if (comboMod12.Text == "FSK")
            {
                wfmSampleCount *= (int)numDigitalModPps12.Value;
                wfmSampleRate *= (int)numDigitalModPps12.Value;
            }
            txtWaveSampleCount12.Text = wfmSampleCount.ToString();
            txtWaveSampleRate12.Text = (wfmSampleRate / 1000000).ToString();
            // Duration depends only on symbols and symbol rate: 250/1e6 gives 0.00025 s. A zero
            // rate gives Infinity, or NaN when there are also zero symbols.
            txtWaveDuration12.Text = ((double)symbolCount / symbolrate).ToString();

            // Bits per symbol set the modulation order, so 4 gives 16. The assignment fires
            // NumModN12_ValueChanged, which calls this method again, and that second pass assigns
            // the same value, so no further event follows. A value above the control's Maximum
            // throws.
            numDigitalModN12.Value = 1 << CodeBits;

            // The channel panel's source info is refreshed only while that panel takes its input
            // from the digital modulator.
            if (comboChanSource2.Text == "Digital Mod")
            {
                UpdateSourceInfo();
            }

            return true;
        }

        private void ComboFilter12_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both combos list "SRRC" then "NA", so mirroring by index keeps the channel panel on
            // the same filter.
            comboChanFilter2.SelectedIndex = comboFilter12.SelectedIndex;
            ValidateCodeConfig12();
        }

        private void ComboDSSS12_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both combos list "PN Code" then "NA", so copying the index mirrors the DSSS choice.
            comboChanDsss2.SelectedIndex = comboDSSS12.SelectedIndex;
            ValidateCodeConfig12();
        }

        private void NumCodeN12_ValueChanged(object sender, EventArgs e)
        {
            ValidateCodeConfig12();
        }

        private void NumInfoLength12_ValueChanged(object sender, EventArgs e)
        {
            ValidateCodeConfig12();
        }

        /// <summary>
        /// Because the recompute sets N back to 1 &lt;&lt; CodeBits, a value typed here is
        /// replaced. For example, 32 typed with CodeBits 4 returns to 16.
        /// </summary>
        private void NumModN12_ValueChanged(object sender, EventArgs e)
        {
            ValidateCodeConfig12();
        }

        private void NumSummarySymRate12_ValueChanged(object sender, EventArgs e)
        {
            ValidateCodeConfig12();
        }

        private void NumFilterSps12_ValueChanged(object sender, EventArgs e)
        {
            ValidateCodeConfig12();
        }

        private void NumDsssUpsample12_ValueChanged(object sender, EventArgs e)
        {
            // The upsample value is copied to the channel panel only while its auto box is
            // checked.
            if (checkSourceAuto2.Checked)
            {
                numChanDsssSample2.Value = numDsssUpsample12.Value;
            }
            ValidateCodeConfig12();
        }

        private void NumIntpN12_ValueChanged(object sender, EventArgs e)
        {
            ValidateCodeConfig12();
        }

        private void NumDsssN12_ValueChanged(object sender, EventArgs e)
        {
            // Mirrors N only. No recompute follows, because ValidateCodeConfig12 does not read
            // this control.
            if (checkSourceAuto2.Checked)
            {
                numChanDsssN2.Value = numDsssN12.Value;
            }
        }
    }
}
