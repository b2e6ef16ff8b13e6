using Unversal_Vector_Source.wsControls;

namespace Unversal_Vector_Source
{
    partial class FormUvs
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUvs));
            this.wsDarkPanel1 = new Unversal_Vector_Source.wsControls.wsDarkPanel();
            this.wsDarkLabRef = new Unversal_Vector_Source.wsControls.wsDarkLabel();
            this.wsDarkLabMod = new Unversal_Vector_Source.wsControls.wsDarkLabel();
            this.wsDarkLabBbg = new Unversal_Vector_Source.wsControls.wsDarkLabel();
            this.wsDarkLabRF = new Unversal_Vector_Source.wsControls.wsDarkLabel();
            this.wsDarkLabPowerUnit = new Unversal_Vector_Source.wsControls.wsDarkLabel();
            this.numPower = new Unversal_Vector_Source.wsControls.NumberBox();
            this.wsDarkLabPower = new Unversal_Vector_Source.wsControls.wsDarkLabel();
            this.wsDarkLabFreqUnit = new Unversal_Vector_Source.wsControls.wsDarkLabel();
            this.numFrequency = new Unversal_Vector_Source.wsControls.NumberBox();
            this.wsDarkLabFreq = new Unversal_Vector_Source.wsControls.wsDarkLabel();
            this.wsDarkLabUvs = new Unversal_Vector_Source.wsControls.wsDarkLabel();
            this.wsRoundButtonBaseband = new Unversal_Vector_Source.wsControls.wsRoundButton();
            this.wsDarkLabWFM = new Unversal_Vector_Source.wsControls.wsDarkLabel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.wsRoundButtonSettings = new Unversal_Vector_Source.wsControls.wsRoundButton();
            this.wsRoundButtonDevelop = new Unversal_Vector_Source.wsControls.wsRoundButton();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.appendNewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteLastToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.labTag = new System.Windows.Forms.Label();
            this.wsDarkPanel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // systemClose
            // 
            this.systemClose.Location = new System.Drawing.Point(364, 6);
            // 
            // wsDarkPanel1
            // 
            this.wsDarkPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wsDarkPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.wsDarkPanel1.Controls.Add(this.wsDarkLabRef);
            this.wsDarkPanel1.Controls.Add(this.wsDarkLabMod);
            this.wsDarkPanel1.Controls.Add(this.wsDarkLabBbg);
            this.wsDarkPanel1.Controls.Add(this.wsDarkLabRF);
            this.wsDarkPanel1.Controls.Add(this.wsDarkLabPowerUnit);
            this.wsDarkPanel1.Controls.Add(this.numPower);
            this.wsDarkPanel1.Controls.Add(this.wsDarkLabPower);
            this.wsDarkPanel1.Controls.Add(this.wsDarkLabFreqUnit);
            this.wsDarkPanel1.Controls.Add(this.numFrequency);
            this.wsDarkPanel1.Controls.Add(this.wsDarkLabFreq);
            this.wsDarkPanel1.Location = new System.Drawing.Point(10, 58);
            this.wsDarkPanel1.Name = "wsDarkPanel1";
            this.wsDarkPanel1.Size = new System.Drawing.Size(362, 100);
            this.wsDarkPanel1.TabIndex = 1;
            // 
            // wsDarkLabRef
            // 
            this.wsDarkLabRef.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.wsDarkLabRef.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.wsDarkLabRef.ForeColor = System.Drawing.Color.White;
            this.wsDarkLabRef.Location = new System.Drawing.Point(19, 72);
            this.wsDarkLabRef.Name = "wsDarkLabRef";
            this.wsDarkLabRef.Size = new System.Drawing.Size(60, 23);
            this.wsDarkLabRef.TabIndex = 35;
            this.wsDarkLabRef.Text = "IntREF";
            this.wsDarkLabRef.Click += new System.EventHandler(this.wsDarkLabRef_Click);
            // 
            // wsDarkLabMod
            // 
            this.wsDarkLabMod.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.wsDarkLabMod.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.wsDarkLabMod.ForeColor = System.Drawing.Color.White;
            this.wsDarkLabMod.Location = new System.Drawing.Point(206, 72);
            this.wsDarkLabMod.Name = "wsDarkLabMod";
            this.wsDarkLabMod.Size = new System.Drawing.Size(50, 23);
            this.wsDarkLabMod.TabIndex = 8;
            this.wsDarkLabMod.Text = "MOD";
            this.wsDarkLabMod.Click += new System.EventHandler(this.wsDarkLabMod_Click);
            // 
            // wsDarkLabBbg
            // 
            this.wsDarkLabBbg.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.wsDarkLabBbg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.wsDarkLabBbg.ForeColor = System.Drawing.Color.White;
            this.wsDarkLabBbg.Location = new System.Drawing.Point(114, 72);
            this.wsDarkLabBbg.Name = "wsDarkLabBbg";
            this.wsDarkLabBbg.Size = new System.Drawing.Size(50, 23);
            this.wsDarkLabBbg.TabIndex = 7;
            this.wsDarkLabBbg.Text = "BBG";
            this.wsDarkLabBbg.Click += new System.EventHandler(this.wsDarkLabBbg_Click);
            // 
            // wsDarkLabRF
            // 
            this.wsDarkLabRF.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.wsDarkLabRF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.wsDarkLabRF.ForeColor = System.Drawing.Color.White;
            this.wsDarkLabRF.Location = new System.Drawing.Point(288, 72);
            this.wsDarkLabRF.Name = "wsDarkLabRF";
            this.wsDarkLabRF.Size = new System.Drawing.Size(66, 23);
            this.wsDarkLabRF.TabIndex = 6;
            this.wsDarkLabRF.Text = "RF OFF";
            this.wsDarkLabRF.Click += new System.EventHandler(this.wsDarkLabRF_Click);
            // 
            // wsDarkLabPowerUnit
            // 
            this.wsDarkLabPowerUnit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.wsDarkLabPowerUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.wsDarkLabPowerUnit.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wsDarkLabPowerUnit.Location = new System.Drawing.Point(311, 28);
            this.wsDarkLabPowerUnit.Name = "wsDarkLabPowerUnit";
            this.wsDarkLabPowerUnit.Size = new System.Drawing.Size(48, 23);
            this.wsDarkLabPowerUnit.TabIndex = 5;
            this.wsDarkLabPowerUnit.Text = "dBm";
            // 
            // numPower
            // 
            this.numPower.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.numPower.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.numPower.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numPower.DecimalPlaces = 2;
            this.numPower.Digits = ((ushort)(13));
            this.numPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.numPower.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.numPower.Interval = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPower.Location = new System.Drawing.Point(245, 26);
            this.numPower.Name = "numPower";
            this.numPower.Number = new decimal(new int[] {
            50000000,
            0,
            0,
            0});
            this.numPower.NumberMax = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numPower.NumberMin = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
            this.numPower.Size = new System.Drawing.Size(60, 23);
            this.numPower.TabIndex = 4;
            this.numPower.Text = "-50.00";
            this.numPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPower.NumberChanged += new System.EventHandler(this.numPower_NumberChanged);
            // 
            // wsDarkLabPower
            // 
            this.wsDarkLabPower.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.wsDarkLabPower.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.wsDarkLabPower.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wsDarkLabPower.Location = new System.Drawing.Point(245, 0);
            this.wsDarkLabPower.Name = "wsDarkLabPower";
            this.wsDarkLabPower.Size = new System.Drawing.Size(60, 23);
            this.wsDarkLabPower.TabIndex = 3;
            this.wsDarkLabPower.Text = "Power";
            this.wsDarkLabPower.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // wsDarkLabFreqUnit
            // 
            this.wsDarkLabFreqUnit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.wsDarkLabFreqUnit.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wsDarkLabFreqUnit.Location = new System.Drawing.Point(162, 28);
            this.wsDarkLabFreqUnit.Name = "wsDarkLabFreqUnit";
            this.wsDarkLabFreqUnit.Size = new System.Drawing.Size(34, 23);
            this.wsDarkLabFreqUnit.TabIndex = 2;
            this.wsDarkLabFreqUnit.Text = "Hz";
            // 
            // numFrequency
            // 
            this.numFrequency.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.numFrequency.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.numFrequency.DecimalPlaces = 0;
            this.numFrequency.Digits = ((ushort)(13));
            this.numFrequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F);
            this.numFrequency.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.numFrequency.Interval = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numFrequency.Location = new System.Drawing.Point(6, 26);
            this.numFrequency.Name = "numFrequency";
            this.numFrequency.Number = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.numFrequency.NumberMax = new decimal(new int[] {
            -589934592,
            1,
            0,
            0});
            this.numFrequency.NumberMin = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numFrequency.Size = new System.Drawing.Size(150, 23);
            this.numFrequency.TabIndex = 1;
            this.numFrequency.Text = "7,000,000,000";
            this.numFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numFrequency.NumberChanged += new System.EventHandler(this.numFrequency_NumberChanged);
            // 
            // wsDarkLabFreq
            // 
            this.wsDarkLabFreq.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.wsDarkLabFreq.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wsDarkLabFreq.Location = new System.Drawing.Point(3, 0);
            this.wsDarkLabFreq.Name = "wsDarkLabFreq";
            this.wsDarkLabFreq.Size = new System.Drawing.Size(100, 23);
            this.wsDarkLabFreq.TabIndex = 0;
            this.wsDarkLabFreq.Text = "Frequency";
            this.wsDarkLabFreq.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // wsDarkLabUvs
            // 
            this.wsDarkLabUvs.BackColor = System.Drawing.Color.Transparent;
            this.wsDarkLabUvs.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wsDarkLabUvs.Location = new System.Drawing.Point(12, 34);
            this.wsDarkLabUvs.Name = "wsDarkLabUvs";
            this.wsDarkLabUvs.Size = new System.Drawing.Size(256, 18);
            this.wsDarkLabUvs.TabIndex = 3;
            this.wsDarkLabUvs.Text = "Device";
            // 
            // wsRoundButtonBaseband
            // 
            this.wsRoundButtonBaseband.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.wsRoundButtonBaseband.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.wsRoundButtonBaseband.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wsRoundButtonBaseband.ForeColor = System.Drawing.Color.Wheat;
            this.wsRoundButtonBaseband.Lab = "A";
            this.wsRoundButtonBaseband.Location = new System.Drawing.Point(301, 34);
            this.wsRoundButtonBaseband.Name = "wsRoundButtonBaseband";
            this.wsRoundButtonBaseband.Size = new System.Drawing.Size(18, 18);
            this.wsRoundButtonBaseband.TabIndex = 5;
            this.wsRoundButtonBaseband.Click += new System.EventHandler(this.wsRoundButtonBaseband_Click);
            this.wsRoundButtonBaseband.MouseEnter += new System.EventHandler(this.WsRoundButtonBaseband_MouseEnter);
            this.wsRoundButtonBaseband.MouseLeave += new System.EventHandler(this.WsRoundButtonBaseband_MouseLeave);
            // 
            // wsDarkLabWFM
            // 
            this.wsDarkLabWFM.BackColor = System.Drawing.Color.Transparent;
            this.wsDarkLabWFM.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wsDarkLabWFM.Location = new System.Drawing.Point(10, 161);
            this.wsDarkLabWFM.Name = "wsDarkLabWFM";
            this.wsDarkLabWFM.Size = new System.Drawing.Size(284, 23);
            this.wsDarkLabWFM.TabIndex = 31;
            this.wsDarkLabWFM.Text = "Click To Load Waveform...";
            this.wsDarkLabWFM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.wsDarkLabWFM.Click += new System.EventHandler(this.wsDarkLabWFM_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(300, 164);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(69, 15);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 32;
            this.progressBar1.Value = 75;
            this.progressBar1.Visible = false;
            // 
            // wsRoundButtonSettings
            // 
            this.wsRoundButtonSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wsRoundButtonSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.wsRoundButtonSettings.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wsRoundButtonSettings.ForeColor = System.Drawing.Color.Wheat;
            this.wsRoundButtonSettings.Lab = "S";
            this.wsRoundButtonSettings.Location = new System.Drawing.Point(327, 34);
            this.wsRoundButtonSettings.Name = "wsRoundButtonSettings";
            this.wsRoundButtonSettings.Size = new System.Drawing.Size(18, 18);
            this.wsRoundButtonSettings.TabIndex = 33;
            this.wsRoundButtonSettings.Click += new System.EventHandler(this.wsRoundButtonSettings_Click);
            this.wsRoundButtonSettings.MouseEnter += new System.EventHandler(this.WsRoundButtonSettings_MouseEnter);
            this.wsRoundButtonSettings.MouseLeave += new System.EventHandler(this.WsRoundButtonSettings_MouseLeave);
            // 
            // wsRoundButtonDevelop
            // 
            this.wsRoundButtonDevelop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.wsRoundButtonDevelop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.wsRoundButtonDevelop.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.wsRoundButtonDevelop.ForeColor = System.Drawing.Color.Wheat;
            this.wsRoundButtonDevelop.Lab = "D";
            this.wsRoundButtonDevelop.Location = new System.Drawing.Point(351, 34);
            this.wsRoundButtonDevelop.Name = "wsRoundButtonDevelop";
            this.wsRoundButtonDevelop.Size = new System.Drawing.Size(18, 18);
            this.wsRoundButtonDevelop.TabIndex = 34;
            this.wsRoundButtonDevelop.Click += new System.EventHandler(this.wsRoundButtonDevelop_Click);
            this.wsRoundButtonDevelop.MouseEnter += new System.EventHandler(this.WsRoundButtonDevelop_MouseEnter);
            this.wsRoundButtonDevelop.MouseLeave += new System.EventHandler(this.WsRoundButtonDevelop_MouseLeave);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreshToolStripMenuItem,
            this.toolStripSeparator1,
            this.appendNewToolStripMenuItem,
            this.toolStripSeparator2,
            this.deleteLastToolStripMenuItem,
            this.clearAllToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(69, 104);
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(68, 22);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(65, 6);
            // 
            // appendNewToolStripMenuItem
            // 
            this.appendNewToolStripMenuItem.Name = "appendNewToolStripMenuItem";
            this.appendNewToolStripMenuItem.Size = new System.Drawing.Size(68, 22);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(65, 6);
            // 
            // deleteLastToolStripMenuItem
            // 
            this.deleteLastToolStripMenuItem.Name = "deleteLastToolStripMenuItem";
            this.deleteLastToolStripMenuItem.Size = new System.Drawing.Size(68, 22);
            // 
            // clearAllToolStripMenuItem
            // 
            this.clearAllToolStripMenuItem.Name = "clearAllToolStripMenuItem";
            this.clearAllToolStripMenuItem.Size = new System.Drawing.Size(68, 22);
            // 
            // labTag
            // 
            this.labTag.AutoSize = true;
            this.labTag.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labTag.ForeColor = System.Drawing.Color.Wheat;
            this.labTag.Location = new System.Drawing.Point(303, 9);
            this.labTag.Name = "labTag";
            this.labTag.Size = new System.Drawing.Size(0, 16);
            this.labTag.TabIndex = 35;
            // 
            // FormUvs
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(386, 192);
            this.Controls.Add(this.labTag);
            this.Controls.Add(this.wsRoundButtonDevelop);
            this.Controls.Add(this.wsRoundButtonSettings);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.wsDarkLabWFM);
            this.Controls.Add(this.wsRoundButtonBaseband);
            this.Controls.Add(this.wsDarkLabUvs);
            this.Controls.Add(this.wsDarkPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormUvs";
            this.ShowInTaskbar = true;
            this.Text = "Form1";
            this.Controls.SetChildIndex(this.wsDarkPanel1, 0);
            this.Controls.SetChildIndex(this.wsDarkLabUvs, 0);
            this.Controls.SetChildIndex(this.wsRoundButtonBaseband, 0);
            this.Controls.SetChildIndex(this.wsDarkLabWFM, 0);
            this.Controls.SetChildIndex(this.progressBar1, 0);
            this.Controls.SetChildIndex(this.wsRoundButtonSettings, 0);
            this.Controls.SetChildIndex(this.wsRoundButtonDevelop, 0);
            this.Controls.SetChildIndex(this.systemClose, 0);
            this.Controls.SetChildIndex(this.labTag, 0);
            this.wsDarkPanel1.ResumeLayout(false);
            this.wsDarkPanel1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private wsDarkPanel wsDarkPanel1;
        private wsDarkLabel wsDarkLabFreqUnit;
        private NumberBox numFrequency;
        private wsDarkLabel wsDarkLabFreq;
        private wsDarkLabel wsDarkLabPowerUnit;
        private NumberBox numPower;
        private wsDarkLabel wsDarkLabPower;
        private wsDarkLabel wsDarkLabUvs;
        private wsDarkLabel wsDarkLabRF;
        private wsRoundButton wsRoundButtonBaseband;
        private wsDarkLabel wsDarkLabMod;
        private wsDarkLabel wsDarkLabBbg;
        private wsDarkLabel wsDarkLabWFM;
        private System.Windows.Forms.ProgressBar progressBar1;
        private wsRoundButton wsRoundButtonSettings;
        private wsRoundButton wsRoundButtonDevelop;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem appendNewToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem deleteLastToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearAllToolStripMenuItem;
        private wsDarkLabel wsDarkLabRef;
        private System.Windows.Forms.Label labTag;
    }
}
