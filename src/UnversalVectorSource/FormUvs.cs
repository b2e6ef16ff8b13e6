/*
 * Drives one device through text commands. The constructor scans for devices through fst and, when
 * exactly one is found, adopts its uvs object and calls QueryDeviceStatus, which reads frequency,
 * power and four on/off flags back into the controls. Label clicks flip a flag, send the matching
 * command and read the reply, while the NumberChanged handlers write frequency and power unless
 * QueryOnly is raised. The three child forms receive uvs before their ShowDialog; afterwards the
 * settings handler takes fst's uvs back and the baseband handler copies values back. Waveform
 * loading runs on backgroundWorker1, which shares workType and wfmFile with its handlers, while
 * uvs.MonitorProgress drives progressBar1 until completion stops it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using Unversal_Vector_Source.wsControls;


namespace Unversal_Vector_Source
{
    public partial class FormUvs : Forms.GrayForm
    {
        /// <summary>
        /// Raised while QueryDeviceStatus fills the number boxes, so the NumberChanged handlers
        /// return early instead of sending the values just read back to the device.
        /// </summary>
        private bool QueryOnly = false;
        /// <summary>
        /// Set to WFM just before the worker starts. DoWork and RunWorkerCompleted both test it, so
        /// with any other value the worker does nothing and the waveform label is left alone.
        /// </summary>
        BackgrandWorkType workType = BackgrandWorkType.NA;

        /// <summary>
        /// Flipped by wsRoundButtonView_Click and turned into a form height by UpdateWfmList.
        /// </summary>
        private bool ShowWfmList = false;

        /// <summary>
        /// Replaced by fst's object after auto-connect and after each settings dialog. Every
        /// command this form sends goes through whichever object is current at that moment.
        /// </summary>
        private Uvs8 uvs = new Uvs8();

        /// <summary>
        /// The three child forms are created once with this form and reused for every opening, so
        /// values set on them remain between openings.
        /// </summary>
        private FormAdvance fbb = new FormAdvance();
        private FormSettings fst = new FormSettings();
        private FormDevelop fdev = new FormDevelop();

        /// <summary>
        ///  BaseBand Generator Status
        /// </summary>
        private bool bbg = false;
        /// <summary>
        /// Modulotaion Status
        /// </summary>
        private bool mod = false;
        /// <summary>
        /// RF Output Status
        /// </summary>
        private bool rf = false;
        /// <summary>
        /// External Reference Status
        /// </summary>
        private bool exref = false;

        /// <summary>
        /// Reused for every waveform load; Filter and RestoreDirectory are assigned again each time
        /// before it is shown.
        /// </summary>
        private OpenFileDialog ofd = new OpenFileDialog();
        /// <summary>
        /// Holds the last chosen file; RunWorkerCompleted builds the label text from this field,
        /// not from the worker's argument.
        /// </summary>
        private string wfmFile = string.Empty;

        public FormUvs()
        {
            InitializeComponent();

            this.Text = "Universal Vector Source";

            // These starting values stay on screen until QueryDeviceStatus replaces them with the
            // device's own readings.
            this.numFrequency.number = 7000000000;
            this.numPower.number = -50;

            // The scan fills fst.nDevice. With zero or several devices the form opens unconnected,
            // and a device becomes current only through the settings dialog, whose handler then
            // queries status.
            this.fst.ScanDevices();

            // 当仅有唯一UVS8信号源时可自动连接 
            // auto connect device while unique uvs8 was found
            if (this.fst.nDevice == 1)
            {
                this.fst.DeviceIndex = 0;
                this.wsDarkLabUvs.Text = this.fst.DeviceInfo;
                this.uvs = this.fst.uvs;
                this.QueryDeviceStatus();
            }
        }

        /// <summary>
        /// Asks for identity, frequency, power and the four flags in turn, each as one Send of a
        /// query line followed by one Read. Any exception, including a reply that does not convert,
        /// stops the sequence at that step and shows an error box, so the later controls and flags
        /// keep their previous values.
        /// </summary>
        private void QueryDeviceStatus()
        {
            try
            {
                string line = string.Empty;

                // device info
                this.uvs.Send("*idn?\n");
                line = this.uvs.Read();
                this.wsDarkLabUvs.Text = line.Trim();

                // Raised only after the identity reply and before any number box changes; finally
                // lowers it again even when a later step throws.
                this.QueryOnly = true;

                // query frequency 
                this.uvs.Send("freq?\n");
                line = this.uvs.Read();
                // The frequency reply must parse as an unsigned integer and the power reply as a
                // decimal. A reply that does not parse ends the query with a message, and QueryOnly
                // is lowered again in finally.
                this.numFrequency.number = Convert.ToUInt64(line.Trim());
                this.numFrequency.UpdateText();

                // query power 
                this.uvs.Send("powr?\n");
                line = this.uvs.Read();
                this.numPower.number = Convert.ToDecimal(line.Trim(), CultureInfo.InvariantCulture);
                this.numPower.UpdateText();

                this.uvs.Send("bbg?\n");
                line = this.uvs.Read();
                // Each flag reply is converted to an integer and compared with 1: "1" turns the
                // flag on, while 0 or 2 turns it off, and a non-integer reply throws into the
                // catch block. The green 128,255,128 marks on and White marks off, as in every
                // handler here.
                if (Convert.ToInt32(line.Trim()) == 1)
                {
                    this.bbg = true;
                    this.wsDarkLabBbg.ForeColor = Color.FromArgb(128, 255, 128); 
                }
                else
                {
                    this.bbg = false;
                    this.wsDarkLabBbg.ForeColor = Color.White;
                }

                this.uvs.Send("mod?\n");
                line = this.uvs.Read();
                if (Convert.ToInt32(line.Trim()) == 1)
                {
                    this.mod = true;
                    this.wsDarkLabMod.ForeColor = Color.FromArgb(128, 255, 128);
                }
                else
                {
                    this.mod = false;
                    this.wsDarkLabMod.ForeColor = Color.White;
                }

                this.uvs.Send("outp?\n");
                line = this.uvs.Read();
                if (Convert.ToInt32(line.Trim()) == 1)
                {
                    this.rf = true;
                    this.wsDarkLabRF.Text = "RF ON";
                    this.wsDarkLabRF.ForeColor = Color.FromArgb(128, 255, 128);
                }
                else
                {
                    this.rf = false;
                    this.wsDarkLabRF.Text = "RF OFF";
                    this.wsDarkLabRF.ForeColor = Color.White;
                }

                this.uvs.Send("exref?\n");
                line = this.uvs.Read();
                if (Convert.ToInt32(line.Trim()) == 1)
                {
                    this.exref = true;
                    this.wsDarkLabRef.Text = "ExtREF";
                    this.wsDarkLabRef.ForeColor = Color.FromArgb(128, 255, 128);
                }
                else
                {
                    this.exref = false;
                    this.wsDarkLabRef.Text = "IntREF";
                    this.wsDarkLabRef.ForeColor = Color.White;
                }
            }
            catch
            {
                MessageBox.Show("Fail To Query Device Status.", "UVS", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.QueryOnly = false;
            }
        }

        /// <summary>
        /// This runs on the worker thread. The load result decides whether the failure box is
        /// shown, and is passed back to the completion handler as the worker's result.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            if (this.workType == BackgrandWorkType.WFM )
            {
                string filename = (string)e.Argument;

                // The file name arrives as the argument passed to RunWorkerAsync. LoadWaveform's
                // bool is stored in e.Result, which RunWorkerCompleted later casts back to bool.
                e.Result = this.uvs.LoadWaveform(filename);
                if (!(bool)e.Result)
                {
                    MessageBox.Show("Fail Load WFM File.", "UVS", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// The bar keeps the default 0 to 100 range, so any reported percentage has to fall inside
        /// it.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.progressBar1.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// The label takes the file name only when the load succeeded.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // workType is tested first, so when no waveform work ran and e.Result is null the cast
            // is never reached.
            if (this.workType == BackgrandWorkType.WFM && (bool)e.Result)
            {
                this.wsDarkLabWFM.Text = Path.GetFileNameWithoutExtension(this.wfmFile);
            }

            // The bar is hidden and the monitor stopped after both success and failure, matching
            // the MonitorProgress call made right after the worker starts.
            this.progressBar1.Visible = false;

            // stop progress bar monitor
            this.uvs.StopMonitor();
        }

        /// <summary>
        /// Copies the device object, frequency, power and the four flags into fbb, lowering Mute
        /// again before the dialog opens. While fbb is shown modally this form is hidden.
        /// Afterwards the values are copied back and the labels are redrawn from them.
        /// </summary>
        private void wsRoundButtonBaseband_Click(object sender, EventArgs e)
        {
            // copy parameter 
            this.fbb.uvs = this.uvs;
            this.fbb.Mute = true;
            this.numFrequency.UpdateText();
            this.fbb.numFreq.Value = this.numFrequency.number;
            this.numPower.UpdateText();
            this.fbb.numPower.Value = this.numPower.number;

            this.fbb.checkBbg.Checked = this.bbg;
            this.fbb.checkMod.Checked = this.mod;
            this.fbb.checkRF.Checked = this.rf;
            this.fbb.checkExRef.Checked = this.exref;
            this.fbb.Mute = false;

            // start advanced form
            this.Hide();
            // ShowDialog blocks until fbb closes. The copy-back below runs however the dialog was
            // closed.
            this.fbb.ShowDialog();

            // back parameter
            this.numFrequency.number = this.fbb.numFreq.Value;
            this.numFrequency.UpdateText();
            this.numPower.number = this.fbb.numPower.Value;
            this.numPower.UpdateText();

            this.bbg = this.fbb.checkBbg.Checked;
            if (this.bbg)
            {
                this.wsDarkLabBbg.ForeColor = Color.FromArgb(128, 255, 128); 
            }
            else
            {
                this.wsDarkLabBbg.ForeColor = Color.White;
            }

            this.mod = this.fbb.checkMod.Checked;
            if (this.mod)
            {
                this.wsDarkLabMod.ForeColor = Color.FromArgb(128, 255, 128);
            }
            else
            {
                this.wsDarkLabMod.ForeColor = Color.White;
            }

            this.rf = this.fbb.checkRF.Checked;
            if (this.rf)
            {
                this.wsDarkLabRF.Text = "RF ON";
                this.wsDarkLabRF.ForeColor = Color.FromArgb(128, 255, 128);
            }
            else
            {
                this.wsDarkLabRF.Text = "RF OFF";
                this.wsDarkLabRF.ForeColor = Color.White;
            }

            this.exref = this.fbb.checkExRef.Checked;
            if (this.exref)
            {
                this.wsDarkLabRef.Text = "ExtREF";
                this.wsDarkLabRef.ForeColor = Color.FromArgb(128, 255, 128);
            }
            else
            {
                this.wsDarkLabRef.Text = "IntREF";
                this.wsDarkLabRef.ForeColor = Color.White;
            }

            // Reset on every return from the advanced form, so the name of an earlier file no
            // longer shows.
            this.wsDarkLabWFM.Text = "Click to Load Waveform...";

            // self show
            this.Show();
        }

        /// <summary>
        /// Whatever uvs fst holds after it closes becomes this form's device and is queried at
        /// once, even when the dialog was cancelled.
        /// </summary>
        private void wsRoundButtonSettings_Click(object sender, EventArgs e)
        {
            this.fst.uvs = this.uvs;
            this.fst.ShowDialog();
            
            this.uvs = this.fst.uvs;
            this.QueryDeviceStatus();
        }

        /// <summary>
        /// Switches the outer size between two fixed heights while the width stays 386.
        /// </summary>
        private void UpdateWfmList()
        {
            if (this.ShowWfmList)
            {
                this.Size = new Size(386, 610);
            }
            else
            {
                this.Size = new Size(386, 192);
            }
        }

        private void wsRoundButtonView_Click(object sender, EventArgs e)
        {
            this.ShowWfmList = !this.ShowWfmList;
            this.UpdateWfmList();
        }

        private void wsRoundButtonDevelop_Click(object sender, EventArgs e)
        {
            this.fdev.Text = "Develop Mode";
            // Places the develop dialog against this form's right edge with the same top; a form
            // at (100, 50) that is 402 wide puts it at (502, 50).
            this.fdev.Location = new Point(this.Location.X + this.Width, this.Location.Y);
            this.fdev.uvs = this.uvs;
            this.fdev.ShowDialog();
        }

        private void wsDarkLabWFM_Click(object sender, EventArgs e)
        {
            // The checks run in order, and the first one that fails shows its message and returns.
            // A load therefore starts only when the bbg and rf flags are off and no worker is
            // running.
            if (this.bbg)
            {
                MessageBox.Show("Please Stop BBG Before Loading Waveform File.", "UVS", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            if (this.rf)
            {
                MessageBox.Show("Please Stop RF Output Before Loading Waveform File.", "UVS", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            if (this.backgroundWorker1.IsBusy)
            {
                MessageBox.Show("Thread Busy.", "UVS", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            this.ofd.RestoreDirectory = true;
            this.ofd.Filter = "WFM file(*.wfm)|*.wfm";
            DialogResult result = this.ofd.ShowDialog();

            if (result != DialogResult.OK)
            {
                return;
            }

            // wfmFile and workType are set before RunWorkerAsync so that both worker handlers see
            // this load's values.
            this.wfmFile = ofd.FileName;

            this.workType = BackgrandWorkType.WFM;

            this.progressBar1.Value = 0;
            this.progressBar1.Visible = true;

            this.backgroundWorker1.RunWorkerAsync(this.wfmFile);

            // start progress bar monitor
            this.uvs.MonitorProgress(this.progressBar1);
        }

        private void numFrequency_NumberChanged(object sender, EventArgs e)
        {
            if (this.QueryOnly)
            {
                return;
            }

            // Sent through Write with no newline and no reply read, unlike the toggle commands
            // that use Send and then Read. A value of 7000000000 goes out as "freq 7000000000".
            this.uvs.Write("freq " + this.numFrequency.Number.ToString());
        }

        private void numPower_NumberChanged(object sender, EventArgs e)
        {
            if (this.QueryOnly)
            {
                return;
            }

            // The invariant culture writes a value such as -12.5 with a point, not a comma, under
            // any system locale.
            this.uvs.Write("powr " + this.numPower.Number.ToString(CultureInfo.InvariantCulture));
        }

        private void wsDarkLabBbg_Click(object sender, EventArgs e)
        {
            // The flag flips before the command is sent, so it holds the requested state. Read
            // takes the reply line and its value is not used; the same pattern serves mod, RF and
            // reference.
            this.bbg = !this.bbg;
            if (this.bbg)
            {
                this.uvs.Send("bbg 1\n");
                this.uvs.Read();
                this.wsDarkLabBbg.ForeColor = Color.FromArgb(128, 255, 128);
            }
            else
            {
                this.uvs.Send("bbg 0\n");
                this.uvs.Read();
                this.wsDarkLabBbg.ForeColor = Color.White;
            }
        }

        private void wsDarkLabMod_Click(object sender, EventArgs e)
        {
            this.mod = !this.mod;
            if (this.mod)
            {
                this.uvs.Send("mod 1\n");
                this.uvs.Read();
                this.wsDarkLabMod.ForeColor = Color.FromArgb(128, 255, 128);
            }
            else
            {
                this.uvs.Send("mod 0\n");
                this.uvs.Read();
                this.wsDarkLabMod.ForeColor = Color.White;
            }
        }

        private void wsDarkLabRF_Click(object sender, EventArgs e)
        {
            // Switching RF on sends only "outp 1"; the mod setting is not sent again, only its
            // label colour is restored.
            this.rf = !this.rf;
            if (this.rf)
            {
                this.uvs.Send("outp 1\n");
                this.uvs.Read();
                this.wsDarkLabRF.Text = "RF ON";
                this.wsDarkLabRF.ForeColor = Color.FromArgb(128, 255, 128);
                // Modulation that stayed on while RF was off shows as on again.
                if (this.mod)
                {
                    this.wsDarkLabMod.ForeColor = Color.FromArgb(128, 255, 128);
                }
            }
            else
            {
                this.uvs.Send("outp 0\n");
                this.uvs.Read();
                this.wsDarkLabRF.Text = "RF OFF";
                this.wsDarkLabRF.ForeColor = Color.White;

                // When RF is turned off, the modulation label is greyed out, but the mod flag and
                // the device's mod setting stay unchanged; turning RF on shows them again.
                this.wsDarkLabMod.ForeColor = Color.White;
            }
        }

        private void wsDarkLabRef_Click(object sender, EventArgs e)
        {
            // True selects "exref 1" and the ExtREF text; false selects "exref 0" and IntREF.
            this.exref = !this.exref;
            if (this.exref)
            {
                this.uvs.Send("exref 1\n");
                this.uvs.Read();
                this.wsDarkLabRef.Text = "ExtREF";
                this.wsDarkLabRef.ForeColor = Color.FromArgb(128, 255, 128);
            }
            else
            {
                this.uvs.Send("exref 0\n");
                this.uvs.Read();
                this.wsDarkLabRef.Text = "IntREF";
                this.wsDarkLabRef.ForeColor = Color.White;
            }
        }

        /// <summary>
        /// Each of the three round buttons shows a short name in labTag on mouse enter and clears
        /// it on leave.
        /// </summary>
        private void WsRoundButtonBaseband_MouseEnter(object sender, EventArgs e)
        {
            this.labTag.Text = "Adv Mode";
        }

        private void WsRoundButtonBaseband_MouseLeave(object sender, EventArgs e)
        {
            this.labTag.Text = string.Empty;
        }

        private void WsRoundButtonSettings_MouseEnter(object sender, EventArgs e)
        {
            this.labTag.Text = "Settings";
        }

        private void WsRoundButtonSettings_MouseLeave(object sender, EventArgs e)
        {
            this.labTag.Text = string.Empty;
        }

        private void WsRoundButtonDevelop_MouseEnter(object sender, EventArgs e)
        {
            this.labTag.Text = "Dev Mode";
        }

        private void WsRoundButtonDevelop_MouseLeave(object sender, EventArgs e)
        {
            this.labTag.Text = string.Empty;
        }
    }
}
