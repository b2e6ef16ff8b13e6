using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Unversal_Vector_Source.Forms;

using wsControls;
using System.Runtime;
using MathNet.Filtering.FIR;
using MathNet.Filtering.Windowing;
using MathNet.Filtering;
using MathWorks.MATLAB.NET.Arrays;

namespace Unversal_Vector_Source {
	/// <summary>
	/// Summary description for FormAdvance.
	/// </summary>
	public partial class FormAdvance : Forms.GrayForm {
		/// <summary>
		/// Builds every control of the window. Each SuspendLayout or BeginInit here needs its
		/// matching ResumeLayout or EndInit at the end, and the last SetChildIndex call keeps
		/// systemClose in front.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Digital Modulation");
			System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("5G NR Test Mode");
			System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("[1] BaseBand", new System.Windows.Forms.TreeNode[] {
				treeNode1,
				treeNode2});
			System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("[2] Tramsmit Channel");
			System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("[3] System Configurations");
			Unversal_Vector_Source.Controls.wsPlotProperty wsPlotProperty1 = new Unversal_Vector_Source.Controls.wsPlotProperty();
			Unversal_Vector_Source.Controls.wsPlotProperty wsPlotProperty2 = new Unversal_Vector_Source.Controls.wsPlotProperty();
			Unversal_Vector_Source.Controls.wsPlotProperty wsPlotProperty3 = new Unversal_Vector_Source.Controls.wsPlotProperty();
			Unversal_Vector_Source.Controls.wsPlotProperty wsPlotProperty4 = new Unversal_Vector_Source.Controls.wsPlotProperty();
			Unversal_Vector_Source.Controls.wsPlotProperty wsPlotProperty5 = new Unversal_Vector_Source.Controls.wsPlotProperty();
			Unversal_Vector_Source.Controls.wsPlotProperty wsPlotProperty6 = new Unversal_Vector_Source.Controls.wsPlotProperty();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAdvance));
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.wsDarkPanel1 = new Unversal_Vector_Source.wsControls.wsDarkPanel();
			this.wsPanel13 = new Unversal_Vector_Source.wsControls.wsDarkPanel();
			this.num5GTmSubFrames13 = new System.Windows.Forms.NumericUpDown();
			this.wsLab5GTmSubFrames13 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lab5GTmPar13 = new System.Windows.Forms.Label();
			this.lab5GTmEvm13 = new System.Windows.Forms.Label();
			this.lab5GTmSampleRate13 = new System.Windows.Forms.Label();
			this.lab5GTmSampleCount13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.combo5GTmBandwidth13 = new System.Windows.Forms.ComboBox();
			this.progress5GTm13 = new System.Windows.Forms.ProgressBar();
			this.wsLab5GTmGenerate13 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.button5GTmGenerate13 = new System.Windows.Forms.Button();
			this.combo5GTmMode13 = new System.Windows.Forms.ComboBox();
			this.wsLab5GTmMode13 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.wsLab5GTmFilter13 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.combo5GTmFilter13 = new System.Windows.Forms.ComboBox();
			this.wsLab5GTmScs13 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.wsLab5GTmDuplex13 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.combo5GTmScs13 = new System.Windows.Forms.ComboBox();
			this.combo5GTmDuplex13 = new System.Windows.Forms.ComboBox();
			this.wsDarkLabel8 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.wsLab5GTmBandwidth13 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.wsPolt5GTmSpectrum13 = new Unversal_Vector_Source.Controls.wsPanelView();
			this.wsPanel11 = new Unversal_Vector_Source.wsControls.wsDarkPanel();
			this.progressBar2 = new System.Windows.Forms.ProgressBar();
			this.wsPanelView1 = new Unversal_Vector_Source.Controls.wsPanelView();
			this.butAnalogSineLoad11 = new System.Windows.Forms.Button();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.comboAnalogModOutputMod11 = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.button5 = new System.Windows.Forms.Button();
			this.wsDarkLabel3 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
			this.label7 = new System.Windows.Forms.Label();
			this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
			this.label6 = new System.Windows.Forms.Label();
			this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.label1 = new System.Windows.Forms.Label();
			this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
			this.label5 = new System.Windows.Forms.Label();
			this.comboAnalogModShape11 = new System.Windows.Forms.ComboBox();
			this.wsDarkLabel2 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.comboAnalogWave11 = new System.Windows.Forms.ComboBox();
			this.wsDarkLabAnalog11 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.groupAnalogSine11 = new System.Windows.Forms.GroupBox();
			this.butAnalogSineRand11 = new System.Windows.Forms.Button();
			this.butAnalogSineDel11 = new System.Windows.Forms.Button();
			this.butAnalogSineAdd11 = new System.Windows.Forms.Button();
			this.numAnalogSinePhase11 = new System.Windows.Forms.NumericUpDown();
			this.labAnalogSinePhase11 = new System.Windows.Forms.Label();
			this.numAnalogSineAmp11 = new System.Windows.Forms.NumericUpDown();
			this.labAnalogSineAmp11 = new System.Windows.Forms.Label();
			this.numeAnalogSineFreq11 = new System.Windows.Forms.NumericUpDown();
			this.labAnalogSineFreq11 = new System.Windows.Forms.Label();
			this.listViewAnalogSine11 = new System.Windows.Forms.ListView();
			this.wsDarkLab1_1 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.wsPanelView2 = new Unversal_Vector_Source.Controls.wsPanelView();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.wsPanel1 = new Unversal_Vector_Source.wsControls.wsDarkPanel();
			this.wsDarkLab_DeviceMemory = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.listView_Mem1 = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.progressBar3 = new System.Windows.Forms.ProgressBar();
			this.but_Mem_Load1 = new System.Windows.Forms.Button();
			this.but_Mem_Clr1 = new System.Windows.Forms.Button();
			this.but_Mem_Del1 = new System.Windows.Forms.Button();
			this.but_Mem_Add1 = new System.Windows.Forms.Button();
			this.but_Mem_Refresh1 = new System.Windows.Forms.Button();
			this.butBasebandLoadDefaults1 = new System.Windows.Forms.Button();
			this.numOfsQ_1 = new System.Windows.Forms.NumericUpDown();
			this.wsDarkLab_OfsQ1 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.numOfsI_1 = new System.Windows.Forms.NumericUpDown();
			this.wsDarkLab_OfsI1 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.numPhase_1 = new System.Windows.Forms.NumericUpDown();
			this.wsDarkLab_Phase1 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.numGainQ_1 = new System.Windows.Forms.NumericUpDown();
			this.wsDarkLab_GainQ1 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.numGainI_1 = new System.Windows.Forms.NumericUpDown();
			this.wsDarkLab_GainI1 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.wsLabBaseband1 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.wsPanel2 = new Unversal_Vector_Source.wsControls.wsDarkPanel();
			this.progressChanSource2 = new System.Windows.Forms.ProgressBar();
			this.groupChanActions2 = new System.Windows.Forms.GroupBox();
			this.butChanActionSave2 = new System.Windows.Forms.Button();
			this.butChanActionLoad2 = new System.Windows.Forms.Button();
			this.labChanConst_2 = new System.Windows.Forms.Label();
			this.progressChanAction2 = new System.Windows.Forms.ProgressBar();
			this.wsLabChanDemod2 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.butChanDemod2 = new System.Windows.Forms.Button();
			this.comboChanSource2 = new System.Windows.Forms.ComboBox();
			this.wsIqPlotChanIq2 = new Unversal_Vector_Source.wsControls.wsIqPlotControl();
			this.groupChanSource2 = new System.Windows.Forms.GroupBox();
			this.numSourceSampleRate2 = new System.Windows.Forms.NumericUpDown();
			this.labChanSourceWfm2 = new System.Windows.Forms.Label();
			this.butChanSourceWfm2 = new System.Windows.Forms.Button();
			this.checkSourceAuto2 = new System.Windows.Forms.CheckBox();
			this.labSourceSampleCount2 = new System.Windows.Forms.Label();
			this.labChanSourceRate2 = new System.Windows.Forms.Label();
			this.labChanSource_SampleCount2 = new System.Windows.Forms.Label();
			this.groupChanDsss2 = new System.Windows.Forms.GroupBox();
			this.numChanDsssSample2 = new System.Windows.Forms.NumericUpDown();
			this.labChanDsssSample2 = new System.Windows.Forms.Label();
			this.numChanDsssN2 = new System.Windows.Forms.NumericUpDown();
			this.labChanDsssN2 = new System.Windows.Forms.Label();
			this.wsLabChanSource2 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.wsLabChanDsss2 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.wsPlotChanSpectrum2 = new Unversal_Vector_Source.Controls.wsPanelView();
			this.comboChanDsss2 = new System.Windows.Forms.ComboBox();
			this.groupChanNoise2 = new System.Windows.Forms.GroupBox();
			this.numChanSnr_2 = new System.Windows.Forms.NumericUpDown();
			this.labChanSnr_2 = new System.Windows.Forms.Label();
			this.groupChanFilter2 = new System.Windows.Forms.GroupBox();
			this.numChanFilterAlpha2 = new System.Windows.Forms.NumericUpDown();
			this.labChanFilterAlpha2 = new System.Windows.Forms.Label();
			this.numChanFilterSpan2 = new System.Windows.Forms.NumericUpDown();
			this.labChanFilterSpan2 = new System.Windows.Forms.Label();
			this.numChanFilterSps2 = new System.Windows.Forms.NumericUpDown();
			this.labChanFilterSps2 = new System.Windows.Forms.Label();
			this.wsLabChanNoise_2 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.wsLabChanFilter2 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.comboChanNoise2 = new System.Windows.Forms.ComboBox();
			this.comboChanFilter2 = new System.Windows.Forms.ComboBox();
			this.wsDarkLab2 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.groupChanIntp2 = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.button2 = new System.Windows.Forms.Button();
			this.numChanIntpN2 = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.wsLabChanIntp2 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.butChanIntp2 = new System.Windows.Forms.Button();
			this.wsPanel3 = new Unversal_Vector_Source.wsControls.wsDarkPanel();
			this.butConfigUpdateLan3 = new System.Windows.Forms.Button();
			this.labConfigLanHostIp3 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.txtConfigLanHostIp3 = new System.Windows.Forms.TextBox();
			this.labConfigLanDevicePort3 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.txtConfigLanDevicePort3 = new System.Windows.Forms.TextBox();
			this.labConfigLanDeviceIp3 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.txtConfigLanDeviceIp3 = new System.Windows.Forms.TextBox();
			this.butConfigRefreshLan3 = new System.Windows.Forms.Button();
			this.wsLabConfgLan3 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.butConfigUpdateOptions3 = new System.Windows.Forms.Button();
			this.listConfgOptions3 = new System.Windows.Forms.ListView();
			this.wsLabConfgConfig3 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.wsDarkLab3 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.wsPanel12 = new Unversal_Vector_Source.wsControls.wsDarkPanel();
			this.wsDarkLabMap12 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.checkIntpPlot12 = new System.Windows.Forms.CheckBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.txtWaveSymboCount12 = new System.Windows.Forms.TextBox();
			this.labWaveSymbolCount12 = new System.Windows.Forms.Label();
			this.txtWaveDuration12 = new System.Windows.Forms.TextBox();
			this.txtWaveSampleRate12 = new System.Windows.Forms.TextBox();
			this.txtWaveSampleCount12 = new System.Windows.Forms.TextBox();
			this.labWaveSampleCount12 = new System.Windows.Forms.Label();
			this.labWaveDuration12 = new System.Windows.Forms.Label();
			this.labWaveSampleRate12 = new System.Windows.Forms.Label();
			this.wsDarkLabInfo12 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.butIntpLoad12 = new System.Windows.Forms.Button();
			this.comboWfmPlot12 = new System.Windows.Forms.ComboBox();
			this.wsDarkLabErr12 = new System.Windows.Forms.Label();
			this.progressGen12 = new System.Windows.Forms.ProgressBar();
			this.butFilterView12 = new System.Windows.Forms.Button();
			this.butSpreadView12 = new System.Windows.Forms.Button();
			this.progressDsss12 = new System.Windows.Forms.ProgressBar();
			this.butModView12 = new System.Windows.Forms.Button();
			this.progressMod12 = new System.Windows.Forms.ProgressBar();
			this.butCodeView12 = new System.Windows.Forms.Button();
			this.progressInfo12 = new System.Windows.Forms.ProgressBar();
			this.butInfoView12 = new System.Windows.Forms.Button();
			this.butCodeApply12 = new System.Windows.Forms.Button();
			this.butFilterApply12 = new System.Windows.Forms.Button();
			this.butDsssApply12 = new System.Windows.Forms.Button();
			this.butInfoApply12 = new System.Windows.Forms.Button();
			this.butModApply12 = new System.Windows.Forms.Button();
			this.wsIqPlot12 = new Unversal_Vector_Source.wsControls.wsIqPlotControl();
			this.butSummaryGenerate12 = new System.Windows.Forms.Button();
			this.groupBoxSummary12 = new System.Windows.Forms.GroupBox();
			this.numSummaryScale12 = new System.Windows.Forms.NumericUpDown();
			this.labSummaryScale12 = new System.Windows.Forms.Label();
			this.numSummarySymRate12 = new System.Windows.Forms.NumericUpDown();
			this.labSummarySymRate12 = new System.Windows.Forms.Label();
			this.wsDarkLabSummary12 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.groupBoxCoding12 = new System.Windows.Forms.GroupBox();
			this.numDigitalCodeN12 = new System.Windows.Forms.NumericUpDown();
			this.labDigitalCodeN12 = new System.Windows.Forms.Label();
			this.wsDarkLabCoding12 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.comboCoding12 = new System.Windows.Forms.ComboBox();
			this.wsPlotOutput12 = new Unversal_Vector_Source.Controls.wsPanelView();
			this.comboFilterPlot12 = new System.Windows.Forms.ComboBox();
			this.wsPlotFilter12 = new Unversal_Vector_Source.Controls.wsPanelView();
			this.groupFilter12 = new System.Windows.Forms.GroupBox();
			this.numFilterAlpha12 = new System.Windows.Forms.NumericUpDown();
			this.labFilterAlpha12 = new System.Windows.Forms.Label();
			this.numFilterSpan12 = new System.Windows.Forms.NumericUpDown();
			this.labFilterSpan12 = new System.Windows.Forms.Label();
			this.numFilterSps12 = new System.Windows.Forms.NumericUpDown();
			this.labFilterSps12 = new System.Windows.Forms.Label();
			this.groupDSSS12 = new System.Windows.Forms.GroupBox();
			this.numDsssUpsample12 = new System.Windows.Forms.NumericUpDown();
			this.labDsssSample12 = new System.Windows.Forms.Label();
			this.numDsssN12 = new System.Windows.Forms.NumericUpDown();
			this.labDsssN12 = new System.Windows.Forms.Label();
			this.groupBoxMod12 = new System.Windows.Forms.GroupBox();
			this.numDigitalModPps12 = new System.Windows.Forms.NumericUpDown();
			this.labDitigalModPps12 = new System.Windows.Forms.Label();
			this.numDigitalModParm12 = new System.Windows.Forms.NumericUpDown();
			this.labDigitalModParm12 = new System.Windows.Forms.Label();
			this.numDigitalModN12 = new System.Windows.Forms.NumericUpDown();
			this.labDitigalModN12 = new System.Windows.Forms.Label();
			this.groupInfo12 = new System.Windows.Forms.GroupBox();
			this.numDigitalInfoLength12 = new System.Windows.Forms.NumericUpDown();
			this.labDigitalBinLength12 = new System.Windows.Forms.Label();
			this.comboInfo12 = new System.Windows.Forms.ComboBox();
			this.wsDarkLabSource12 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.wsDarkLabFilter12 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.comboFilter12 = new System.Windows.Forms.ComboBox();
			this.wsDarkLabMod12 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.comboMod12 = new System.Windows.Forms.ComboBox();
			this.wsDarkLab12 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.comboDSSS12 = new System.Windows.Forms.ComboBox();
			this.wsDarkLab1_2 = new Unversal_Vector_Source.wsControls.wsDarkLabel();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.numFreq = new System.Windows.Forms.NumericUpDown();
			this.labFreq = new System.Windows.Forms.Label();
			this.labPowr = new System.Windows.Forms.Label();
			this.numPower = new System.Windows.Forms.NumericUpDown();
			this.checkBbg = new System.Windows.Forms.CheckBox();
			this.checkMod = new System.Windows.Forms.CheckBox();
			this.checkRF = new System.Windows.Forms.CheckBox();
			this.checkLO2 = new System.Windows.Forms.CheckBox();
			this.checkExRef = new System.Windows.Forms.CheckBox();
			this.labTrig = new System.Windows.Forms.Label();
			this.comboTrig = new System.Windows.Forms.ComboBox();
			this.wsDarkPanel1.SuspendLayout();
			this.wsPanel13.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.num5GTmSubFrames13)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.wsPanel11.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
			this.groupAnalogSine11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numAnalogSinePhase11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numAnalogSineAmp11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numeAnalogSineFreq11)).BeginInit();
			this.wsPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numOfsQ_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numOfsI_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPhase_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numGainQ_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numGainI_1)).BeginInit();
			this.wsPanel2.SuspendLayout();
			this.groupChanActions2.SuspendLayout();
			this.groupChanSource2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSourceSampleRate2)).BeginInit();
			this.groupChanDsss2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numChanDsssSample2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numChanDsssN2)).BeginInit();
			this.groupChanNoise2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numChanSnr_2)).BeginInit();
			this.groupChanFilter2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numChanFilterAlpha2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numChanFilterSpan2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numChanFilterSps2)).BeginInit();
			this.groupChanIntp2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numChanIntpN2)).BeginInit();
			this.wsPanel3.SuspendLayout();
			this.wsPanel12.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBoxSummary12.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSummaryScale12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numSummarySymRate12)).BeginInit();
			this.groupBoxCoding12.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numDigitalCodeN12)).BeginInit();
			this.groupFilter12.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numFilterAlpha12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFilterSpan12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFilterSps12)).BeginInit();
			this.groupDSSS12.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numDsssUpsample12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numDsssN12)).BeginInit();
			this.groupBoxMod12.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numDigitalModPps12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numDigitalModParm12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numDigitalModN12)).BeginInit();
			this.groupInfo12.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numDigitalInfoLength12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFreq)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPower)).BeginInit();
			this.SuspendLayout();
			// 
			// systemClose
			// 
			this.systemClose.Location = new System.Drawing.Point(1602, 12);
			// 
			// treeView1
			// 
			this.treeView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left)));
			this.treeView1.BackColor = System.Drawing.Color.Gray;
			this.treeView1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.treeView1.ForeColor = System.Drawing.Color.White;
			this.treeView1.HideSelection = false;
			this.treeView1.Location = new System.Drawing.Point(13, 47);
			this.treeView1.Margin = new System.Windows.Forms.Padding(4);
			this.treeView1.Name = "treeView1";
			treeNode1.Name = "Node1.2";
			treeNode1.Text = "Digital Modulation";
			treeNode2.Name = "Node1.3";
			treeNode2.Text = "5G NR Test Mode";
			treeNode3.Name = "Node1";
			treeNode3.Text = "[1] BaseBand";
			treeNode4.Name = "Node2";
			treeNode4.Text = "[2] Tramsmit Channel";
			treeNode5.Name = "Node3";
			treeNode5.Text = "[3] System Configurations";
			this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
				treeNode3,
				treeNode4,
				treeNode5});
			this.treeView1.Size = new System.Drawing.Size(282, 1040);
			this.treeView1.TabIndex = 1;
			this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
			// 
			// wsDarkPanel1
			// 
			this.wsDarkPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.wsDarkPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.wsDarkPanel1.Controls.Add(this.wsPanel13);
			this.wsDarkPanel1.Controls.Add(this.wsPanel11);
			this.wsDarkPanel1.Controls.Add(this.progressBar1);
			this.wsDarkPanel1.Controls.Add(this.wsPanel1);
			this.wsDarkPanel1.Controls.Add(this.wsPanel2);
			this.wsDarkPanel1.Controls.Add(this.wsPanel3);
			this.wsDarkPanel1.Controls.Add(this.wsPanel12);
			this.wsDarkPanel1.Location = new System.Drawing.Point(302, 47);
			this.wsDarkPanel1.Name = "wsDarkPanel1";
			this.wsDarkPanel1.Size = new System.Drawing.Size(1315, 1040);
			this.wsDarkPanel1.TabIndex = 2;
			// 
			// wsPanel13
			// 
			this.wsPanel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.wsPanel13.Controls.Add(this.num5GTmSubFrames13);
			this.wsPanel13.Controls.Add(this.wsLab5GTmSubFrames13);
			this.wsPanel13.Controls.Add(this.groupBox1);
			this.wsPanel13.Controls.Add(this.combo5GTmBandwidth13);
			this.wsPanel13.Controls.Add(this.progress5GTm13);
			this.wsPanel13.Controls.Add(this.wsLab5GTmGenerate13);
			this.wsPanel13.Controls.Add(this.button5GTmGenerate13);
			this.wsPanel13.Controls.Add(this.combo5GTmMode13);
			this.wsPanel13.Controls.Add(this.wsLab5GTmMode13);
			this.wsPanel13.Controls.Add(this.wsLab5GTmFilter13);
			this.wsPanel13.Controls.Add(this.combo5GTmFilter13);
			this.wsPanel13.Controls.Add(this.wsLab5GTmScs13);
			this.wsPanel13.Controls.Add(this.wsLab5GTmDuplex13);
			this.wsPanel13.Controls.Add(this.combo5GTmScs13);
			this.wsPanel13.Controls.Add(this.combo5GTmDuplex13);
			this.wsPanel13.Controls.Add(this.wsDarkLabel8);
			this.wsPanel13.Controls.Add(this.wsLab5GTmBandwidth13);
			this.wsPanel13.Controls.Add(this.wsPolt5GTmSpectrum13);
			this.wsPanel13.Location = new System.Drawing.Point(8, 5);
			this.wsPanel13.Name = "wsPanel13";
			this.wsPanel13.Size = new System.Drawing.Size(957, 355);
			this.wsPanel13.TabIndex = 5;
			// 
			// num5GTmSubFrames13
			// 
			this.num5GTmSubFrames13.Location = new System.Drawing.Point(295, 67);
			this.num5GTmSubFrames13.Maximum = new decimal(new int[] {
				200,
				0,
				0,
				0});
			this.num5GTmSubFrames13.Name = "num5GTmSubFrames13";
			this.num5GTmSubFrames13.Size = new System.Drawing.Size(120, 27);
			this.num5GTmSubFrames13.TabIndex = 112;
			this.num5GTmSubFrames13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.num5GTmSubFrames13.Value = new decimal(new int[] {
				20,
				0,
				0,
				0});
			// 
			// wsLab5GTmSubFrames13
			// 
			this.wsLab5GTmSubFrames13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.wsLab5GTmSubFrames13.Location = new System.Drawing.Point(295, 38);
			this.wsLab5GTmSubFrames13.Name = "wsLab5GTmSubFrames13";
			this.wsLab5GTmSubFrames13.Size = new System.Drawing.Size(120, 23);
			this.wsLab5GTmSubFrames13.TabIndex = 111;
			this.wsLab5GTmSubFrames13.Text = "SubFrames";
			this.wsLab5GTmSubFrames13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lab5GTmPar13);
			this.groupBox1.Controls.Add(this.lab5GTmEvm13);
			this.groupBox1.Controls.Add(this.lab5GTmSampleRate13);
			this.groupBox1.Controls.Add(this.lab5GTmSampleCount13);
			this.groupBox1.Controls.Add(this.label12);
			this.groupBox1.Controls.Add(this.label13);
			this.groupBox1.Location = new System.Drawing.Point(801, 96);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(150, 256);
			this.groupBox1.TabIndex = 110;
			this.groupBox1.TabStop = false;
			// 
			// lab5GTmPar13
			// 
			this.lab5GTmPar13.AutoSize = true;
			this.lab5GTmPar13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lab5GTmPar13.Location = new System.Drawing.Point(7, 154);
			this.lab5GTmPar13.Name = "lab5GTmPar13";
			this.lab5GTmPar13.Size = new System.Drawing.Size(31, 16);
			this.lab5GTmPar13.TabIndex = 95;
			this.lab5GTmPar13.Text = "Par:";
			this.lab5GTmPar13.Visible = false;
			// 
			// lab5GTmEvm13
			// 
			this.lab5GTmEvm13.AutoSize = true;
			this.lab5GTmEvm13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lab5GTmEvm13.Location = new System.Drawing.Point(7, 133);
			this.lab5GTmEvm13.Name = "lab5GTmEvm13";
			this.lab5GTmEvm13.Size = new System.Drawing.Size(36, 16);
			this.lab5GTmEvm13.TabIndex = 94;
			this.lab5GTmEvm13.Text = "Evm:";
			this.lab5GTmEvm13.Visible = false;
			// 
			// lab5GTmSampleRate13
			// 
			this.lab5GTmSampleRate13.AutoSize = true;
			this.lab5GTmSampleRate13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lab5GTmSampleRate13.Location = new System.Drawing.Point(20, 107);
			this.lab5GTmSampleRate13.Name = "lab5GTmSampleRate13";
			this.lab5GTmSampleRate13.Size = new System.Drawing.Size(0, 16);
			this.lab5GTmSampleRate13.TabIndex = 93;
			// 
			// lab5GTmSampleCount13
			// 
			this.lab5GTmSampleCount13.AutoSize = true;
			this.lab5GTmSampleCount13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lab5GTmSampleCount13.Location = new System.Drawing.Point(20, 44);
			this.lab5GTmSampleCount13.Name = "lab5GTmSampleCount13";
			this.lab5GTmSampleCount13.Size = new System.Drawing.Size(0, 16);
			this.lab5GTmSampleCount13.TabIndex = 92;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label12.Location = new System.Drawing.Point(6, 79);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(85, 16);
			this.label12.TabIndex = 5;
			this.label12.Text = "Sample Rate:";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label13.Location = new System.Drawing.Point(6, 24);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(92, 16);
			this.label13.TabIndex = 4;
			this.label13.Text = "Sample Count:";
			// 
			// combo5GTmBandwidth13
			// 
			this.combo5GTmBandwidth13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combo5GTmBandwidth13.FormattingEnabled = true;
			this.combo5GTmBandwidth13.Location = new System.Drawing.Point(422, 67);
			this.combo5GTmBandwidth13.Name = "combo5GTmBandwidth13";
			this.combo5GTmBandwidth13.Size = new System.Drawing.Size(120, 27);
			this.combo5GTmBandwidth13.TabIndex = 109;
			// 
			// progress5GTm13
			// 
			this.progress5GTm13.Location = new System.Drawing.Point(801, 28);
			this.progress5GTm13.Name = "progress5GTm13";
			this.progress5GTm13.Size = new System.Drawing.Size(150, 6);
			this.progress5GTm13.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			this.progress5GTm13.TabIndex = 104;
			this.progress5GTm13.Visible = false;
			// 
			// wsLab5GTmGenerate13
			// 
			this.wsLab5GTmGenerate13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.wsLab5GTmGenerate13.Location = new System.Drawing.Point(801, 38);
			this.wsLab5GTmGenerate13.Name = "wsLab5GTmGenerate13";
			this.wsLab5GTmGenerate13.Size = new System.Drawing.Size(150, 23);
			this.wsLab5GTmGenerate13.TabIndex = 103;
			this.wsLab5GTmGenerate13.Text = "Actions";
			this.wsLab5GTmGenerate13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// button5GTmGenerate13
			// 
			this.button5GTmGenerate13.ForeColor = System.Drawing.Color.SteelBlue;
			this.button5GTmGenerate13.Location = new System.Drawing.Point(801, 66);
			this.button5GTmGenerate13.Name = "button5GTmGenerate13";
			this.button5GTmGenerate13.Size = new System.Drawing.Size(150, 29);
			this.button5GTmGenerate13.TabIndex = 102;
			this.button5GTmGenerate13.Text = "Generate";
			this.button5GTmGenerate13.UseVisualStyleBackColor = true;
			// 
			// combo5GTmMode13
			// 
			this.combo5GTmMode13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combo5GTmMode13.FormattingEnabled = true;
			this.combo5GTmMode13.Location = new System.Drawing.Point(42, 67);
			this.combo5GTmMode13.Name = "combo5GTmMode13";
			this.combo5GTmMode13.Size = new System.Drawing.Size(120, 27);
			this.combo5GTmMode13.TabIndex = 70;
			// 
			// wsLab5GTmMode13
			// 
			this.wsLab5GTmMode13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.wsLab5GTmMode13.Location = new System.Drawing.Point(42, 38);
			this.wsLab5GTmMode13.Name = "wsLab5GTmMode13";
			this.wsLab5GTmMode13.Size = new System.Drawing.Size(120, 23);
			this.wsLab5GTmMode13.TabIndex = 66;
			this.wsLab5GTmMode13.Text = "Mode";
			this.wsLab5GTmMode13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// wsLab5GTmFilter13
			// 
			this.wsLab5GTmFilter13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.wsLab5GTmFilter13.Location = new System.Drawing.Point(674, 38);
			this.wsLab5GTmFilter13.Name = "wsLab5GTmFilter13";
			this.wsLab5GTmFilter13.Size = new System.Drawing.Size(120, 23);
			this.wsLab5GTmFilter13.TabIndex = 100;
			this.wsLab5GTmFilter13.Text = "Filter";
			this.wsLab5GTmFilter13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// combo5GTmFilter13
			// 
			this.combo5GTmFilter13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combo5GTmFilter13.FormattingEnabled = true;
			this.combo5GTmFilter13.Location = new System.Drawing.Point(674, 67);
			this.combo5GTmFilter13.Name = "combo5GTmFilter13";
			this.combo5GTmFilter13.Size = new System.Drawing.Size(120, 27);
			this.combo5GTmFilter13.TabIndex = 99;
			// 
			// wsLab5GTmScs13
			// 
			this.wsLab5GTmScs13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.wsLab5GTmScs13.Location = new System.Drawing.Point(168, 38);
			this.wsLab5GTmScs13.Name = "wsLab5GTmScs13";
			this.wsLab5GTmScs13.Size = new System.Drawing.Size(120, 23);
			this.wsLab5GTmScs13.TabIndex = 55;
			this.wsLab5GTmScs13.Text = "SCS";
			this.wsLab5GTmScs13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// wsLab5GTmDuplex13
			// 
			this.wsLab5GTmDuplex13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.wsLab5GTmDuplex13.Location = new System.Drawing.Point(548, 38);
			this.wsLab5GTmDuplex13.Name = "wsLab5GTmDuplex13";
			this.wsLab5GTmDuplex13.Size = new System.Drawing.Size(120, 23);
			this.wsLab5GTmDuplex13.TabIndex = 97;
			this.wsLab5GTmDuplex13.Text = "Duplex";
			this.wsLab5GTmDuplex13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// combo5GTmScs13
			// 
			this.combo5GTmScs13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combo5GTmScs13.FormattingEnabled = true;
			this.combo5GTmScs13.Location = new System.Drawing.Point(168, 67);
			this.combo5GTmScs13.Name = "combo5GTmScs13";
			this.combo5GTmScs13.Size = new System.Drawing.Size(120, 27);
			this.combo5GTmScs13.TabIndex = 38;
			// 
			// combo5GTmDuplex13
			// 
			this.combo5GTmDuplex13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.combo5GTmDuplex13.FormattingEnabled = true;
			this.combo5GTmDuplex13.Location = new System.Drawing.Point(548, 67);
			this.combo5GTmDuplex13.Name = "combo5GTmDuplex13";
			this.combo5GTmDuplex13.Size = new System.Drawing.Size(120, 27);
			this.combo5GTmDuplex13.TabIndex = 96;
			// 
			// wsDarkLabel8
			// 
			this.wsDarkLabel8.AutoSize = true;
			this.wsDarkLabel8.BackColor = System.Drawing.Color.Transparent;
			this.wsDarkLabel8.Location = new System.Drawing.Point(4, 4);
			this.wsDarkLabel8.Name = "wsDarkLabel8";
			this.wsDarkLabel8.Size = new System.Drawing.Size(168, 19);
			this.wsDarkLabel8.TabIndex = 37;
			this.wsDarkLabel8.Text = "[1.3] 5G NR TestMode";
			// 
			// wsLab5GTmBandwidth13
			// 
			this.wsLab5GTmBandwidth13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.wsLab5GTmBandwidth13.Location = new System.Drawing.Point(422, 38);
			this.wsLab5GTmBandwidth13.Name = "wsLab5GTmBandwidth13";
			this.wsLab5GTmBandwidth13.Size = new System.Drawing.Size(120, 23);
			this.wsLab5GTmBandwidth13.TabIndex = 93;
			this.wsLab5GTmBandwidth13.Text = "Bandwidth";
			this.wsLab5GTmBandwidth13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// wsPolt5GTmSpectrum13
			// 
			this.wsPolt5GTmSpectrum13.BackColor = System.Drawing.Color.BlanchedAlmond;
			this.wsPolt5GTmSpectrum13.dataSourceA = null;
			this.wsPolt5GTmSpectrum13.dataSourceB = null;
			this.wsPolt5GTmSpectrum13.DisableMarker = true;
			this.wsPolt5GTmSpectrum13.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wsPolt5GTmSpectrum13.Location = new System.Drawing.Point(42, 107);
			this.wsPolt5GTmSpectrum13.MinimumSize = new System.Drawing.Size(256, 256);
			this.wsPolt5GTmSpectrum13.Name = "wsPolt5GTmSpectrum13";
			this.wsPolt5GTmSpectrum13.NOP = 201;
			wsPlotProperty1.Alpha = 128;
			wsPlotProperty1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			wsPlotProperty1.BottomSpace = 30;
			wsPlotProperty1.Font = new System.Drawing.Font("Arial", 8F);
			wsPlotProperty1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			wsPlotProperty1.GridColor = System.Drawing.Color.LightGray;
			wsPlotProperty1.LeftSpace = 50;
			wsPlotProperty1.MarkerColor = System.Drawing.Color.Lime;
			wsPlotProperty1.MarkerFont = new System.Drawing.Font("Tahoma", 10F);
			wsPlotProperty1.MarkerLineWidth = 2F;
			wsPlotProperty1.Refer = 0D;
			wsPlotProperty1.RightSpace = 20;
			wsPlotProperty1.Scale = 10D;
			wsPlotProperty1.Title = "20Log(FFT)";
			wsPlotProperty1.TitleFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			wsPlotProperty1.TopSpace = 40;
			wsPlotProperty1.TraceColor = System.Drawing.Color.Goldenrod;
			wsPlotProperty1.TraceColor2 = System.Drawing.Color.Green;
			wsPlotProperty1.Xdiv = 10;
			wsPlotProperty1.xLabel = "";
			wsPlotProperty1.xMax = 100D;
			wsPlotProperty1.xMin = 0D;
			wsPlotProperty1.Ydiv = 10;
			wsPlotProperty1.yLabel = "";
			this.wsPolt5GTmSpectrum13.PlotProperty = wsPlotProperty1;
			this.wsPolt5GTmSpectrum13.Size = new System.Drawing.Size(500, 500);
			this.wsPolt5GTmSpectrum13.SubStart = 0;
			this.wsPolt5GTmSpectrum13.SubStop = 0;
			this.wsPolt5GTmSpectrum13.TabIndex = 62;
			this.wsPolt5GTmSpectrum13.WholeTrace = true;
			// 
			// wsPanel11
			// 
			this.wsPanel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.wsPanel11.Controls.Add(this.progressBar2);
			this.wsPanel11.Controls.Add(this.wsPanelView1);
			this.wsPanel11.Controls.Add(this.butAnalogSineLoad11);
			this.wsPanel11.Controls.Add(this.groupBox7);
			this.wsPanel11.Controls.Add(this.button5);
			this.wsPanel11.Controls.Add(this.wsDarkLabel3);
			this.wsPanel11.Controls.Add(this.groupBox6);
			this.wsPanel11.Controls.Add(this.comboAnalogModShape11);
			this.wsPanel11.Controls.Add(this.wsDarkLabel2);
			this.wsPanel11.Controls.Add(this.comboAnalogWave11);
			this.wsPanel11.Controls.Add(this.wsDarkLabAnalog11);
			this.wsPanel11.Controls.Add(this.groupAnalogSine11);
			this.wsPanel11.Controls.Add(this.wsDarkLab1_1);
			this.wsPanel11.Controls.Add(this.wsPanelView2);
			this.wsPanel11.Location = new System.Drawing.Point(974, 128);
			this.wsPanel11.Name = "wsPanel11";
			this.wsPanel11.Size = new System.Drawing.Size(195, 28);
			this.wsPanel11.TabIndex = 4;
			// 
			// progressBar2
			// 
			this.progressBar2.Location = new System.Drawing.Point(438, 587);
			this.progressBar2.Name = "progressBar2";
			this.progressBar2.Size = new System.Drawing.Size(132, 10);
			this.progressBar2.TabIndex = 87;
			this.progressBar2.Visible = false;
			// 
			// wsPanelView1
			// 
			this.wsPanelView1.BackColor = System.Drawing.Color.BlanchedAlmond;
			this.wsPanelView1.dataSourceA = null;
			this.wsPanelView1.dataSourceB = null;
			this.wsPanelView1.DisableMarker = true;
			this.wsPanelView1.Location = new System.Drawing.Point(644, 340);
			this.wsPanelView1.MinimumSize = new System.Drawing.Size(240, 240);
			this.wsPanelView1.Name = "wsPanelView1";
			this.wsPanelView1.NOP = 201;
			wsPlotProperty2.Alpha = 128;
			wsPlotProperty2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			wsPlotProperty2.BottomSpace = 25;
			wsPlotProperty2.Font = new System.Drawing.Font("Arial", 8F);
			wsPlotProperty2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			wsPlotProperty2.GridColor = System.Drawing.Color.LightGray;
			wsPlotProperty2.LeftSpace = 40;
			wsPlotProperty2.MarkerColor = System.Drawing.Color.Lime;
			wsPlotProperty2.MarkerFont = new System.Drawing.Font("Tahoma", 10F);
			wsPlotProperty2.MarkerLineWidth = 2F;
			wsPlotProperty2.Refer = 0D;
			wsPlotProperty2.RightSpace = 10;
			wsPlotProperty2.Scale = 10D;
			wsPlotProperty2.Title = "Spectrum";
			wsPlotProperty2.TitleFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			wsPlotProperty2.TopSpace = 30;
			wsPlotProperty2.TraceColor = System.Drawing.Color.Goldenrod;
			wsPlotProperty2.TraceColor2 = System.Drawing.Color.Green;
			wsPlotProperty2.Xdiv = 10;
			wsPlotProperty2.xLabel = "";
			wsPlotProperty2.xMax = 100D;
			wsPlotProperty2.xMin = 0D;
			wsPlotProperty2.Ydiv = 10;
			wsPlotProperty2.yLabel = "amp";
			this.wsPanelView1.PlotProperty = wsPlotProperty2;
			this.wsPanelView1.Size = new System.Drawing.Size(300, 275);
			this.wsPanelView1.SubStart = 0;
			this.wsPanelView1.SubStop = 0;
			this.wsPanelView1.TabIndex = 85;
			this.wsPanelView1.WholeTrace = true;
			// 
			// butAnalogSineLoad11
			// 
			this.butAnalogSineLoad11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butAnalogSineLoad11.ForeColor = System.Drawing.Color.Black;
			this.butAnalogSineLoad11.Location = new System.Drawing.Point(580, 582);
			this.butAnalogSineLoad11.Name = "butAnalogSineLoad11";
			this.butAnalogSineLoad11.Size = new System.Drawing.Size(58, 25);
			this.butAnalogSineLoad11.TabIndex = 84;
			this.butAnalogSineLoad11.Text = "Load";
			this.butAnalogSineLoad11.UseVisualStyleBackColor = true;
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.comboAnalogModOutputMod11);
			this.groupBox7.Controls.Add(this.label10);
			this.groupBox7.Location = new System.Drawing.Point(438, 96);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(200, 485);
			this.groupBox7.TabIndex = 83;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Analog Output";
			// 
			// comboAnalogModOutputMod11
			// 
			this.comboAnalogModOutputMod11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboAnalogModOutputMod11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comboAnalogModOutputMod11.FormattingEnabled = true;
			this.comboAnalogModOutputMod11.Location = new System.Drawing.Point(50, 51);
			this.comboAnalogModOutputMod11.Name = "comboAnalogModOutputMod11";
			this.comboAnalogModOutputMod11.Size = new System.Drawing.Size(132, 24);
			this.comboAnalogModOutputMod11.TabIndex = 17;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label10.Location = new System.Drawing.Point(16, 30);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(69, 16);
			this.label10.TabIndex = 16;
			this.label10.Text = "Modulation";
			// 
			// button5
			// 
			this.button5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button5.ForeColor = System.Drawing.Color.Black;
			this.button5.Location = new System.Drawing.Point(437, 60);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(200, 29);
			this.button5.TabIndex = 82;
			this.button5.Text = "Generate";
			this.button5.UseVisualStyleBackColor = true;
			// 
			// wsDarkLabel3
			// 
			this.wsDarkLabel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.wsDarkLabel3.Location = new System.Drawing.Point(437, 33);
			this.wsDarkLabel3.Name = "wsDarkLabel3";
			this.wsDarkLabel3.Size = new System.Drawing.Size(200, 23);
			this.wsDarkLabel3.TabIndex = 81;
			this.wsDarkLabel3.Text = "Analog Output";
			this.wsDarkLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.numericUpDown6);
			this.groupBox6.Controls.Add(this.label8);
			this.groupBox6.Controls.Add(this.numericUpDown5);
			this.groupBox6.Controls.Add(this.label7);
			this.groupBox6.Controls.Add(this.numericUpDown4);
			this.groupBox6.Controls.Add(this.label6);
			this.groupBox6.Controls.Add(this.numericUpDown3);
			this.groupBox6.Controls.Add(this.label2);
			this.groupBox6.Controls.Add(this.numericUpDown1);
			this.groupBox6.Controls.Add(this.label1);
			this.groupBox6.Controls.Add(this.numericUpDown2);
			this.groupBox6.Controls.Add(this.label5);
			this.groupBox6.Location = new System.Drawing.Point(232, 96);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(200, 485);
			this.groupBox6.TabIndex = 80;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Analog Modulation";
			// 
			// numericUpDown6
			// 
			this.numericUpDown6.DecimalPlaces = 3;
			this.numericUpDown6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDown6.Location = new System.Drawing.Point(88, 327);
			this.numericUpDown6.Maximum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.numericUpDown6.Name = "numericUpDown6";
			this.numericUpDown6.Size = new System.Drawing.Size(98, 23);
			this.numericUpDown6.TabIndex = 14;
			this.numericUpDown6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericUpDown6.ThousandsSeparator = true;
			this.numericUpDown6.Value = new decimal(new int[] {
				1,
				0,
				0,
				0});
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label8.Location = new System.Drawing.Point(14, 304);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(144, 16);
			this.label8.TabIndex = 13;
			this.label8.Text = "Pluse Modulation Depth ";
			// 
			// numericUpDown5
			// 
			this.numericUpDown5.DecimalPlaces = 3;
			this.numericUpDown5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDown5.Location = new System.Drawing.Point(88, 270);
			this.numericUpDown5.Maximum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.numericUpDown5.Name = "numericUpDown5";
			this.numericUpDown5.Size = new System.Drawing.Size(98, 23);
			this.numericUpDown5.TabIndex = 12;
			this.numericUpDown5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericUpDown5.ThousandsSeparator = true;
			this.numericUpDown5.Value = new decimal(new int[] {
				1,
				0,
				0,
				0});
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label7.Location = new System.Drawing.Point(14, 247);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(179, 16);
			this.label7.TabIndex = 11;
			this.label7.Text = "Phase Modulation Depth [deg]";
			// 
			// numericUpDown4
			// 
			this.numericUpDown4.DecimalPlaces = 3;
			this.numericUpDown4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDown4.Location = new System.Drawing.Point(88, 212);
			this.numericUpDown4.Maximum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.numericUpDown4.Name = "numericUpDown4";
			this.numericUpDown4.Size = new System.Drawing.Size(98, 23);
			this.numericUpDown4.TabIndex = 10;
			this.numericUpDown4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericUpDown4.ThousandsSeparator = true;
			this.numericUpDown4.Value = new decimal(new int[] {
				1,
				0,
				0,
				0});
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.Location = new System.Drawing.Point(14, 189);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(155, 16);
			this.label6.TabIndex = 9;
			this.label6.Text = "FM Modulation Depth [Hz]";
			// 
			// numericUpDown3
			// 
			this.numericUpDown3.DecimalPlaces = 3;
			this.numericUpDown3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDown3.Location = new System.Drawing.Point(71, 446);
			this.numericUpDown3.Maximum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.numericUpDown3.Name = "numericUpDown3";
			this.numericUpDown3.Size = new System.Drawing.Size(116, 23);
			this.numericUpDown3.TabIndex = 8;
			this.numericUpDown3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericUpDown3.ThousandsSeparator = true;
			this.numericUpDown3.Value = new decimal(new int[] {
				1,
				0,
				0,
				0});
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(15, 427);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(147, 16);
			this.label2.TabIndex = 7;
			this.label2.Text = "Sweep/Hop Duration [S]";
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDown1.Location = new System.Drawing.Point(70, 392);
			this.numericUpDown1.Maximum = new decimal(new int[] {
				100000000,
				0,
				0,
				0});
			this.numericUpDown1.Minimum = new decimal(new int[] {
				100000000,
				0,
				0,
				-2147483648});
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new System.Drawing.Size(116, 23);
			this.numericUpDown1.TabIndex = 6;
			this.numericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericUpDown1.ThousandsSeparator = true;
			this.numericUpDown1.Value = new decimal(new int[] {
				100000000,
				0,
				0,
				-2147483648});
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new System.Drawing.Point(14, 372);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(167, 16);
			this.label1.TabIndex = 5;
			this.label1.Text = "Frequency Sweep Step [Hz]";
			// 
			// numericUpDown2
			// 
			this.numericUpDown2.DecimalPlaces = 3;
			this.numericUpDown2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDown2.Location = new System.Drawing.Point(88, 51);
			this.numericUpDown2.Maximum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.numericUpDown2.Name = "numericUpDown2";
			this.numericUpDown2.Size = new System.Drawing.Size(98, 23);
			this.numericUpDown2.TabIndex = 4;
			this.numericUpDown2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numericUpDown2.ThousandsSeparator = true;
			this.numericUpDown2.Value = new decimal(new int[] {
				1,
				0,
				0,
				0});
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(14, 28);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(106, 16);
			this.label5.TabIndex = 1;
			this.label5.Text = "Modulation Depth";
			// 
			// comboAnalogModShape11
			// 
			this.comboAnalogModShape11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboAnalogModShape11.FormattingEnabled = true;
			this.comboAnalogModShape11.Location = new System.Drawing.Point(232, 62);
			this.comboAnalogModShape11.Name = "comboAnalogModShape11";
			this.comboAnalogModShape11.Size = new System.Drawing.Size(200, 27);
			this.comboAnalogModShape11.TabIndex = 79;
			// 
			// wsDarkLabel2
			// 
			this.wsDarkLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.wsDarkLabel2.Location = new System.Drawing.Point(232, 33);
			this.wsDarkLabel2.Name = "wsDarkLabel2";
			this.wsDarkLabel2.Size = new System.Drawing.Size(200, 23);
			this.wsDarkLabel2.TabIndex = 78;
			this.wsDarkLabel2.Text = "Analog Signal";
			this.wsDarkLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboAnalogWave11
			// 
			this.comboAnalogWave11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboAnalogWave11.Enabled = false;
			this.comboAnalogWave11.FormattingEnabled = true;
			this.comboAnalogWave11.Location = new System.Drawing.Point(26, 62);
			this.comboAnalogWave11.Name = "comboAnalogWave11";
			this.comboAnalogWave11.Size = new System.Drawing.Size(200, 27);
			this.comboAnalogWave11.TabIndex = 77;
			// 
			// wsDarkLabAnalog11
			// 
			this.wsDarkLabAnalog11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.wsDarkLabAnalog11.Location = new System.Drawing.Point(26, 33);
			this.wsDarkLabAnalog11.Name = "wsDarkLabAnalog11";
			this.wsDarkLabAnalog11.Size = new System.Drawing.Size(200, 23);
			this.wsDarkLabAnalog11.TabIndex = 76;
			this.wsDarkLabAnalog11.Text = "Multi Tone";
			this.wsDarkLabAnalog11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupAnalogSine11
			// 
			this.groupAnalogSine11.Controls.Add(this.butAnalogSineRand11);
			this.groupAnalogSine11.Controls.Add(this.butAnalogSineDel11);
			this.groupAnalogSine11.Controls.Add(this.butAnalogSineAdd11);
			this.groupAnalogSine11.Controls.Add(this.numAnalogSinePhase11);
			this.groupAnalogSine11.Controls.Add(this.labAnalogSinePhase11);
			this.groupAnalogSine11.Controls.Add(this.numAnalogSineAmp11);
			this.groupAnalogSine11.Controls.Add(this.labAnalogSineAmp11);
			this.groupAnalogSine11.Controls.Add(this.numeAnalogSineFreq11);
			this.groupAnalogSine11.Controls.Add(this.labAnalogSineFreq11);
			this.groupAnalogSine11.Controls.Add(this.listViewAnalogSine11);
			this.groupAnalogSine11.Location = new System.Drawing.Point(26, 96);
			this.groupAnalogSine11.Name = "groupAnalogSine11";
			this.groupAnalogSine11.Size = new System.Drawing.Size(200, 485);
			this.groupAnalogSine11.TabIndex = 69;
			this.groupAnalogSine11.TabStop = false;
			this.groupAnalogSine11.Text = "Analog Wave";
			// 
			// butAnalogSineRand11
			// 
			this.butAnalogSineRand11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butAnalogSineRand11.ForeColor = System.Drawing.Color.Black;
			this.butAnalogSineRand11.Location = new System.Drawing.Point(141, 84);
			this.butAnalogSineRand11.Name = "butAnalogSineRand11";
			this.butAnalogSineRand11.Size = new System.Drawing.Size(50, 25);
			this.butAnalogSineRand11.TabIndex = 10;
			this.butAnalogSineRand11.Text = "Rand";
			this.butAnalogSineRand11.UseVisualStyleBackColor = true;
			// 
			// butAnalogSineDel11
			// 
			this.butAnalogSineDel11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butAnalogSineDel11.ForeColor = System.Drawing.Color.Black;
			this.butAnalogSineDel11.Location = new System.Drawing.Point(58, 114);
			this.butAnalogSineDel11.Name = "butAnalogSineDel11";
			this.butAnalogSineDel11.Size = new System.Drawing.Size(45, 23);
			this.butAnalogSineDel11.TabIndex = 8;
			this.butAnalogSineDel11.Text = "Del";
			this.butAnalogSineDel11.UseVisualStyleBackColor = true;
			// 
			// butAnalogSineAdd11
			// 
			this.butAnalogSineAdd11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butAnalogSineAdd11.ForeColor = System.Drawing.Color.Black;
			this.butAnalogSineAdd11.Location = new System.Drawing.Point(8, 114);
			this.butAnalogSineAdd11.Name = "butAnalogSineAdd11";
			this.butAnalogSineAdd11.Size = new System.Drawing.Size(45, 23);
			this.butAnalogSineAdd11.TabIndex = 7;
			this.butAnalogSineAdd11.Text = "Add";
			this.butAnalogSineAdd11.UseVisualStyleBackColor = true;
			// 
			// numAnalogSinePhase11
			// 
			this.numAnalogSinePhase11.DecimalPlaces = 3;
			this.numAnalogSinePhase11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numAnalogSinePhase11.Location = new System.Drawing.Point(75, 85);
			this.numAnalogSinePhase11.Maximum = new decimal(new int[] {
				360,
				0,
				0,
				0});
			this.numAnalogSinePhase11.Name = "numAnalogSinePhase11";
			this.numAnalogSinePhase11.Size = new System.Drawing.Size(60, 23);
			this.numAnalogSinePhase11.TabIndex = 6;
			this.numAnalogSinePhase11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numAnalogSinePhase11.ThousandsSeparator = true;
			// 
			// labAnalogSinePhase11
			// 
			this.labAnalogSinePhase11.AutoSize = true;
			this.labAnalogSinePhase11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labAnalogSinePhase11.Location = new System.Drawing.Point(28, 88);
			this.labAnalogSinePhase11.Name = "labAnalogSinePhase11";
			this.labAnalogSinePhase11.Size = new System.Drawing.Size(41, 16);
			this.labAnalogSinePhase11.TabIndex = 5;
			this.labAnalogSinePhase11.Text = "Phase";
			this.labAnalogSinePhase11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// numAnalogSineAmp11
			// 
			this.numAnalogSineAmp11.DecimalPlaces = 3;
			this.numAnalogSineAmp11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numAnalogSineAmp11.Location = new System.Drawing.Point(75, 56);
			this.numAnalogSineAmp11.Maximum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.numAnalogSineAmp11.Name = "numAnalogSineAmp11";
			this.numAnalogSineAmp11.Size = new System.Drawing.Size(116, 23);
			this.numAnalogSineAmp11.TabIndex = 4;
			this.numAnalogSineAmp11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numAnalogSineAmp11.ThousandsSeparator = true;
			this.numAnalogSineAmp11.Value = new decimal(new int[] {
				1,
				0,
				0,
				0});
			// 
			// labAnalogSineAmp11
			// 
			this.labAnalogSineAmp11.AutoSize = true;
			this.labAnalogSineAmp11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labAnalogSineAmp11.Location = new System.Drawing.Point(10, 59);
			this.labAnalogSineAmp11.Name = "labAnalogSineAmp11";
			this.labAnalogSineAmp11.Size = new System.Drawing.Size(64, 16);
			this.labAnalogSineAmp11.TabIndex = 3;
			this.labAnalogSineAmp11.Text = "Amplitude";
			this.labAnalogSineAmp11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// numeAnalogSineFreq11
			// 
			this.numeAnalogSineFreq11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numeAnalogSineFreq11.Location = new System.Drawing.Point(75, 27);
			this.numeAnalogSineFreq11.Maximum = new decimal(new int[] {
				100000000,
				0,
				0,
				0});
			this.numeAnalogSineFreq11.Minimum = new decimal(new int[] {
				100000000,
				0,
				0,
				-2147483648});
			this.numeAnalogSineFreq11.Name = "numeAnalogSineFreq11";
			this.numeAnalogSineFreq11.Size = new System.Drawing.Size(116, 23);
			this.numeAnalogSineFreq11.TabIndex = 2;
			this.numeAnalogSineFreq11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numeAnalogSineFreq11.ThousandsSeparator = true;
			this.numeAnalogSineFreq11.Value = new decimal(new int[] {
				100000000,
				0,
				0,
				-2147483648});
			// 
			// labAnalogSineFreq11
			// 
			this.labAnalogSineFreq11.AutoSize = true;
			this.labAnalogSineFreq11.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labAnalogSineFreq11.Location = new System.Drawing.Point(8, 29);
			this.labAnalogSineFreq11.Name = "labAnalogSineFreq11";
			this.labAnalogSineFreq11.Size = new System.Drawing.Size(61, 16);
			this.labAnalogSineFreq11.TabIndex = 1;
			this.labAnalogSineFreq11.Text = "Freq [Hz]";
			// 
			// listViewAnalogSine11
			// 
			this.listViewAnalogSine11.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.listViewAnalogSine11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listViewAnalogSine11.ForeColor = System.Drawing.Color.White;
			this.listViewAnalogSine11.HideSelection = false;
			this.listViewAnalogSine11.Location = new System.Drawing.Point(8, 143);
			this.listViewAnalogSine11.Name = "listViewAnalogSine11";
			this.listViewAnalogSine11.Size = new System.Drawing.Size(184, 335);
			this.listViewAnalogSine11.TabIndex = 0;
			this.listViewAnalogSine11.UseCompatibleStateImageBehavior = false;
			// 
			// wsDarkLab1_1
			// 
			this.wsDarkLab1_1.AutoSize = true;
			this.wsDarkLab1_1.BackColor = System.Drawing.Color.Transparent;
			this.wsDarkLab1_1.Location = new System.Drawing.Point(4, 4);
			this.wsDarkLab1_1.Name = "wsDarkLab1_1";
			this.wsDarkLab1_1.Size = new System.Drawing.Size(182, 19);
			this.wsDarkLab1_1.TabIndex = 38;
			this.wsDarkLab1_1.Text = "[1.1] Analog Modulation";
			// 
			// wsPanelView2
			// 
			this.wsPanelView2.BackColor = System.Drawing.Color.BlanchedAlmond;
			this.wsPanelView2.dataSourceA = null;
			this.wsPanelView2.dataSourceB = null;
			this.wsPanelView2.DisableMarker = true;
			this.wsPanelView2.Location = new System.Drawing.Point(644, 75);
			this.wsPanelView2.MinimumSize = new System.Drawing.Size(240, 240);
			this.wsPanelView2.Name = "wsPanelView2";
			this.wsPanelView2.NOP = 201;
			wsPlotProperty3.Alpha = 128;
			wsPlotProperty3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			wsPlotProperty3.BottomSpace = 25;
			wsPlotProperty3.Font = new System.Drawing.Font("Arial", 8F);
			wsPlotProperty3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			wsPlotProperty3.GridColor = System.Drawing.Color.LightGray;
			wsPlotProperty3.LeftSpace = 40;
			wsPlotProperty3.MarkerColor = System.Drawing.Color.Lime;
			wsPlotProperty3.MarkerFont = new System.Drawing.Font("Tahoma", 10F);
			wsPlotProperty3.MarkerLineWidth = 2F;
			wsPlotProperty3.Refer = 0D;
			wsPlotProperty3.RightSpace = 10;
			wsPlotProperty3.Scale = 10D;
			wsPlotProperty3.Title = "Anaog Output";
			wsPlotProperty3.TitleFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			wsPlotProperty3.TopSpace = 30;
			wsPlotProperty3.TraceColor = System.Drawing.Color.Goldenrod;
			wsPlotProperty3.TraceColor2 = System.Drawing.Color.Green;
			wsPlotProperty3.Xdiv = 10;
			wsPlotProperty3.xLabel = "";
			wsPlotProperty3.xMax = 100D;
			wsPlotProperty3.xMin = 0D;
			wsPlotProperty3.Ydiv = 10;
			wsPlotProperty3.yLabel = "amp";
			this.wsPanelView2.PlotProperty = wsPlotProperty3;
			this.wsPanelView2.Size = new System.Drawing.Size(300, 275);
			this.wsPanelView2.SubStart = 0;
			this.wsPanelView2.SubStop = 0;
			this.wsPanelView2.TabIndex = 86;
			this.wsPanelView2.WholeTrace = true;
			// 
			// progressBar1
			// 
			this.progressBar1.Location = new System.Drawing.Point(1000, 660);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(162, 16);
			this.progressBar1.TabIndex = 3;
			this.progressBar1.Value = 50;
			this.progressBar1.Visible = false;
			// 
			// wsPanel1
			// 
			this.wsPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.wsPanel1.Controls.Add(this.wsDarkLab_DeviceMemory);
			this.wsPanel1.Controls.Add(this.listView_Mem1);
			this.wsPanel1.Controls.Add(this.progressBar3);
			this.wsPanel1.Controls.Add(this.but_Mem_Load1);
			this.wsPanel1.Controls.Add(this.but_Mem_Clr1);
			this.wsPanel1.Controls.Add(this.but_Mem_Del1);
			this.wsPanel1.Controls.Add(this.but_Mem_Add1);
			this.wsPanel1.Controls.Add(this.but_Mem_Refresh1);
			this.wsPanel1.Controls.Add(this.butBasebandLoadDefaults1);
			this.wsPanel1.Controls.Add(this.numOfsQ_1);
			this.wsPanel1.Controls.Add(this.wsDarkLab_OfsQ1);
			this.wsPanel1.Controls.Add(this.numOfsI_1);
			this.wsPanel1.Controls.Add(this.wsDarkLab_OfsI1);
			this.wsPanel1.Controls.Add(this.numPhase_1);
			this.wsPanel1.Controls.Add(this.wsDarkLab_Phase1);
			this.wsPanel1.Controls.Add(this.numGainQ_1);
			this.wsPanel1.Controls.Add(this.wsDarkLab_GainQ1);
			this.wsPanel1.Controls.Add(this.numGainI_1);
			this.wsPanel1.Controls.Add(this.wsDarkLab_GainI1);
			this.wsPanel1.Controls.Add(this.wsLabBaseband1);
			this.wsPanel1.Location = new System.Drawing.Point(973, 5);
			this.wsPanel1.Name = "wsPanel1";
			this.wsPanel1.Size = new System.Drawing.Size(199, 32);
			this.wsPanel1.TabIndex = 3;
			// 
			// wsDarkLab_DeviceMemory
			// 
			this.wsDarkLab_DeviceMemory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.wsDarkLab_DeviceMemory.Location = new System.Drawing.Point(466, 20);
			this.wsDarkLab_DeviceMemory.Name = "wsDarkLab_DeviceMemory";
			this.wsDarkLab_DeviceMemory.Size = new System.Drawing.Size(135, 23);
			this.wsDarkLab_DeviceMemory.TabIndex = 72;
			this.wsDarkLab_DeviceMemory.Text = "Device Memory";
			this.wsDarkLab_DeviceMemory.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// listView_Mem1
			// 
			this.listView_Mem1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.listView_Mem1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.listView_Mem1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.columnHeader1,
				this.columnHeader2,
				this.columnHeader3});
			this.listView_Mem1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listView_Mem1.ForeColor = System.Drawing.Color.White;
			this.listView_Mem1.FullRowSelect = true;
			this.listView_Mem1.GridLines = true;
			this.listView_Mem1.HideSelection = false;
			this.listView_Mem1.Location = new System.Drawing.Point(465, -536);
			this.listView_Mem1.MultiSelect = false;
			this.listView_Mem1.Name = "listView_Mem1";
			this.listView_Mem1.Size = new System.Drawing.Size(350, 554);
			this.listView_Mem1.TabIndex = 10;
			this.listView_Mem1.UseCompatibleStateImageBehavior = false;
			this.listView_Mem1.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "#";
			this.columnHeader1.Width = 40;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "WaveForm";
			this.columnHeader2.Width = 200;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Size";
			this.columnHeader3.Width = 106;
			// 
			// progressBar3
			// 
			this.progressBar3.Location = new System.Drawing.Point(823, 195);
			this.progressBar3.Name = "progressBar3";
			this.progressBar3.Size = new System.Drawing.Size(100, 12);
			this.progressBar3.TabIndex = 71;
			this.progressBar3.Visible = false;
			// 
			// but_Mem_Load1
			// 
			this.but_Mem_Load1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.but_Mem_Load1.ForeColor = System.Drawing.Color.Black;
			this.but_Mem_Load1.Location = new System.Drawing.Point(823, 162);
			this.but_Mem_Load1.Name = "but_Mem_Load1";
			this.but_Mem_Load1.Size = new System.Drawing.Size(100, 27);
			this.but_Mem_Load1.TabIndex = 70;
			this.but_Mem_Load1.Text = "Load To UVS";
			this.but_Mem_Load1.UseVisualStyleBackColor = true;
			// 
			// but_Mem_Clr1
			// 
			this.but_Mem_Clr1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.but_Mem_Clr1.ForeColor = System.Drawing.Color.Black;
			this.but_Mem_Clr1.Location = new System.Drawing.Point(823, -9);
			this.but_Mem_Clr1.Name = "but_Mem_Clr1";
			this.but_Mem_Clr1.Size = new System.Drawing.Size(100, 27);
			this.but_Mem_Clr1.TabIndex = 69;
			this.but_Mem_Clr1.Text = "Clear All";
			this.but_Mem_Clr1.UseVisualStyleBackColor = true;
			// 
			// but_Mem_Del1
			// 
			this.but_Mem_Del1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.but_Mem_Del1.ForeColor = System.Drawing.Color.Black;
			this.but_Mem_Del1.Location = new System.Drawing.Point(825, -85);
			this.but_Mem_Del1.Name = "but_Mem_Del1";
			this.but_Mem_Del1.Size = new System.Drawing.Size(100, 27);
			this.but_Mem_Del1.TabIndex = 68;
			this.but_Mem_Del1.Text = "Del Last";
			this.but_Mem_Del1.UseVisualStyleBackColor = true;
			// 
			// but_Mem_Add1
			// 
			this.but_Mem_Add1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.but_Mem_Add1.ForeColor = System.Drawing.Color.Black;
			this.but_Mem_Add1.Location = new System.Drawing.Point(825, -175);
			this.but_Mem_Add1.Name = "but_Mem_Add1";
			this.but_Mem_Add1.Size = new System.Drawing.Size(100, 27);
			this.but_Mem_Add1.TabIndex = 67;
			this.but_Mem_Add1.Text = "Add New";
			this.but_Mem_Add1.UseVisualStyleBackColor = true;
			// 
			// but_Mem_Refresh1
			// 
			this.but_Mem_Refresh1.ForeColor = System.Drawing.Color.Black;
			this.but_Mem_Refresh1.Location = new System.Drawing.Point(823, 47);
			this.but_Mem_Refresh1.Name = "but_Mem_Refresh1";
			this.but_Mem_Refresh1.Size = new System.Drawing.Size(100, 27);
			this.but_Mem_Refresh1.TabIndex = 66;
			this.but_Mem_Refresh1.Text = "Refresh";
			this.but_Mem_Refresh1.UseVisualStyleBackColor = true;
			// 
			// butBasebandLoadDefaults1
			// 
			this.butBasebandLoadDefaults1.ForeColor = System.Drawing.Color.Black;
			this.butBasebandLoadDefaults1.Location = new System.Drawing.Point(81, 332);
			this.butBasebandLoadDefaults1.Name = "butBasebandLoadDefaults1";
			this.butBasebandLoadDefaults1.Size = new System.Drawing.Size(171, 30);
			this.butBasebandLoadDefaults1.TabIndex = 64;
			this.butBasebandLoadDefaults1.Text = "Load Defaults";
			this.butBasebandLoadDefaults1.UseVisualStyleBackColor = true;
			// 
			// numOfsQ_1
			// 
			this.numOfsQ_1.Location = new System.Drawing.Point(172, 198);
			this.numOfsQ_1.Maximum = new decimal(new int[] {
				2047,
				0,
				0,
				0});
			this.numOfsQ_1.Name = "numOfsQ_1";
			this.numOfsQ_1.Size = new System.Drawing.Size(80, 27);
			this.numOfsQ_1.TabIndex = 63;
			this.numOfsQ_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// wsDarkLab_OfsQ1
			// 
			this.wsDarkLab_OfsQ1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.wsDarkLab_OfsQ1.Location = new System.Drawing.Point(172, 166);
			this.wsDarkLab_OfsQ1.Name = "wsDarkLab_OfsQ1";
			this.wsDarkLab_OfsQ1.Size = new System.Drawing.Size(80, 23);
			this.wsDarkLab_OfsQ1.TabIndex = 62;
			this.wsDarkLab_OfsQ1.Text = "Offset [Q]";
			this.wsDarkLab_OfsQ1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// numOfsI_1
			// 
			this.numOfsI_1.Location = new System.Drawing.Point(81, 198);
			this.numOfsI_1.Maximum = new decimal(new int[] {
				2047,
				0,
				0,
				0});
			this.numOfsI_1.Name = "numOfsI_1";
			this.numOfsI_1.Size = new System.Drawing.Size(80, 27);
			this.numOfsI_1.TabIndex = 61;
			this.numOfsI_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// wsDarkLab_OfsI1
			// 
			this.wsDarkLab_OfsI1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.wsDarkLab_OfsI1.Location = new System.Drawing.Point(81, 166);
			this.wsDarkLab_OfsI1.Name = "wsDarkLab_OfsI1";
			this.wsDarkLab_OfsI1.Size = new System.Drawing.Size(80, 23);
			this.wsDarkLab_OfsI1.TabIndex = 60;
			this.wsDarkLab_OfsI1.Text = "Offset [I]";
			this.wsDarkLab_OfsI1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// numPhase_1
			// 
			this.numPhase_1.Location = new System.Drawing.Point(276, 85);
			this.numPhase_1.Maximum = new decimal(new int[] {
				2047,
				0,
				0,
				0});
			this.numPhase_1.Name = "numPhase_1";
			this.numPhase_1.Size = new System.Drawing.Size(80, 27);
			this.numPhase_1.TabIndex = 59;
			this.numPhase_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// wsDarkLab_Phase1
			// 
			this.wsDarkLab_Phase1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.wsDarkLab_Phase1.Location = new System.Drawing.Point(276, 53);
			this.wsDarkLab_Phase1.Name = "wsDarkLab_Phase1";
			this.wsDarkLab_Phase1.Size = new System.Drawing.Size(80, 23);
			this.wsDarkLab_Phase1.TabIndex = 58;
			this.wsDarkLab_Phase1.Text = "Phase";
			this.wsDarkLab_Phase1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// numGainQ_1
			// 
			this.numGainQ_1.Location = new System.Drawing.Point(172, 85);
			this.numGainQ_1.Maximum = new decimal(new int[] {
				2047,
				0,
				0,
				0});
			this.numGainQ_1.Name = "numGainQ_1";
			this.numGainQ_1.Size = new System.Drawing.Size(80, 27);
			this.numGainQ_1.TabIndex = 57;
			this.numGainQ_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numGainQ_1.Value = new decimal(new int[] {
				1920,
				0,
				0,
				0});
			// 
			// wsDarkLab_GainQ1
			// 
			this.wsDarkLab_GainQ1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.wsDarkLab_GainQ1.Location = new System.Drawing.Point(172, 53);
			this.wsDarkLab_GainQ1.Name = "wsDarkLab_GainQ1";
			this.wsDarkLab_GainQ1.Size = new System.Drawing.Size(80, 23);
			this.wsDarkLab_GainQ1.TabIndex = 56;
			this.wsDarkLab_GainQ1.Text = "Gain [Q]";
			this.wsDarkLab_GainQ1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// numGainI_1
			// 
			this.numGainI_1.Location = new System.Drawing.Point(81, 85);
			this.numGainI_1.Maximum = new decimal(new int[] {
				2047,
				0,
				0,
				0});
			this.numGainI_1.Name = "numGainI_1";
			this.numGainI_1.Size = new System.Drawing.Size(80, 27);
			this.numGainI_1.TabIndex = 55;
			this.numGainI_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numGainI_1.Value = new decimal(new int[] {
				1920,
				0,
				0,
				0});
			// 
			// wsDarkLab_GainI1
			// 
			this.wsDarkLab_GainI1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.wsDarkLab_GainI1.Location = new System.Drawing.Point(81, 53);
			this.wsDarkLab_GainI1.Name = "wsDarkLab_GainI1";
			this.wsDarkLab_GainI1.Size = new System.Drawing.Size(80, 23);
			this.wsDarkLab_GainI1.TabIndex = 54;
			this.wsDarkLab_GainI1.Text = "Gain [I]";
			this.wsDarkLab_GainI1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// wsLabBaseband1
			// 
			this.wsLabBaseband1.AutoSize = true;
			this.wsLabBaseband1.BackColor = System.Drawing.Color.Transparent;
			this.wsLabBaseband1.Location = new System.Drawing.Point(4, 4);
			this.wsLabBaseband1.Name = "wsLabBaseband1";
			this.wsLabBaseband1.Size = new System.Drawing.Size(102, 19);
			this.wsLabBaseband1.TabIndex = 37;
			this.wsLabBaseband1.Text = "[1] BaseBand";
			// 
			// wsPanel2
			// 
			this.wsPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.wsPanel2.Controls.Add(this.progressChanSource2);
			this.wsPanel2.Controls.Add(this.groupChanActions2);
			this.wsPanel2.Controls.Add(this.labChanConst_2);
			this.wsPanel2.Controls.Add(this.progressChanAction2);
			this.wsPanel2.Controls.Add(this.wsLabChanDemod2);
			this.wsPanel2.Controls.Add(this.butChanDemod2);
			this.wsPanel2.Controls.Add(this.comboChanSource2);
			this.wsPanel2.Controls.Add(this.wsIqPlotChanIq2);
			this.wsPanel2.Controls.Add(this.groupChanSource2);
			this.wsPanel2.Controls.Add(this.groupChanDsss2);
			this.wsPanel2.Controls.Add(this.wsLabChanSource2);
			this.wsPanel2.Controls.Add(this.wsLabChanDsss2);
			this.wsPanel2.Controls.Add(this.wsPlotChanSpectrum2);
			this.wsPanel2.Controls.Add(this.comboChanDsss2);
			this.wsPanel2.Controls.Add(this.groupChanNoise2);
			this.wsPanel2.Controls.Add(this.groupChanFilter2);
			this.wsPanel2.Controls.Add(this.wsLabChanNoise_2);
			this.wsPanel2.Controls.Add(this.wsLabChanFilter2);
			this.wsPanel2.Controls.Add(this.comboChanNoise2);
			this.wsPanel2.Controls.Add(this.comboChanFilter2);
			this.wsPanel2.Controls.Add(this.wsDarkLab2);
			this.wsPanel2.Controls.Add(this.groupChanIntp2);
			this.wsPanel2.Controls.Add(this.wsLabChanIntp2);
			this.wsPanel2.Controls.Add(this.butChanIntp2);
			this.wsPanel2.Location = new System.Drawing.Point(8, 370);
			this.wsPanel2.Name = "wsPanel2";
			this.wsPanel2.Size = new System.Drawing.Size(951, 534);
			this.wsPanel2.TabIndex = 2;
			// 
			// progressChanSource2
			// 
			this.progressChanSource2.Location = new System.Drawing.Point(42, 293);
			this.progressChanSource2.Name = "progressChanSource2";
			this.progressChanSource2.Size = new System.Drawing.Size(120, 6);
			this.progressChanSource2.TabIndex = 108;
			this.progressChanSource2.Visible = false;
			// 
			// groupChanActions2
			// 
			this.groupChanActions2.Controls.Add(this.butChanActionSave2);
			this.groupChanActions2.Controls.Add(this.butChanActionLoad2);
			this.groupChanActions2.Location = new System.Drawing.Point(674, 95);
			this.groupChanActions2.Name = "groupChanActions2";
			this.groupChanActions2.Size = new System.Drawing.Size(150, 190);
			this.groupChanActions2.TabIndex = 107;
			this.groupChanActions2.TabStop = false;
			// 
			// butChanActionSave2
			// 
			this.butChanActionSave2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butChanActionSave2.ForeColor = System.Drawing.Color.SteelBlue;
			this.butChanActionSave2.Location = new System.Drawing.Point(25, 99);
			this.butChanActionSave2.Name = "butChanActionSave2";
			this.butChanActionSave2.Size = new System.Drawing.Size(100, 25);
			this.butChanActionSave2.TabIndex = 52;
			this.butChanActionSave2.Text = "Save To File";
			this.butChanActionSave2.UseVisualStyleBackColor = true;
			// 
			// butChanActionLoad2
			// 
			this.butChanActionLoad2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butChanActionLoad2.ForeColor = System.Drawing.Color.SteelBlue;
			this.butChanActionLoad2.Location = new System.Drawing.Point(25, 43);
			this.butChanActionLoad2.Name = "butChanActionLoad2";
			this.butChanActionLoad2.Size = new System.Drawing.Size(100, 25);
			this.butChanActionLoad2.TabIndex = 105;
			this.butChanActionLoad2.Text = "Load To UVS";
			this.butChanActionLoad2.UseVisualStyleBackColor = true;
			// 
			// labChanConst_2
			// 
			this.labChanConst_2.AutoSize = true;
			this.labChanConst_2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labChanConst_2.ForeColor = System.Drawing.Color.White;
			this.labChanConst_2.Location = new System.Drawing.Point(132, 297);
			this.labChanConst_2.Name = "labChanConst_2";
			this.labChanConst_2.Size = new System.Drawing.Size(100, 19);
			this.labChanConst_2.TabIndex = 106;
			this.labChanConst_2.Text = "Constellation";
			// 
			// progressChanAction2
			// 
			this.progressChanAction2.Location = new System.Drawing.Point(674, 28);
			this.progressChanAction2.Name = "progressChanAction2";
			this.progressChanAction2.Size = new System.Drawing.Size(150, 6);
			this.progressChanAction2.TabIndex = 104;
			this.progressChanAction2.Visible = false;
			// 
			// wsLabChanDemod2
			// 
			this.wsLabChanDemod2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.wsLabChanDemod2.Location = new System.Drawing.Point(674, 38);
			this.wsLabChanDemod2.Name = "wsLabChanDemod2";
			this.wsLabChanDemod2.Size = new System.Drawing.Size(150, 23);
			this.wsLabChanDemod2.TabIndex = 103;
			this.wsLabChanDemod2.Text = "Actions";
			this.wsLabChanDemod2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// butChanDemod2
			// 
			this.butChanDemod2.ForeColor = System.Drawing.Color.SteelBlue;
			this.butChanDemod2.Location = new System.Drawing.Point(674, 66);
			this.butChanDemod2.Name = "butChanDemod2";
			this.butChanDemod2.Size = new System.Drawing.Size(150, 29);
			this.butChanDemod2.TabIndex = 102;
			this.butChanDemod2.Text = "Generate/Demode";
			this.butChanDemod2.UseVisualStyleBackColor = true;
			// 
			// comboChanSource2
			// 
			this.comboChanSource2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboChanSource2.FormattingEnabled = true;
			this.comboChanSource2.Location = new System.Drawing.Point(42, 67);
			this.comboChanSource2.Name = "comboChanSource2";
			this.comboChanSource2.Size = new System.Drawing.Size(120, 27);
			this.comboChanSource2.TabIndex = 70;
			// 
			// wsIqPlotChanIq2
			// 
			this.wsIqPlotChanIq2.ForeColor = System.Drawing.Color.Aqua;
			this.wsIqPlotChanIq2.Location = new System.Drawing.Point(42, 326);
			this.wsIqPlotChanIq2.MinimumSize = new System.Drawing.Size(150, 150);
			this.wsIqPlotChanIq2.Name = "wsIqPlotChanIq2";
			this.wsIqPlotChanIq2.Size = new System.Drawing.Size(270, 270);
			this.wsIqPlotChanIq2.TabIndex = 92;
			// 
			// groupChanSource2
			// 
			this.groupChanSource2.Controls.Add(this.numSourceSampleRate2);
			this.groupChanSource2.Controls.Add(this.labChanSourceWfm2);
			this.groupChanSource2.Controls.Add(this.butChanSourceWfm2);
			this.groupChanSource2.Controls.Add(this.checkSourceAuto2);
			this.groupChanSource2.Controls.Add(this.labSourceSampleCount2);
			this.groupChanSource2.Controls.Add(this.labChanSourceRate2);
			this.groupChanSource2.Controls.Add(this.labChanSource_SampleCount2);
			this.groupChanSource2.Location = new System.Drawing.Point(42, 95);
			this.groupChanSource2.Name = "groupChanSource2";
			this.groupChanSource2.Size = new System.Drawing.Size(120, 191);
			this.groupChanSource2.TabIndex = 68;
			this.groupChanSource2.TabStop = false;
			// 
			// numSourceSampleRate2
			// 
			this.numSourceSampleRate2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numSourceSampleRate2.Location = new System.Drawing.Point(10, 101);
			this.numSourceSampleRate2.Maximum = new decimal(new int[] {
				445948416,
				29,
				0,
				0});
			this.numSourceSampleRate2.Name = "numSourceSampleRate2";
			this.numSourceSampleRate2.Size = new System.Drawing.Size(100, 21);
			this.numSourceSampleRate2.TabIndex = 96;
			this.numSourceSampleRate2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numSourceSampleRate2.ThousandsSeparator = true;
			this.numSourceSampleRate2.Value = new decimal(new int[] {
				1228800000,
				0,
				0,
				0});
			// 
			// labChanSourceWfm2
			// 
			this.labChanSourceWfm2.AutoSize = true;
			this.labChanSourceWfm2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labChanSourceWfm2.Location = new System.Drawing.Point(6, 137);
			this.labChanSourceWfm2.Name = "labChanSourceWfm2";
			this.labChanSourceWfm2.Size = new System.Drawing.Size(54, 13);
			this.labChanSourceWfm2.TabIndex = 95;
			this.labChanSourceWfm2.Text = "WFM File:";
			// 
			// butChanSourceWfm2
			// 
			this.butChanSourceWfm2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butChanSourceWfm2.ForeColor = System.Drawing.Color.Black;
			this.butChanSourceWfm2.Location = new System.Drawing.Point(10, 156);
			this.butChanSourceWfm2.Name = "butChanSourceWfm2";
			this.butChanSourceWfm2.Size = new System.Drawing.Size(100, 25);
			this.butChanSourceWfm2.TabIndex = 94;
			this.butChanSourceWfm2.Text = "Browse";
			this.butChanSourceWfm2.UseVisualStyleBackColor = true;
			// 
			// checkSourceAuto2
			// 
			this.checkSourceAuto2.AutoSize = true;
			this.checkSourceAuto2.Checked = true;
			this.checkSourceAuto2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkSourceAuto2.Enabled = false;
			this.checkSourceAuto2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkSourceAuto2.Location = new System.Drawing.Point(58, 60);
			this.checkSourceAuto2.Name = "checkSourceAuto2";
			this.checkSourceAuto2.Size = new System.Drawing.Size(52, 20);
			this.checkSourceAuto2.TabIndex = 7;
			this.checkSourceAuto2.Text = "Auto";
			this.checkSourceAuto2.UseVisualStyleBackColor = true;
			this.checkSourceAuto2.Visible = false;
			// 
			// labSourceSampleCount2
			// 
			this.labSourceSampleCount2.AutoSize = true;
			this.labSourceSampleCount2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labSourceSampleCount2.Location = new System.Drawing.Point(20, 44);
			this.labSourceSampleCount2.Name = "labSourceSampleCount2";
			this.labSourceSampleCount2.Size = new System.Drawing.Size(0, 16);
			this.labSourceSampleCount2.TabIndex = 92;
			// 
			// labChanSourceRate2
			// 
			this.labChanSourceRate2.AutoSize = true;
			this.labChanSourceRate2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labChanSourceRate2.Location = new System.Drawing.Point(6, 79);
			this.labChanSourceRate2.Name = "labChanSourceRate2";
			this.labChanSourceRate2.Size = new System.Drawing.Size(85, 16);
			this.labChanSourceRate2.TabIndex = 5;
			this.labChanSourceRate2.Text = "Sample Rate:";
			// 
			// labChanSource_SampleCount2
			// 
			this.labChanSource_SampleCount2.AutoSize = true;
			this.labChanSource_SampleCount2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labChanSource_SampleCount2.Location = new System.Drawing.Point(6, 24);
			this.labChanSource_SampleCount2.Name = "labChanSource_SampleCount2";
			this.labChanSource_SampleCount2.Size = new System.Drawing.Size(92, 16);
			this.labChanSource_SampleCount2.TabIndex = 4;
			this.labChanSource_SampleCount2.Text = "Sample Count:";
			// 
			// groupChanDsss2
			// 
			this.groupChanDsss2.Controls.Add(this.numChanDsssSample2);
			this.groupChanDsss2.Controls.Add(this.labChanDsssSample2);
			this.groupChanDsss2.Controls.Add(this.numChanDsssN2);
			this.groupChanDsss2.Controls.Add(this.labChanDsssN2);
			this.groupChanDsss2.Location = new System.Drawing.Point(548, 95);
			this.groupChanDsss2.Name = "groupChanDsss2";
			this.groupChanDsss2.Size = new System.Drawing.Size(120, 191);
			this.groupChanDsss2.TabIndex = 101;
			this.groupChanDsss2.TabStop = false;
			// 
			// numChanDsssSample2
			// 
			this.numChanDsssSample2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numChanDsssSample2.Location = new System.Drawing.Point(32, 100);
			this.numChanDsssSample2.Maximum = new decimal(new int[] {
				100000000,
				0,
				0,
				0});
			this.numChanDsssSample2.Minimum = new decimal(new int[] {
				1,
				0,
				0,
				196608});
			this.numChanDsssSample2.Name = "numChanDsssSample2";
			this.numChanDsssSample2.Size = new System.Drawing.Size(80, 23);
			this.numChanDsssSample2.TabIndex = 6;
			this.numChanDsssSample2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numChanDsssSample2.ThousandsSeparator = true;
			this.numChanDsssSample2.Value = new decimal(new int[] {
				4,
				0,
				0,
				0});
			// 
			// labChanDsssSample2
			// 
			this.labChanDsssSample2.AutoSize = true;
			this.labChanDsssSample2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labChanDsssSample2.Location = new System.Drawing.Point(6, 80);
			this.labChanDsssSample2.Name = "labChanDsssSample2";
			this.labChanDsssSample2.Size = new System.Drawing.Size(87, 16);
			this.labChanDsssSample2.TabIndex = 5;
			this.labChanDsssSample2.Text = "Down-Sample";
			// 
			// numChanDsssN2
			// 
			this.numChanDsssN2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numChanDsssN2.Location = new System.Drawing.Point(32, 43);
			this.numChanDsssN2.Maximum = new decimal(new int[] {
				53,
				0,
				0,
				0});
			this.numChanDsssN2.Minimum = new decimal(new int[] {
				2,
				0,
				0,
				0});
			this.numChanDsssN2.Name = "numChanDsssN2";
			this.numChanDsssN2.Size = new System.Drawing.Size(80, 23);
			this.numChanDsssN2.TabIndex = 15;
			this.numChanDsssN2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numChanDsssN2.ThousandsSeparator = true;
			this.numChanDsssN2.Value = new decimal(new int[] {
				15,
				0,
				0,
				0});
			// 
			// labChanDsssN2
			// 
			this.labChanDsssN2.AutoSize = true;
			this.labChanDsssN2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labChanDsssN2.Location = new System.Drawing.Point(6, 23);
			this.labChanDsssN2.Name = "labChanDsssN2";
			this.labChanDsssN2.Size = new System.Drawing.Size(15, 16);
			this.labChanDsssN2.TabIndex = 3;
			this.labChanDsssN2.Text = "N";
			// 
			// wsLabChanSource2
			// 
			this.wsLabChanSource2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.wsLabChanSource2.Location = new System.Drawing.Point(42, 38);
			this.wsLabChanSource2.Name = "wsLabChanSource2";
			this.wsLabChanSource2.Size = new System.Drawing.Size(120, 23);
			this.wsLabChanSource2.TabIndex = 66;
			this.wsLabChanSource2.Text = "Source";
			this.wsLabChanSource2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// wsLabChanDsss2
			// 
			this.wsLabChanDsss2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.wsLabChanDsss2.Location = new System.Drawing.Point(548, 38);
			this.wsLabChanDsss2.Name = "wsLabChanDsss2";
			this.wsLabChanDsss2.Size = new System.Drawing.Size(120, 23);
			this.wsLabChanDsss2.TabIndex = 100;
			this.wsLabChanDsss2.Text = "DSSS";
			this.wsLabChanDsss2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// wsPlotChanSpectrum2
			// 
			this.wsPlotChanSpectrum2.BackColor = System.Drawing.Color.BlanchedAlmond;
			this.wsPlotChanSpectrum2.dataSourceA = null;
			this.wsPlotChanSpectrum2.dataSourceB = null;
			this.wsPlotChanSpectrum2.DisableMarker = true;
			this.wsPlotChanSpectrum2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wsPlotChanSpectrum2.Location = new System.Drawing.Point(345, 294);
			this.wsPlotChanSpectrum2.MinimumSize = new System.Drawing.Size(256, 256);
			this.wsPlotChanSpectrum2.Name = "wsPlotChanSpectrum2";
			this.wsPlotChanSpectrum2.NOP = 201;
			wsPlotProperty4.Alpha = 128;
			wsPlotProperty4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			wsPlotProperty4.BottomSpace = 25;
			wsPlotProperty4.Font = new System.Drawing.Font("Arial", 8F);
			wsPlotProperty4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			wsPlotProperty4.GridColor = System.Drawing.Color.LightGray;
			wsPlotProperty4.LeftSpace = 60;
			wsPlotProperty4.MarkerColor = System.Drawing.Color.Lime;
			wsPlotProperty4.MarkerFont = new System.Drawing.Font("Tahoma", 10F);
			wsPlotProperty4.MarkerLineWidth = 2F;
			wsPlotProperty4.Refer = 0D;
			wsPlotProperty4.RightSpace = 10;
			wsPlotProperty4.Scale = 10D;
			wsPlotProperty4.Title = "20Log(FFT)";
			wsPlotProperty4.TitleFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			wsPlotProperty4.TopSpace = 30;
			wsPlotProperty4.TraceColor = System.Drawing.Color.Goldenrod;
			wsPlotProperty4.TraceColor2 = System.Drawing.Color.Green;
			wsPlotProperty4.Xdiv = 10;
			wsPlotProperty4.xLabel = "";
			wsPlotProperty4.xMax = 100D;
			wsPlotProperty4.xMin = 0D;
			wsPlotProperty4.Ydiv = 12;
			wsPlotProperty4.yLabel = "";
			this.wsPlotChanSpectrum2.PlotProperty = wsPlotProperty4;
			this.wsPlotChanSpectrum2.Size = new System.Drawing.Size(330, 330);
			this.wsPlotChanSpectrum2.SubStart = 0;
			this.wsPlotChanSpectrum2.SubStop = 0;
			this.wsPlotChanSpectrum2.TabIndex = 62;
			this.wsPlotChanSpectrum2.WholeTrace = true;
			// 
			// comboChanDsss2
			// 
			this.comboChanDsss2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboChanDsss2.FormattingEnabled = true;
			this.comboChanDsss2.Location = new System.Drawing.Point(548, 67);
			this.comboChanDsss2.Name = "comboChanDsss2";
			this.comboChanDsss2.Size = new System.Drawing.Size(120, 27);
			this.comboChanDsss2.TabIndex = 99;
			// 
			// groupChanNoise2
			// 
			this.groupChanNoise2.Controls.Add(this.numChanSnr_2);
			this.groupChanNoise2.Controls.Add(this.labChanSnr_2);
			this.groupChanNoise2.Location = new System.Drawing.Point(168, 95);
			this.groupChanNoise2.Name = "groupChanNoise2";
			this.groupChanNoise2.Size = new System.Drawing.Size(120, 191);
			this.groupChanNoise2.TabIndex = 58;
			this.groupChanNoise2.TabStop = false;
			// 
			// numChanSnr_2
			// 
			this.numChanSnr_2.DecimalPlaces = 2;
			this.numChanSnr_2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numChanSnr_2.Location = new System.Drawing.Point(32, 42);
			this.numChanSnr_2.Name = "numChanSnr_2";
			this.numChanSnr_2.Size = new System.Drawing.Size(80, 23);
			this.numChanSnr_2.TabIndex = 61;
			this.numChanSnr_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numChanSnr_2.ThousandsSeparator = true;
			this.numChanSnr_2.Value = new decimal(new int[] {
				20,
				0,
				0,
				0});
			// 
			// labChanSnr_2
			// 
			this.labChanSnr_2.AutoSize = true;
			this.labChanSnr_2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labChanSnr_2.Location = new System.Drawing.Point(9, 22);
			this.labChanSnr_2.Name = "labChanSnr_2";
			this.labChanSnr_2.Size = new System.Drawing.Size(55, 16);
			this.labChanSnr_2.TabIndex = 60;
			this.labChanSnr_2.Text = "SNR(dB)";
			// 
			// groupChanFilter2
			// 
			this.groupChanFilter2.Controls.Add(this.numChanFilterAlpha2);
			this.groupChanFilter2.Controls.Add(this.labChanFilterAlpha2);
			this.groupChanFilter2.Controls.Add(this.numChanFilterSpan2);
			this.groupChanFilter2.Controls.Add(this.labChanFilterSpan2);
			this.groupChanFilter2.Controls.Add(this.numChanFilterSps2);
			this.groupChanFilter2.Controls.Add(this.labChanFilterSps2);
			this.groupChanFilter2.Location = new System.Drawing.Point(422, 95);
			this.groupChanFilter2.Name = "groupChanFilter2";
			this.groupChanFilter2.Size = new System.Drawing.Size(120, 191);
			this.groupChanFilter2.TabIndex = 98;
			this.groupChanFilter2.TabStop = false;
			// 
			// numChanFilterAlpha2
			// 
			this.numChanFilterAlpha2.DecimalPlaces = 3;
			this.numChanFilterAlpha2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numChanFilterAlpha2.Increment = new decimal(new int[] {
				5,
				0,
				0,
				131072});
			this.numChanFilterAlpha2.Location = new System.Drawing.Point(32, 157);
			this.numChanFilterAlpha2.Maximum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.numChanFilterAlpha2.Name = "numChanFilterAlpha2";
			this.numChanFilterAlpha2.Size = new System.Drawing.Size(80, 23);
			this.numChanFilterAlpha2.TabIndex = 8;
			this.numChanFilterAlpha2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numChanFilterAlpha2.ThousandsSeparator = true;
			this.numChanFilterAlpha2.Value = new decimal(new int[] {
				35,
				0,
				0,
				131072});
			// 
			// labChanFilterAlpha2
			// 
			this.labChanFilterAlpha2.AutoSize = true;
			this.labChanFilterAlpha2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labChanFilterAlpha2.Location = new System.Drawing.Point(6, 138);
			this.labChanFilterAlpha2.Name = "labChanFilterAlpha2";
			this.labChanFilterAlpha2.Size = new System.Drawing.Size(39, 16);
			this.labChanFilterAlpha2.TabIndex = 7;
			this.labChanFilterAlpha2.Text = "Alpha";
			// 
			// numChanFilterSpan2
			// 
			this.numChanFilterSpan2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numChanFilterSpan2.Location = new System.Drawing.Point(32, 100);
			this.numChanFilterSpan2.Maximum = new decimal(new int[] {
				100000000,
				0,
				0,
				0});
			this.numChanFilterSpan2.Minimum = new decimal(new int[] {
				2,
				0,
				0,
				0});
			this.numChanFilterSpan2.Name = "numChanFilterSpan2";
			this.numChanFilterSpan2.Size = new System.Drawing.Size(80, 23);
			this.numChanFilterSpan2.TabIndex = 6;
			this.numChanFilterSpan2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numChanFilterSpan2.ThousandsSeparator = true;
			this.numChanFilterSpan2.Value = new decimal(new int[] {
				12,
				0,
				0,
				0});
			// 
			// labChanFilterSpan2
			// 
			this.labChanFilterSpan2.AutoSize = true;
			this.labChanFilterSpan2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labChanFilterSpan2.Location = new System.Drawing.Point(6, 80);
			this.labChanFilterSpan2.Name = "labChanFilterSpan2";
			this.labChanFilterSpan2.Size = new System.Drawing.Size(69, 16);
			this.labChanFilterSpan2.TabIndex = 5;
			this.labChanFilterSpan2.Text = "Filter Span";
			// 
			// numChanFilterSps2
			// 
			this.numChanFilterSps2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numChanFilterSps2.Location = new System.Drawing.Point(32, 43);
			this.numChanFilterSps2.Maximum = new decimal(new int[] {
				100000000,
				0,
				0,
				0});
			this.numChanFilterSps2.Minimum = new decimal(new int[] {
				2,
				0,
				0,
				0});
			this.numChanFilterSps2.Name = "numChanFilterSps2";
			this.numChanFilterSps2.Size = new System.Drawing.Size(80, 23);
			this.numChanFilterSps2.TabIndex = 4;
			this.numChanFilterSps2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numChanFilterSps2.ThousandsSeparator = true;
			this.numChanFilterSps2.Value = new decimal(new int[] {
				8,
				0,
				0,
				0});
			// 
			// labChanFilterSps2
			// 
			this.labChanFilterSps2.AutoSize = true;
			this.labChanFilterSps2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labChanFilterSps2.Location = new System.Drawing.Point(6, 23);
			this.labChanFilterSps2.Name = "labChanFilterSps2";
			this.labChanFilterSps2.Size = new System.Drawing.Size(103, 16);
			this.labChanFilterSps2.TabIndex = 3;
			this.labChanFilterSps2.Text = "Samples/Symbol";
			// 
			// wsLabChanNoise_2
			// 
			this.wsLabChanNoise_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.wsLabChanNoise_2.Location = new System.Drawing.Point(169, 38);
			this.wsLabChanNoise_2.Name = "wsLabChanNoise_2";
			this.wsLabChanNoise_2.Size = new System.Drawing.Size(120, 23);
			this.wsLabChanNoise_2.TabIndex = 55;
			this.wsLabChanNoise_2.Text = "Noise";
			this.wsLabChanNoise_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// wsLabChanFilter2
			// 
			this.wsLabChanFilter2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.wsLabChanFilter2.Location = new System.Drawing.Point(422, 38);
			this.wsLabChanFilter2.Name = "wsLabChanFilter2";
			this.wsLabChanFilter2.Size = new System.Drawing.Size(120, 23);
			this.wsLabChanFilter2.TabIndex = 97;
			this.wsLabChanFilter2.Text = "Nyquist Filter";
			this.wsLabChanFilter2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboChanNoise2
			// 
			this.comboChanNoise2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboChanNoise2.FormattingEnabled = true;
			this.comboChanNoise2.Location = new System.Drawing.Point(168, 67);
			this.comboChanNoise2.Name = "comboChanNoise2";
			this.comboChanNoise2.Size = new System.Drawing.Size(120, 27);
			this.comboChanNoise2.TabIndex = 38;
			// 
			// comboChanFilter2
			// 
			this.comboChanFilter2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboChanFilter2.FormattingEnabled = true;
			this.comboChanFilter2.Location = new System.Drawing.Point(422, 67);
			this.comboChanFilter2.Name = "comboChanFilter2";
			this.comboChanFilter2.Size = new System.Drawing.Size(120, 27);
			this.comboChanFilter2.TabIndex = 96;
			// 
			// wsDarkLab2
			// 
			this.wsDarkLab2.AutoSize = true;
			this.wsDarkLab2.BackColor = System.Drawing.Color.Transparent;
			this.wsDarkLab2.Location = new System.Drawing.Point(4, 4);
			this.wsDarkLab2.Name = "wsDarkLab2";
			this.wsDarkLab2.Size = new System.Drawing.Size(172, 19);
			this.wsDarkLab2.TabIndex = 37;
			this.wsDarkLab2.Text = "[2] Channel Simulation";
			// 
			// groupChanIntp2
			// 
			this.groupChanIntp2.Controls.Add(this.label3);
			this.groupChanIntp2.Controls.Add(this.button2);
			this.groupChanIntp2.Controls.Add(this.numChanIntpN2);
			this.groupChanIntp2.Controls.Add(this.label4);
			this.groupChanIntp2.Location = new System.Drawing.Point(295, 95);
			this.groupChanIntp2.Name = "groupChanIntp2";
			this.groupChanIntp2.Size = new System.Drawing.Size(120, 191);
			this.groupChanIntp2.TabIndex = 95;
			this.groupChanIntp2.TabStop = false;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new System.Drawing.Point(6, 80);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(36, 16);
			this.label3.TabIndex = 52;
			this.label3.Text = "Filter";
			this.label3.Visible = false;
			// 
			// button2
			// 
			this.button2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button2.ForeColor = System.Drawing.Color.Black;
			this.button2.Location = new System.Drawing.Point(6, 100);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(108, 25);
			this.button2.TabIndex = 51;
			this.button2.Text = "Customize";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Visible = false;
			// 
			// numChanIntpN2
			// 
			this.numChanIntpN2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numChanIntpN2.Location = new System.Drawing.Point(32, 43);
			this.numChanIntpN2.Maximum = new decimal(new int[] {
				300000000,
				0,
				0,
				0});
			this.numChanIntpN2.Minimum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.numChanIntpN2.Name = "numChanIntpN2";
			this.numChanIntpN2.Size = new System.Drawing.Size(80, 23);
			this.numChanIntpN2.TabIndex = 6;
			this.numChanIntpN2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numChanIntpN2.ThousandsSeparator = true;
			this.numChanIntpN2.Value = new decimal(new int[] {
				1,
				0,
				0,
				0});
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new System.Drawing.Point(6, 23);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(81, 16);
			this.label4.TabIndex = 5;
			this.label4.Text = "Interp Factor";
			// 
			// wsLabChanIntp2
			// 
			this.wsLabChanIntp2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.wsLabChanIntp2.Location = new System.Drawing.Point(295, 38);
			this.wsLabChanIntp2.Name = "wsLabChanIntp2";
			this.wsLabChanIntp2.Size = new System.Drawing.Size(120, 23);
			this.wsLabChanIntp2.TabIndex = 93;
			this.wsLabChanIntp2.Text = "Interpolation";
			this.wsLabChanIntp2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// butChanIntp2
			// 
			this.butChanIntp2.Enabled = false;
			this.butChanIntp2.ForeColor = System.Drawing.Color.SteelBlue;
			this.butChanIntp2.Location = new System.Drawing.Point(295, 66);
			this.butChanIntp2.Name = "butChanIntp2";
			this.butChanIntp2.Size = new System.Drawing.Size(120, 29);
			this.butChanIntp2.TabIndex = 94;
			this.butChanIntp2.Text = "Down Sample";
			this.butChanIntp2.UseVisualStyleBackColor = true;
			// 
			// wsPanel3
			// 
			this.wsPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.wsPanel3.Controls.Add(this.butConfigUpdateLan3);
			this.wsPanel3.Controls.Add(this.labConfigLanHostIp3);
			this.wsPanel3.Controls.Add(this.txtConfigLanHostIp3);
			this.wsPanel3.Controls.Add(this.labConfigLanDevicePort3);
			this.wsPanel3.Controls.Add(this.txtConfigLanDevicePort3);
			this.wsPanel3.Controls.Add(this.labConfigLanDeviceIp3);
			this.wsPanel3.Controls.Add(this.txtConfigLanDeviceIp3);
			this.wsPanel3.Controls.Add(this.butConfigRefreshLan3);
			this.wsPanel3.Controls.Add(this.wsLabConfgLan3);
			this.wsPanel3.Controls.Add(this.butConfigUpdateOptions3);
			this.wsPanel3.Controls.Add(this.listConfgOptions3);
			this.wsPanel3.Controls.Add(this.wsLabConfgConfig3);
			this.wsPanel3.Controls.Add(this.wsDarkLab3);
			this.wsPanel3.Location = new System.Drawing.Point(974, 90);
			this.wsPanel3.Name = "wsPanel3";
			this.wsPanel3.Size = new System.Drawing.Size(196, 29);
			this.wsPanel3.TabIndex = 1;
			// 
			// butConfigUpdateLan3
			// 
			this.butConfigUpdateLan3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butConfigUpdateLan3.ForeColor = System.Drawing.Color.SteelBlue;
			this.butConfigUpdateLan3.Location = new System.Drawing.Point(400, 200);
			this.butConfigUpdateLan3.Name = "butConfigUpdateLan3";
			this.butConfigUpdateLan3.Size = new System.Drawing.Size(256, 25);
			this.butConfigUpdateLan3.TabIndex = 82;
			this.butConfigUpdateLan3.Text = "Update Configurations";
			this.butConfigUpdateLan3.UseVisualStyleBackColor = true;
			// 
			// labConfigLanHostIp3
			// 
			this.labConfigLanHostIp3.AutoSize = true;
			this.labConfigLanHostIp3.BackColor = System.Drawing.Color.Transparent;
			this.labConfigLanHostIp3.Location = new System.Drawing.Point(414, 165);
			this.labConfigLanHostIp3.Name = "labConfigLanHostIp3";
			this.labConfigLanHostIp3.Size = new System.Drawing.Size(67, 19);
			this.labConfigLanHostIp3.TabIndex = 81;
			this.labConfigLanHostIp3.Text = "Host IP:";
			// 
			// txtConfigLanHostIp3
			// 
			this.txtConfigLanHostIp3.Location = new System.Drawing.Point(487, 162);
			this.txtConfigLanHostIp3.Name = "txtConfigLanHostIp3";
			this.txtConfigLanHostIp3.Size = new System.Drawing.Size(169, 27);
			this.txtConfigLanHostIp3.TabIndex = 80;
			// 
			// labConfigLanDevicePort3
			// 
			this.labConfigLanDevicePort3.AutoSize = true;
			this.labConfigLanDevicePort3.BackColor = System.Drawing.Color.Transparent;
			this.labConfigLanDevicePort3.Location = new System.Drawing.Point(437, 130);
			this.labConfigLanDevicePort3.Name = "labConfigLanDevicePort3";
			this.labConfigLanDevicePort3.Size = new System.Drawing.Size(44, 19);
			this.labConfigLanDevicePort3.TabIndex = 79;
			this.labConfigLanDevicePort3.Text = "Port:";
			this.labConfigLanDevicePort3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtConfigLanDevicePort3
			// 
			this.txtConfigLanDevicePort3.Location = new System.Drawing.Point(487, 127);
			this.txtConfigLanDevicePort3.Name = "txtConfigLanDevicePort3";
			this.txtConfigLanDevicePort3.Size = new System.Drawing.Size(80, 27);
			this.txtConfigLanDevicePort3.TabIndex = 78;
			// 
			// labConfigLanDeviceIp3
			// 
			this.labConfigLanDeviceIp3.AutoSize = true;
			this.labConfigLanDeviceIp3.BackColor = System.Drawing.Color.Transparent;
			this.labConfigLanDeviceIp3.Location = new System.Drawing.Point(400, 100);
			this.labConfigLanDeviceIp3.Name = "labConfigLanDeviceIp3";
			this.labConfigLanDeviceIp3.Size = new System.Drawing.Size(81, 19);
			this.labConfigLanDeviceIp3.TabIndex = 77;
			this.labConfigLanDeviceIp3.Text = "Device IP:";
			this.labConfigLanDeviceIp3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtConfigLanDeviceIp3
			// 
			this.txtConfigLanDeviceIp3.Location = new System.Drawing.Point(487, 96);
			this.txtConfigLanDeviceIp3.Name = "txtConfigLanDeviceIp3";
			this.txtConfigLanDeviceIp3.Size = new System.Drawing.Size(169, 27);
			this.txtConfigLanDeviceIp3.TabIndex = 76;
			// 
			// butConfigRefreshLan3
			// 
			this.butConfigRefreshLan3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butConfigRefreshLan3.ForeColor = System.Drawing.Color.SteelBlue;
			this.butConfigRefreshLan3.Location = new System.Drawing.Point(400, 64);
			this.butConfigRefreshLan3.Name = "butConfigRefreshLan3";
			this.butConfigRefreshLan3.Size = new System.Drawing.Size(256, 25);
			this.butConfigRefreshLan3.TabIndex = 75;
			this.butConfigRefreshLan3.Text = "Refresh Configurations";
			this.butConfigRefreshLan3.UseVisualStyleBackColor = true;
			// 
			// wsLabConfgLan3
			// 
			this.wsLabConfgLan3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.wsLabConfgLan3.Location = new System.Drawing.Point(400, 38);
			this.wsLabConfgLan3.Name = "wsLabConfgLan3";
			this.wsLabConfgLan3.Size = new System.Drawing.Size(256, 23);
			this.wsLabConfgLan3.TabIndex = 74;
			this.wsLabConfgLan3.Text = "LAN Interface";
			this.wsLabConfgLan3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// butConfigUpdateOptions3
			// 
			this.butConfigUpdateOptions3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butConfigUpdateOptions3.ForeColor = System.Drawing.Color.SteelBlue;
			this.butConfigUpdateOptions3.Location = new System.Drawing.Point(42, 64);
			this.butConfigUpdateOptions3.Name = "butConfigUpdateOptions3";
			this.butConfigUpdateOptions3.Size = new System.Drawing.Size(256, 25);
			this.butConfigUpdateOptions3.TabIndex = 73;
			this.butConfigUpdateOptions3.Text = "Refresh Configurations";
			this.butConfigUpdateOptions3.UseVisualStyleBackColor = true;
			// 
			// listConfgOptions3
			// 
			this.listConfgOptions3.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.listConfgOptions3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listConfgOptions3.ForeColor = System.Drawing.Color.White;
			this.listConfgOptions3.FullRowSelect = true;
			this.listConfgOptions3.GridLines = true;
			this.listConfgOptions3.HideSelection = false;
			this.listConfgOptions3.Location = new System.Drawing.Point(42, 92);
			this.listConfgOptions3.Name = "listConfgOptions3";
			this.listConfgOptions3.Size = new System.Drawing.Size(256, 513);
			this.listConfgOptions3.TabIndex = 68;
			this.listConfgOptions3.UseCompatibleStateImageBehavior = false;
			this.listConfgOptions3.View = System.Windows.Forms.View.Details;
			// 
			// wsLabConfgConfig3
			// 
			this.wsLabConfgConfig3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.wsLabConfgConfig3.Location = new System.Drawing.Point(42, 38);
			this.wsLabConfgConfig3.Name = "wsLabConfgConfig3";
			this.wsLabConfgConfig3.Size = new System.Drawing.Size(256, 23);
			this.wsLabConfgConfig3.TabIndex = 67;
			this.wsLabConfgConfig3.Text = "Options Configuration";
			this.wsLabConfgConfig3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// wsDarkLab3
			// 
			this.wsDarkLab3.AutoSize = true;
			this.wsDarkLab3.BackColor = System.Drawing.Color.Transparent;
			this.wsDarkLab3.Location = new System.Drawing.Point(4, 4);
			this.wsDarkLab3.Name = "wsDarkLab3";
			this.wsDarkLab3.Size = new System.Drawing.Size(194, 19);
			this.wsDarkLab3.TabIndex = 37;
			this.wsDarkLab3.Text = "[3] System Configurations";
			// 
			// wsPanel12
			// 
			this.wsPanel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			this.wsPanel12.Controls.Add(this.wsDarkLabMap12);
			this.wsPanel12.Controls.Add(this.checkIntpPlot12);
			this.wsPanel12.Controls.Add(this.groupBox3);
			this.wsPanel12.Controls.Add(this.wsDarkLabInfo12);
			this.wsPanel12.Controls.Add(this.butIntpLoad12);
			this.wsPanel12.Controls.Add(this.comboWfmPlot12);
			this.wsPanel12.Controls.Add(this.wsDarkLabErr12);
			this.wsPanel12.Controls.Add(this.progressGen12);
			this.wsPanel12.Controls.Add(this.butFilterView12);
			this.wsPanel12.Controls.Add(this.butSpreadView12);
			this.wsPanel12.Controls.Add(this.progressDsss12);
			this.wsPanel12.Controls.Add(this.butModView12);
			this.wsPanel12.Controls.Add(this.progressMod12);
			this.wsPanel12.Controls.Add(this.butCodeView12);
			this.wsPanel12.Controls.Add(this.progressInfo12);
			this.wsPanel12.Controls.Add(this.butInfoView12);
			this.wsPanel12.Controls.Add(this.butCodeApply12);
			this.wsPanel12.Controls.Add(this.butFilterApply12);
			this.wsPanel12.Controls.Add(this.butDsssApply12);
			this.wsPanel12.Controls.Add(this.butInfoApply12);
			this.wsPanel12.Controls.Add(this.butModApply12);
			this.wsPanel12.Controls.Add(this.wsIqPlot12);
			this.wsPanel12.Controls.Add(this.butSummaryGenerate12);
			this.wsPanel12.Controls.Add(this.groupBoxSummary12);
			this.wsPanel12.Controls.Add(this.wsDarkLabSummary12);
			this.wsPanel12.Controls.Add(this.groupBoxCoding12);
			this.wsPanel12.Controls.Add(this.wsDarkLabCoding12);
			this.wsPanel12.Controls.Add(this.comboCoding12);
			this.wsPanel12.Controls.Add(this.wsPlotOutput12);
			this.wsPanel12.Controls.Add(this.comboFilterPlot12);
			this.wsPanel12.Controls.Add(this.wsPlotFilter12);
			this.wsPanel12.Controls.Add(this.groupFilter12);
			this.wsPanel12.Controls.Add(this.groupDSSS12);
			this.wsPanel12.Controls.Add(this.groupBoxMod12);
			this.wsPanel12.Controls.Add(this.groupInfo12);
			this.wsPanel12.Controls.Add(this.comboInfo12);
			this.wsPanel12.Controls.Add(this.wsDarkLabSource12);
			this.wsPanel12.Controls.Add(this.wsDarkLabFilter12);
			this.wsPanel12.Controls.Add(this.comboFilter12);
			this.wsPanel12.Controls.Add(this.wsDarkLabMod12);
			this.wsPanel12.Controls.Add(this.comboMod12);
			this.wsPanel12.Controls.Add(this.wsDarkLab12);
			this.wsPanel12.Controls.Add(this.comboDSSS12);
			this.wsPanel12.Controls.Add(this.wsDarkLab1_2);
			this.wsPanel12.Location = new System.Drawing.Point(974, 45);
			this.wsPanel12.Name = "wsPanel12";
			this.wsPanel12.Size = new System.Drawing.Size(191, 34);
			this.wsPanel12.TabIndex = 0;
			// 
			// wsDarkLabMap12
			// 
			this.wsDarkLabMap12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.wsDarkLabMap12.Location = new System.Drawing.Point(220, 345);
			this.wsDarkLabMap12.Name = "wsDarkLabMap12";
			this.wsDarkLabMap12.Size = new System.Drawing.Size(180, 24);
			this.wsDarkLabMap12.TabIndex = 59;
			this.wsDarkLabMap12.Text = "Symbol Mapping";
			this.wsDarkLabMap12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// checkIntpPlot12
			// 
			this.checkIntpPlot12.AutoSize = true;
			this.checkIntpPlot12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.checkIntpPlot12.Location = new System.Drawing.Point(780, 295);
			this.checkIntpPlot12.Name = "checkIntpPlot12";
			this.checkIntpPlot12.Size = new System.Drawing.Size(47, 20);
			this.checkIntpPlot12.TabIndex = 58;
			this.checkIntpPlot12.Text = "plot";
			this.checkIntpPlot12.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.txtWaveSymboCount12);
			this.groupBox3.Controls.Add(this.labWaveSymbolCount12);
			this.groupBox3.Controls.Add(this.txtWaveDuration12);
			this.groupBox3.Controls.Add(this.txtWaveSampleRate12);
			this.groupBox3.Controls.Add(this.txtWaveSampleCount12);
			this.groupBox3.Controls.Add(this.labWaveSampleCount12);
			this.groupBox3.Controls.Add(this.labWaveDuration12);
			this.groupBox3.Controls.Add(this.labWaveSampleRate12);
			this.groupBox3.Location = new System.Drawing.Point(46, 371);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(150, 224);
			this.groupBox3.TabIndex = 57;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Summary";
			// 
			// txtWaveSymboCount12
			// 
			this.txtWaveSymboCount12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtWaveSymboCount12.Location = new System.Drawing.Point(14, 48);
			this.txtWaveSymboCount12.Name = "txtWaveSymboCount12";
			this.txtWaveSymboCount12.ReadOnly = true;
			this.txtWaveSymboCount12.Size = new System.Drawing.Size(125, 23);
			this.txtWaveSymboCount12.TabIndex = 60;
			this.txtWaveSymboCount12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labWaveSymbolCount12
			// 
			this.labWaveSymbolCount12.AutoSize = true;
			this.labWaveSymbolCount12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labWaveSymbolCount12.Location = new System.Drawing.Point(11, 29);
			this.labWaveSymbolCount12.Name = "labWaveSymbolCount12";
			this.labWaveSymbolCount12.Size = new System.Drawing.Size(86, 16);
			this.labWaveSymbolCount12.TabIndex = 59;
			this.labWaveSymbolCount12.Text = "Symbol Count";
			// 
			// txtWaveDuration12
			// 
			this.txtWaveDuration12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtWaveDuration12.Location = new System.Drawing.Point(14, 185);
			this.txtWaveDuration12.Name = "txtWaveDuration12";
			this.txtWaveDuration12.ReadOnly = true;
			this.txtWaveDuration12.Size = new System.Drawing.Size(125, 23);
			this.txtWaveDuration12.TabIndex = 58;
			this.txtWaveDuration12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtWaveSampleRate12
			// 
			this.txtWaveSampleRate12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtWaveSampleRate12.Location = new System.Drawing.Point(14, 140);
			this.txtWaveSampleRate12.Name = "txtWaveSampleRate12";
			this.txtWaveSampleRate12.ReadOnly = true;
			this.txtWaveSampleRate12.Size = new System.Drawing.Size(125, 23);
			this.txtWaveSampleRate12.TabIndex = 57;
			this.txtWaveSampleRate12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtWaveSampleCount12
			// 
			this.txtWaveSampleCount12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtWaveSampleCount12.Location = new System.Drawing.Point(14, 93);
			this.txtWaveSampleCount12.Name = "txtWaveSampleCount12";
			this.txtWaveSampleCount12.ReadOnly = true;
			this.txtWaveSampleCount12.Size = new System.Drawing.Size(125, 23);
			this.txtWaveSampleCount12.TabIndex = 56;
			this.txtWaveSampleCount12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// labWaveSampleCount12
			// 
			this.labWaveSampleCount12.AutoSize = true;
			this.labWaveSampleCount12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labWaveSampleCount12.Location = new System.Drawing.Point(11, 74);
			this.labWaveSampleCount12.Name = "labWaveSampleCount12";
			this.labWaveSampleCount12.Size = new System.Drawing.Size(87, 16);
			this.labWaveSampleCount12.TabIndex = 49;
			this.labWaveSampleCount12.Text = "Sample Count";
			// 
			// labWaveDuration12
			// 
			this.labWaveDuration12.AutoSize = true;
			this.labWaveDuration12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labWaveDuration12.Location = new System.Drawing.Point(11, 166);
			this.labWaveDuration12.Name = "labWaveDuration12";
			this.labWaveDuration12.Size = new System.Drawing.Size(111, 16);
			this.labWaveDuration12.TabIndex = 55;
			this.labWaveDuration12.Text = "Duration (Second)";
			// 
			// labWaveSampleRate12
			// 
			this.labWaveSampleRate12.AutoSize = true;
			this.labWaveSampleRate12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labWaveSampleRate12.Location = new System.Drawing.Point(11, 121);
			this.labWaveSampleRate12.Name = "labWaveSampleRate12";
			this.labWaveSampleRate12.Size = new System.Drawing.Size(123, 16);
			this.labWaveSampleRate12.TabIndex = 53;
			this.labWaveSampleRate12.Text = "Sample Rate(MSPS)";
			// 
			// wsDarkLabInfo12
			// 
			this.wsDarkLabInfo12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.wsDarkLabInfo12.Location = new System.Drawing.Point(46, 345);
			this.wsDarkLabInfo12.Name = "wsDarkLabInfo12";
			this.wsDarkLabInfo12.Size = new System.Drawing.Size(150, 24);
			this.wsDarkLabInfo12.TabIndex = 51;
			this.wsDarkLabInfo12.Text = "WaveForm";
			this.wsDarkLabInfo12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// butIntpLoad12
			// 
			this.butIntpLoad12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butIntpLoad12.ForeColor = System.Drawing.Color.Black;
			this.butIntpLoad12.Location = new System.Drawing.Point(826, 293);
			this.butIntpLoad12.Name = "butIntpLoad12";
			this.butIntpLoad12.Size = new System.Drawing.Size(90, 25);
			this.butIntpLoad12.TabIndex = 50;
			this.butIntpLoad12.Text = "Load to UVS";
			this.butIntpLoad12.UseVisualStyleBackColor = true;
			this.butIntpLoad12.Visible = false;
			// 
			// comboWfmPlot12
			// 
			this.comboWfmPlot12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboWfmPlot12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comboWfmPlot12.FormattingEnabled = true;
			this.comboWfmPlot12.Location = new System.Drawing.Point(689, 345);
			this.comboWfmPlot12.Name = "comboWfmPlot12";
			this.comboWfmPlot12.Size = new System.Drawing.Size(222, 24);
			this.comboWfmPlot12.TabIndex = 43;
			// 
			// wsDarkLabErr12
			// 
			this.wsDarkLabErr12.AutoSize = true;
			this.wsDarkLabErr12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wsDarkLabErr12.ForeColor = System.Drawing.Color.Red;
			this.wsDarkLabErr12.Location = new System.Drawing.Point(215, 15);
			this.wsDarkLabErr12.Name = "wsDarkLabErr12";
			this.wsDarkLabErr12.Size = new System.Drawing.Size(0, 16);
			this.wsDarkLabErr12.TabIndex = 42;
			// 
			// progressGen12
			// 
			this.progressGen12.Location = new System.Drawing.Point(776, 24);
			this.progressGen12.Name = "progressGen12";
			this.progressGen12.Size = new System.Drawing.Size(140, 10);
			this.progressGen12.TabIndex = 41;
			this.progressGen12.Visible = false;
			// 
			// butFilterView12
			// 
			this.butFilterView12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butFilterView12.ForeColor = System.Drawing.Color.Black;
			this.butFilterView12.Location = new System.Drawing.Point(712, 297);
			this.butFilterView12.Name = "butFilterView12";
			this.butFilterView12.Size = new System.Drawing.Size(58, 25);
			this.butFilterView12.TabIndex = 39;
			this.butFilterView12.Text = "View";
			this.butFilterView12.UseVisualStyleBackColor = true;
			this.butFilterView12.Visible = false;
			// 
			// butSpreadView12
			// 
			this.butSpreadView12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butSpreadView12.ForeColor = System.Drawing.Color.Black;
			this.butSpreadView12.Location = new System.Drawing.Point(566, 297);
			this.butSpreadView12.Name = "butSpreadView12";
			this.butSpreadView12.Size = new System.Drawing.Size(58, 25);
			this.butSpreadView12.TabIndex = 38;
			this.butSpreadView12.Text = "View";
			this.butSpreadView12.UseVisualStyleBackColor = true;
			this.butSpreadView12.Visible = false;
			// 
			// progressDsss12
			// 
			this.progressDsss12.Location = new System.Drawing.Point(425, 325);
			this.progressDsss12.Name = "progressDsss12";
			this.progressDsss12.Size = new System.Drawing.Size(56, 10);
			this.progressDsss12.TabIndex = 37;
			this.progressDsss12.Visible = false;
			// 
			// butModView12
			// 
			this.butModView12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butModView12.ForeColor = System.Drawing.Color.Black;
			this.butModView12.Location = new System.Drawing.Point(420, 297);
			this.butModView12.Name = "butModView12";
			this.butModView12.Size = new System.Drawing.Size(58, 25);
			this.butModView12.TabIndex = 36;
			this.butModView12.Text = "View";
			this.butModView12.UseVisualStyleBackColor = true;
			this.butModView12.Visible = false;
			// 
			// progressMod12
			// 
			this.progressMod12.Location = new System.Drawing.Point(299, 325);
			this.progressMod12.Name = "progressMod12";
			this.progressMod12.Size = new System.Drawing.Size(56, 10);
			this.progressMod12.TabIndex = 35;
			this.progressMod12.Visible = false;
			// 
			// butCodeView12
			// 
			this.butCodeView12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butCodeView12.ForeColor = System.Drawing.Color.Black;
			this.butCodeView12.Location = new System.Drawing.Point(274, 299);
			this.butCodeView12.Name = "butCodeView12";
			this.butCodeView12.Size = new System.Drawing.Size(58, 25);
			this.butCodeView12.TabIndex = 34;
			this.butCodeView12.Text = "View";
			this.butCodeView12.UseVisualStyleBackColor = true;
			this.butCodeView12.Visible = false;
			// 
			// progressInfo12
			// 
			this.progressInfo12.Location = new System.Drawing.Point(47, 325);
			this.progressInfo12.Name = "progressInfo12";
			this.progressInfo12.Size = new System.Drawing.Size(56, 10);
			this.progressInfo12.TabIndex = 33;
			this.progressInfo12.Visible = false;
			// 
			// butInfoView12
			// 
			this.butInfoView12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butInfoView12.ForeColor = System.Drawing.Color.Black;
			this.butInfoView12.Location = new System.Drawing.Point(128, 299);
			this.butInfoView12.Name = "butInfoView12";
			this.butInfoView12.Size = new System.Drawing.Size(58, 25);
			this.butInfoView12.TabIndex = 32;
			this.butInfoView12.Text = "View";
			this.butInfoView12.UseVisualStyleBackColor = true;
			this.butInfoView12.Visible = false;
			// 
			// butCodeApply12
			// 
			this.butCodeApply12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butCodeApply12.ForeColor = System.Drawing.Color.Black;
			this.butCodeApply12.Location = new System.Drawing.Point(192, 297);
			this.butCodeApply12.Name = "butCodeApply12";
			this.butCodeApply12.Size = new System.Drawing.Size(58, 25);
			this.butCodeApply12.TabIndex = 31;
			this.butCodeApply12.Text = "Apply";
			this.butCodeApply12.UseVisualStyleBackColor = true;
			this.butCodeApply12.Visible = false;
			// 
			// butFilterApply12
			// 
			this.butFilterApply12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butFilterApply12.ForeColor = System.Drawing.Color.Black;
			this.butFilterApply12.Location = new System.Drawing.Point(630, 297);
			this.butFilterApply12.Name = "butFilterApply12";
			this.butFilterApply12.Size = new System.Drawing.Size(58, 25);
			this.butFilterApply12.TabIndex = 30;
			this.butFilterApply12.Text = "Apply";
			this.butFilterApply12.UseVisualStyleBackColor = true;
			this.butFilterApply12.Visible = false;
			// 
			// butDsssApply12
			// 
			this.butDsssApply12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butDsssApply12.ForeColor = System.Drawing.Color.Black;
			this.butDsssApply12.Location = new System.Drawing.Point(484, 297);
			this.butDsssApply12.Name = "butDsssApply12";
			this.butDsssApply12.Size = new System.Drawing.Size(58, 25);
			this.butDsssApply12.TabIndex = 29;
			this.butDsssApply12.Text = "Apply";
			this.butDsssApply12.UseVisualStyleBackColor = true;
			this.butDsssApply12.Visible = false;
			// 
			// butInfoApply12
			// 
			this.butInfoApply12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butInfoApply12.ForeColor = System.Drawing.Color.Black;
			this.butInfoApply12.Location = new System.Drawing.Point(46, 299);
			this.butInfoApply12.Name = "butInfoApply12";
			this.butInfoApply12.Size = new System.Drawing.Size(58, 25);
			this.butInfoApply12.TabIndex = 27;
			this.butInfoApply12.Text = "Apply";
			this.butInfoApply12.UseVisualStyleBackColor = true;
			this.butInfoApply12.Visible = false;
			// 
			// butModApply12
			// 
			this.butModApply12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.butModApply12.ForeColor = System.Drawing.Color.Black;
			this.butModApply12.Location = new System.Drawing.Point(338, 297);
			this.butModApply12.Name = "butModApply12";
			this.butModApply12.Size = new System.Drawing.Size(58, 25);
			this.butModApply12.TabIndex = 28;
			this.butModApply12.Text = "Apply";
			this.butModApply12.UseVisualStyleBackColor = true;
			this.butModApply12.Visible = false;
			// 
			// wsIqPlot12
			// 
			this.wsIqPlot12.ForeColor = System.Drawing.Color.Lime;
			this.wsIqPlot12.Location = new System.Drawing.Point(220, 400);
			this.wsIqPlot12.MinimumSize = new System.Drawing.Size(180, 180);
			this.wsIqPlot12.Name = "wsIqPlot12";
			this.wsIqPlot12.Size = new System.Drawing.Size(180, 180);
			this.wsIqPlot12.TabIndex = 25;
			// 
			// butSummaryGenerate12
			// 
			this.butSummaryGenerate12.ForeColor = System.Drawing.Color.SteelBlue;
			this.butSummaryGenerate12.Location = new System.Drawing.Point(776, 69);
			this.butSummaryGenerate12.Name = "butSummaryGenerate12";
			this.butSummaryGenerate12.Size = new System.Drawing.Size(140, 29);
			this.butSummaryGenerate12.TabIndex = 24;
			this.butSummaryGenerate12.Text = "Generate";
			this.butSummaryGenerate12.UseVisualStyleBackColor = true;
			this.butSummaryGenerate12.Click += new System.EventHandler(this.butSummaryGenerate12_Click);
			// 
			// groupBoxSummary12
			// 
			this.groupBoxSummary12.Controls.Add(this.numSummaryScale12);
			this.groupBoxSummary12.Controls.Add(this.labSummaryScale12);
			this.groupBoxSummary12.Controls.Add(this.numSummarySymRate12);
			this.groupBoxSummary12.Controls.Add(this.labSummarySymRate12);
			this.groupBoxSummary12.Location = new System.Drawing.Point(776, 95);
			this.groupBoxSummary12.Name = "groupBoxSummary12";
			this.groupBoxSummary12.Size = new System.Drawing.Size(140, 191);
			this.groupBoxSummary12.TabIndex = 23;
			this.groupBoxSummary12.TabStop = false;
			// 
			// numSummaryScale12
			// 
			this.numSummaryScale12.DecimalPlaces = 3;
			this.numSummaryScale12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numSummaryScale12.Increment = new decimal(new int[] {
				1,
				0,
				0,
				65536});
			this.numSummaryScale12.Location = new System.Drawing.Point(26, 100);
			this.numSummaryScale12.Maximum = new decimal(new int[] {
				1000,
				0,
				0,
				0});
			this.numSummaryScale12.Minimum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.numSummaryScale12.Name = "numSummaryScale12";
			this.numSummaryScale12.Size = new System.Drawing.Size(108, 23);
			this.numSummaryScale12.TabIndex = 6;
			this.numSummaryScale12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numSummaryScale12.ThousandsSeparator = true;
			this.numSummaryScale12.Value = new decimal(new int[] {
				1,
				0,
				0,
				0});
			// 
			// labSummaryScale12
			// 
			this.labSummaryScale12.AutoSize = true;
			this.labSummaryScale12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labSummaryScale12.Location = new System.Drawing.Point(6, 80);
			this.labSummaryScale12.Name = "labSummaryScale12";
			this.labSummaryScale12.Size = new System.Drawing.Size(38, 16);
			this.labSummaryScale12.TabIndex = 5;
			this.labSummaryScale12.Text = "Scale";
			// 
			// numSummarySymRate12
			// 
			this.numSummarySymRate12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numSummarySymRate12.Increment = new decimal(new int[] {
				1000000,
				0,
				0,
				0});
			this.numSummarySymRate12.Location = new System.Drawing.Point(26, 43);
			this.numSummarySymRate12.Maximum = new decimal(new int[] {
				100000000,
				0,
				0,
				0});
			this.numSummarySymRate12.Minimum = new decimal(new int[] {
				2,
				0,
				0,
				0});
			this.numSummarySymRate12.Name = "numSummarySymRate12";
			this.numSummarySymRate12.Size = new System.Drawing.Size(108, 23);
			this.numSummarySymRate12.TabIndex = 4;
			this.numSummarySymRate12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numSummarySymRate12.ThousandsSeparator = true;
			this.numSummarySymRate12.Value = new decimal(new int[] {
				1000000,
				0,
				0,
				0});
			// 
			// labSummarySymRate12
			// 
			this.labSummarySymRate12.AutoSize = true;
			this.labSummarySymRate12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labSummarySymRate12.Location = new System.Drawing.Point(6, 23);
			this.labSummarySymRate12.Name = "labSummarySymRate12";
			this.labSummarySymRate12.Size = new System.Drawing.Size(102, 16);
			this.labSummarySymRate12.TabIndex = 3;
			this.labSummarySymRate12.Text = "Symbols/Second";
			// 
			// wsDarkLabSummary12
			// 
			this.wsDarkLabSummary12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.wsDarkLabSummary12.Location = new System.Drawing.Point(776, 40);
			this.wsDarkLabSummary12.Name = "wsDarkLabSummary12";
			this.wsDarkLabSummary12.Size = new System.Drawing.Size(140, 23);
			this.wsDarkLabSummary12.TabIndex = 22;
			this.wsDarkLabSummary12.Text = "I/Q Data";
			this.wsDarkLabSummary12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// groupBoxCoding12
			// 
			this.groupBoxCoding12.Controls.Add(this.numDigitalCodeN12);
			this.groupBoxCoding12.Controls.Add(this.labDigitalCodeN12);
			this.groupBoxCoding12.Location = new System.Drawing.Point(192, 95);
			this.groupBoxCoding12.Name = "groupBoxCoding12";
			this.groupBoxCoding12.Size = new System.Drawing.Size(140, 191);
			this.groupBoxCoding12.TabIndex = 18;
			this.groupBoxCoding12.TabStop = false;
			// 
			// numDigitalCodeN12
			// 
			this.numDigitalCodeN12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numDigitalCodeN12.ForeColor = System.Drawing.Color.Black;
			this.numDigitalCodeN12.Location = new System.Drawing.Point(30, 43);
			this.numDigitalCodeN12.Minimum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.numDigitalCodeN12.Name = "numDigitalCodeN12";
			this.numDigitalCodeN12.Size = new System.Drawing.Size(100, 23);
			this.numDigitalCodeN12.TabIndex = 4;
			this.numDigitalCodeN12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numDigitalCodeN12.ThousandsSeparator = true;
			this.numDigitalCodeN12.Value = new decimal(new int[] {
				3,
				0,
				0,
				0});
			// 
			// labDigitalCodeN12
			// 
			this.labDigitalCodeN12.AutoSize = true;
			this.labDigitalCodeN12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labDigitalCodeN12.Location = new System.Drawing.Point(6, 23);
			this.labDigitalCodeN12.Name = "labDigitalCodeN12";
			this.labDigitalCodeN12.Size = new System.Drawing.Size(118, 16);
			this.labDigitalCodeN12.TabIndex = 3;
			this.labDigitalCodeN12.Text = "N (Bits per Symbol)";
			// 
			// wsDarkLabCoding12
			// 
			this.wsDarkLabCoding12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.wsDarkLabCoding12.Location = new System.Drawing.Point(192, 40);
			this.wsDarkLabCoding12.Name = "wsDarkLabCoding12";
			this.wsDarkLabCoding12.Size = new System.Drawing.Size(140, 23);
			this.wsDarkLabCoding12.TabIndex = 17;
			this.wsDarkLabCoding12.Text = "Coding";
			this.wsDarkLabCoding12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboCoding12
			// 
			this.comboCoding12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboCoding12.FormattingEnabled = true;
			this.comboCoding12.Location = new System.Drawing.Point(192, 69);
			this.comboCoding12.Name = "comboCoding12";
			this.comboCoding12.Size = new System.Drawing.Size(140, 27);
			this.comboCoding12.TabIndex = 16;
			// 
			// wsPlotOutput12
			// 
			this.wsPlotOutput12.BackColor = System.Drawing.Color.BlanchedAlmond;
			this.wsPlotOutput12.dataSourceA = null;
			this.wsPlotOutput12.dataSourceB = null;
			this.wsPlotOutput12.DisableMarker = true;
			this.wsPlotOutput12.Location = new System.Drawing.Point(673, 376);
			this.wsPlotOutput12.MinimumSize = new System.Drawing.Size(240, 240);
			this.wsPlotOutput12.Name = "wsPlotOutput12";
			this.wsPlotOutput12.NOP = 201;
			wsPlotProperty5.Alpha = 128;
			wsPlotProperty5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			wsPlotProperty5.BottomSpace = 25;
			wsPlotProperty5.Font = new System.Drawing.Font("Arial", 8F);
			wsPlotProperty5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			wsPlotProperty5.GridColor = System.Drawing.Color.LightGray;
			wsPlotProperty5.LeftSpace = 40;
			wsPlotProperty5.MarkerColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			wsPlotProperty5.MarkerFont = new System.Drawing.Font("Tahoma", 10F);
			wsPlotProperty5.MarkerLineWidth = 2F;
			wsPlotProperty5.Refer = 0D;
			wsPlotProperty5.RightSpace = 10;
			wsPlotProperty5.Scale = 10D;
			wsPlotProperty5.Title = "Waveform";
			wsPlotProperty5.TitleFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			wsPlotProperty5.TopSpace = 30;
			wsPlotProperty5.TraceColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			wsPlotProperty5.TraceColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			wsPlotProperty5.Xdiv = 10;
			wsPlotProperty5.xLabel = "";
			wsPlotProperty5.xMax = 100D;
			wsPlotProperty5.xMin = 0D;
			wsPlotProperty5.Ydiv = 10;
			wsPlotProperty5.yLabel = "amp";
			this.wsPlotOutput12.PlotProperty = wsPlotProperty5;
			this.wsPlotOutput12.Size = new System.Drawing.Size(246, 246);
			this.wsPlotOutput12.SubStart = 0;
			this.wsPlotOutput12.SubStop = 0;
			this.wsPlotOutput12.TabIndex = 15;
			this.wsPlotOutput12.WholeTrace = true;
			// 
			// comboFilterPlot12
			// 
			this.comboFilterPlot12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboFilterPlot12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comboFilterPlot12.FormattingEnabled = true;
			this.comboFilterPlot12.Location = new System.Drawing.Point(433, 345);
			this.comboFilterPlot12.Name = "comboFilterPlot12";
			this.comboFilterPlot12.Size = new System.Drawing.Size(207, 24);
			this.comboFilterPlot12.TabIndex = 14;
			this.comboFilterPlot12.SelectedIndexChanged += new System.EventHandler(this.comboFilterPlot12_SelectedIndexChanged);
			// 
			// wsPlotFilter12
			// 
			this.wsPlotFilter12.BackColor = System.Drawing.Color.BlanchedAlmond;
			this.wsPlotFilter12.dataSourceA = null;
			this.wsPlotFilter12.dataSourceB = null;
			this.wsPlotFilter12.DisableMarker = true;
			this.wsPlotFilter12.Location = new System.Drawing.Point(420, 376);
			this.wsPlotFilter12.MinimumSize = new System.Drawing.Size(240, 240);
			this.wsPlotFilter12.Name = "wsPlotFilter12";
			this.wsPlotFilter12.NOP = 201;
			wsPlotProperty6.Alpha = 192;
			wsPlotProperty6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(96)))), ((int)(((byte)(96)))));
			wsPlotProperty6.BottomSpace = 25;
			wsPlotProperty6.Font = new System.Drawing.Font("Arial", 8F);
			wsPlotProperty6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			wsPlotProperty6.GridColor = System.Drawing.Color.LightGray;
			wsPlotProperty6.LeftSpace = 40;
			wsPlotProperty6.MarkerColor = System.Drawing.Color.Lime;
			wsPlotProperty6.MarkerFont = new System.Drawing.Font("Tahoma", 10F);
			wsPlotProperty6.MarkerLineWidth = 2F;
			wsPlotProperty6.Refer = 0D;
			wsPlotProperty6.RightSpace = 30;
			wsPlotProperty6.Scale = 10D;
			wsPlotProperty6.Title = "Nyquist Filter";
			wsPlotProperty6.TitleFont = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			wsPlotProperty6.TopSpace = 30;
			wsPlotProperty6.TraceColor = System.Drawing.Color.Aqua;
			wsPlotProperty6.TraceColor2 = System.Drawing.Color.Green;
			wsPlotProperty6.Xdiv = 10;
			wsPlotProperty6.xLabel = "";
			wsPlotProperty6.xMax = 100D;
			wsPlotProperty6.xMin = 0D;
			wsPlotProperty6.Ydiv = 10;
			wsPlotProperty6.yLabel = "amp";
			this.wsPlotFilter12.PlotProperty = wsPlotProperty6;
			this.wsPlotFilter12.Size = new System.Drawing.Size(246, 246);
			this.wsPlotFilter12.SubStart = 0;
			this.wsPlotFilter12.SubStop = 0;
			this.wsPlotFilter12.TabIndex = 13;
			this.wsPlotFilter12.WholeTrace = true;
			// 
			// groupFilter12
			// 
			this.groupFilter12.Controls.Add(this.numFilterAlpha12);
			this.groupFilter12.Controls.Add(this.labFilterAlpha12);
			this.groupFilter12.Controls.Add(this.numFilterSpan12);
			this.groupFilter12.Controls.Add(this.labFilterSpan12);
			this.groupFilter12.Controls.Add(this.numFilterSps12);
			this.groupFilter12.Controls.Add(this.labFilterSps12);
			this.groupFilter12.Location = new System.Drawing.Point(630, 95);
			this.groupFilter12.Name = "groupFilter12";
			this.groupFilter12.Size = new System.Drawing.Size(140, 191);
			this.groupFilter12.TabIndex = 12;
			this.groupFilter12.TabStop = false;
			// 
			// numFilterAlpha12
			// 
			this.numFilterAlpha12.DecimalPlaces = 3;
			this.numFilterAlpha12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numFilterAlpha12.Increment = new decimal(new int[] {
				5,
				0,
				0,
				131072});
			this.numFilterAlpha12.Location = new System.Drawing.Point(20, 157);
			this.numFilterAlpha12.Maximum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.numFilterAlpha12.Name = "numFilterAlpha12";
			this.numFilterAlpha12.Size = new System.Drawing.Size(108, 23);
			this.numFilterAlpha12.TabIndex = 8;
			this.numFilterAlpha12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numFilterAlpha12.ThousandsSeparator = true;
			this.numFilterAlpha12.Value = new decimal(new int[] {
				35,
				0,
				0,
				131072});
			this.numFilterAlpha12.ValueChanged += new System.EventHandler(this.numFilterAlpha12_ValueChanged);
			// 
			// labFilterAlpha12
			// 
			this.labFilterAlpha12.AutoSize = true;
			this.labFilterAlpha12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labFilterAlpha12.Location = new System.Drawing.Point(6, 138);
			this.labFilterAlpha12.Name = "labFilterAlpha12";
			this.labFilterAlpha12.Size = new System.Drawing.Size(39, 16);
			this.labFilterAlpha12.TabIndex = 7;
			this.labFilterAlpha12.Text = "Alpha";
			// 
			// numFilterSpan12
			// 
			this.numFilterSpan12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numFilterSpan12.Location = new System.Drawing.Point(20, 100);
			this.numFilterSpan12.Maximum = new decimal(new int[] {
				100000000,
				0,
				0,
				0});
			this.numFilterSpan12.Minimum = new decimal(new int[] {
				2,
				0,
				0,
				0});
			this.numFilterSpan12.Name = "numFilterSpan12";
			this.numFilterSpan12.Size = new System.Drawing.Size(108, 23);
			this.numFilterSpan12.TabIndex = 6;
			this.numFilterSpan12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numFilterSpan12.ThousandsSeparator = true;
			this.numFilterSpan12.Value = new decimal(new int[] {
				12,
				0,
				0,
				0});
			this.numFilterSpan12.ValueChanged += new System.EventHandler(this.numFilterSpan12_ValueChanged);
			// 
			// labFilterSpan12
			// 
			this.labFilterSpan12.AutoSize = true;
			this.labFilterSpan12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labFilterSpan12.Location = new System.Drawing.Point(6, 80);
			this.labFilterSpan12.Name = "labFilterSpan12";
			this.labFilterSpan12.Size = new System.Drawing.Size(69, 16);
			this.labFilterSpan12.TabIndex = 5;
			this.labFilterSpan12.Text = "Filter Span";
			// 
			// numFilterSps12
			// 
			this.numFilterSps12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numFilterSps12.Location = new System.Drawing.Point(20, 43);
			this.numFilterSps12.Maximum = new decimal(new int[] {
				100000000,
				0,
				0,
				0});
			this.numFilterSps12.Minimum = new decimal(new int[] {
				2,
				0,
				0,
				0});
			this.numFilterSps12.Name = "numFilterSps12";
			this.numFilterSps12.Size = new System.Drawing.Size(108, 23);
			this.numFilterSps12.TabIndex = 4;
			this.numFilterSps12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numFilterSps12.ThousandsSeparator = true;
			this.numFilterSps12.Value = new decimal(new int[] {
				8,
				0,
				0,
				0});
			this.numFilterSps12.ValueChanged += new System.EventHandler(this.numFilterSps12_ValueChanged);
			// 
			// labFilterSps12
			// 
			this.labFilterSps12.AutoSize = true;
			this.labFilterSps12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labFilterSps12.Location = new System.Drawing.Point(6, 23);
			this.labFilterSps12.Name = "labFilterSps12";
			this.labFilterSps12.Size = new System.Drawing.Size(103, 16);
			this.labFilterSps12.TabIndex = 3;
			this.labFilterSps12.Text = "Samples/Symbol";
			// 
			// groupDSSS12
			// 
			this.groupDSSS12.Controls.Add(this.numDsssUpsample12);
			this.groupDSSS12.Controls.Add(this.labDsssSample12);
			this.groupDSSS12.Controls.Add(this.numDsssN12);
			this.groupDSSS12.Controls.Add(this.labDsssN12);
			this.groupDSSS12.Location = new System.Drawing.Point(484, 95);
			this.groupDSSS12.Name = "groupDSSS12";
			this.groupDSSS12.Size = new System.Drawing.Size(140, 191);
			this.groupDSSS12.TabIndex = 11;
			this.groupDSSS12.TabStop = false;
			// 
			// numDsssUpsample12
			// 
			this.numDsssUpsample12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numDsssUpsample12.Location = new System.Drawing.Point(22, 100);
			this.numDsssUpsample12.Maximum = new decimal(new int[] {
				100000000,
				0,
				0,
				0});
			this.numDsssUpsample12.Minimum = new decimal(new int[] {
				1,
				0,
				0,
				196608});
			this.numDsssUpsample12.Name = "numDsssUpsample12";
			this.numDsssUpsample12.Size = new System.Drawing.Size(108, 23);
			this.numDsssUpsample12.TabIndex = 6;
			this.numDsssUpsample12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numDsssUpsample12.ThousandsSeparator = true;
			this.numDsssUpsample12.Value = new decimal(new int[] {
				4,
				0,
				0,
				0});
			// 
			// labDsssSample12
			// 
			this.labDsssSample12.AutoSize = true;
			this.labDsssSample12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labDsssSample12.Location = new System.Drawing.Point(6, 80);
			this.labDsssSample12.Name = "labDsssSample12";
			this.labDsssSample12.Size = new System.Drawing.Size(70, 16);
			this.labDsssSample12.TabIndex = 5;
			this.labDsssSample12.Text = "Up-Sample";
			// 
			// numDsssN12
			// 
			this.numDsssN12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numDsssN12.Location = new System.Drawing.Point(22, 43);
			this.numDsssN12.Maximum = new decimal(new int[] {
				53,
				0,
				0,
				0});
			this.numDsssN12.Minimum = new decimal(new int[] {
				2,
				0,
				0,
				0});
			this.numDsssN12.Name = "numDsssN12";
			this.numDsssN12.Size = new System.Drawing.Size(108, 23);
			this.numDsssN12.TabIndex = 15;
			this.numDsssN12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numDsssN12.ThousandsSeparator = true;
			this.numDsssN12.Value = new decimal(new int[] {
				15,
				0,
				0,
				0});
			// 
			// labDsssN12
			// 
			this.labDsssN12.AutoSize = true;
			this.labDsssN12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labDsssN12.Location = new System.Drawing.Point(6, 23);
			this.labDsssN12.Name = "labDsssN12";
			this.labDsssN12.Size = new System.Drawing.Size(15, 16);
			this.labDsssN12.TabIndex = 3;
			this.labDsssN12.Text = "N";
			// 
			// groupBoxMod12
			// 
			this.groupBoxMod12.Controls.Add(this.numDigitalModPps12);
			this.groupBoxMod12.Controls.Add(this.labDitigalModPps12);
			this.groupBoxMod12.Controls.Add(this.numDigitalModParm12);
			this.groupBoxMod12.Controls.Add(this.labDigitalModParm12);
			this.groupBoxMod12.Controls.Add(this.numDigitalModN12);
			this.groupBoxMod12.Controls.Add(this.labDitigalModN12);
			this.groupBoxMod12.Location = new System.Drawing.Point(338, 95);
			this.groupBoxMod12.Name = "groupBoxMod12";
			this.groupBoxMod12.Size = new System.Drawing.Size(140, 191);
			this.groupBoxMod12.TabIndex = 10;
			this.groupBoxMod12.TabStop = false;
			// 
			// numDigitalModPps12
			// 
			this.numDigitalModPps12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numDigitalModPps12.Location = new System.Drawing.Point(25, 157);
			this.numDigitalModPps12.Maximum = new decimal(new int[] {
				1000000,
				0,
				0,
				0});
			this.numDigitalModPps12.Minimum = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.numDigitalModPps12.Name = "numDigitalModPps12";
			this.numDigitalModPps12.Size = new System.Drawing.Size(108, 23);
			this.numDigitalModPps12.TabIndex = 6;
			this.numDigitalModPps12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numDigitalModPps12.ThousandsSeparator = true;
			this.numDigitalModPps12.Value = new decimal(new int[] {
				8,
				0,
				0,
				0});
			// 
			// labDitigalModPps12
			// 
			this.labDitigalModPps12.AutoSize = true;
			this.labDitigalModPps12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labDitigalModPps12.Location = new System.Drawing.Point(6, 137);
			this.labDitigalModPps12.Name = "labDitigalModPps12";
			this.labDitigalModPps12.Size = new System.Drawing.Size(82, 16);
			this.labDitigalModPps12.TabIndex = 5;
			this.labDitigalModPps12.Text = "Point/Symbol";
			// 
			// numDigitalModParm12
			// 
			this.numDigitalModParm12.DecimalPlaces = 3;
			this.numDigitalModParm12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numDigitalModParm12.Location = new System.Drawing.Point(25, 100);
			this.numDigitalModParm12.Maximum = new decimal(new int[] {
				100000000,
				0,
				0,
				0});
			this.numDigitalModParm12.Name = "numDigitalModParm12";
			this.numDigitalModParm12.Size = new System.Drawing.Size(108, 23);
			this.numDigitalModParm12.TabIndex = 4;
			this.numDigitalModParm12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numDigitalModParm12.ThousandsSeparator = true;
			// 
			// labDigitalModParm12
			// 
			this.labDigitalModParm12.AutoSize = true;
			this.labDigitalModParm12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labDigitalModParm12.Location = new System.Drawing.Point(6, 80);
			this.labDigitalModParm12.Name = "labDigitalModParm12";
			this.labDigitalModParm12.Size = new System.Drawing.Size(38, 16);
			this.labDigitalModParm12.TabIndex = 3;
			this.labDigitalModParm12.Text = "Initial";
			// 
			// numDigitalModN12
			// 
			this.numDigitalModN12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numDigitalModN12.Location = new System.Drawing.Point(25, 43);
			this.numDigitalModN12.Maximum = new decimal(new int[] {
				16384,
				0,
				0,
				0});
			this.numDigitalModN12.Name = "numDigitalModN12";
			this.numDigitalModN12.ReadOnly = true;
			this.numDigitalModN12.Size = new System.Drawing.Size(108, 23);
			this.numDigitalModN12.TabIndex = 2;
			this.numDigitalModN12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numDigitalModN12.ThousandsSeparator = true;
			this.numDigitalModN12.Value = new decimal(new int[] {
				8,
				0,
				0,
				0});
			// 
			// labDitigalModN12
			// 
			this.labDitigalModN12.AutoSize = true;
			this.labDitigalModN12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labDitigalModN12.Location = new System.Drawing.Point(6, 23);
			this.labDitigalModN12.Name = "labDitigalModN12";
			this.labDitigalModN12.Size = new System.Drawing.Size(17, 16);
			this.labDitigalModN12.TabIndex = 1;
			this.labDitigalModN12.Text = "M";
			// 
			// groupInfo12
			// 
			this.groupInfo12.Controls.Add(this.numDigitalInfoLength12);
			this.groupInfo12.Controls.Add(this.labDigitalBinLength12);
			this.groupInfo12.Location = new System.Drawing.Point(46, 95);
			this.groupInfo12.Name = "groupInfo12";
			this.groupInfo12.Size = new System.Drawing.Size(140, 191);
			this.groupInfo12.TabIndex = 9;
			this.groupInfo12.TabStop = false;
			// 
			// numDigitalInfoLength12
			// 
			this.numDigitalInfoLength12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numDigitalInfoLength12.Location = new System.Drawing.Point(23, 43);
			this.numDigitalInfoLength12.Maximum = new decimal(new int[] {
				100000000,
				0,
				0,
				0});
			this.numDigitalInfoLength12.Name = "numDigitalInfoLength12";
			this.numDigitalInfoLength12.Size = new System.Drawing.Size(108, 23);
			this.numDigitalInfoLength12.TabIndex = 1;
			this.numDigitalInfoLength12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numDigitalInfoLength12.ThousandsSeparator = true;
			this.numDigitalInfoLength12.Value = new decimal(new int[] {
				12288,
				0,
				0,
				0});
			// 
			// labDigitalBinLength12
			// 
			this.labDigitalBinLength12.AutoSize = true;
			this.labDigitalBinLength12.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labDigitalBinLength12.Location = new System.Drawing.Point(6, 23);
			this.labDigitalBinLength12.Name = "labDigitalBinLength12";
			this.labDigitalBinLength12.Size = new System.Drawing.Size(45, 16);
			this.labDigitalBinLength12.TabIndex = 0;
			this.labDigitalBinLength12.Text = "Length";
			// 
			// comboInfo12
			// 
			this.comboInfo12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboInfo12.FormattingEnabled = true;
			this.comboInfo12.Location = new System.Drawing.Point(46, 69);
			this.comboInfo12.Name = "comboInfo12";
			this.comboInfo12.Size = new System.Drawing.Size(140, 27);
			this.comboInfo12.TabIndex = 8;
			// 
			// wsDarkLabSource12
			// 
			this.wsDarkLabSource12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.wsDarkLabSource12.Location = new System.Drawing.Point(46, 40);
			this.wsDarkLabSource12.Name = "wsDarkLabSource12";
			this.wsDarkLabSource12.Size = new System.Drawing.Size(140, 23);
			this.wsDarkLabSource12.TabIndex = 7;
			this.wsDarkLabSource12.Text = "Binary Source";
			this.wsDarkLabSource12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// wsDarkLabFilter12
			// 
			this.wsDarkLabFilter12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.wsDarkLabFilter12.Location = new System.Drawing.Point(630, 40);
			this.wsDarkLabFilter12.Name = "wsDarkLabFilter12";
			this.wsDarkLabFilter12.Size = new System.Drawing.Size(140, 23);
			this.wsDarkLabFilter12.TabIndex = 6;
			this.wsDarkLabFilter12.Text = "Nyquist Filter";
			this.wsDarkLabFilter12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboFilter12
			// 
			this.comboFilter12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboFilter12.FormattingEnabled = true;
			this.comboFilter12.Location = new System.Drawing.Point(630, 69);
			this.comboFilter12.Name = "comboFilter12";
			this.comboFilter12.Size = new System.Drawing.Size(140, 27);
			this.comboFilter12.TabIndex = 5;
			this.comboFilter12.SelectedIndexChanged += new System.EventHandler(this.comboFilter12_SelectedIndexChanged);
			// 
			// wsDarkLabMod12
			// 
			this.wsDarkLabMod12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.wsDarkLabMod12.Location = new System.Drawing.Point(338, 40);
			this.wsDarkLabMod12.Name = "wsDarkLabMod12";
			this.wsDarkLabMod12.Size = new System.Drawing.Size(140, 23);
			this.wsDarkLabMod12.TabIndex = 4;
			this.wsDarkLabMod12.Text = "Modulation";
			this.wsDarkLabMod12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboMod12
			// 
			this.comboMod12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboMod12.FormattingEnabled = true;
			this.comboMod12.Location = new System.Drawing.Point(338, 69);
			this.comboMod12.Name = "comboMod12";
			this.comboMod12.Size = new System.Drawing.Size(140, 27);
			this.comboMod12.TabIndex = 3;
			this.comboMod12.SelectedIndexChanged += new System.EventHandler(this.comboMod12_SelectedIndexChanged);
			// 
			// wsDarkLab12
			// 
			this.wsDarkLab12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
			this.wsDarkLab12.Location = new System.Drawing.Point(484, 40);
			this.wsDarkLab12.Name = "wsDarkLab12";
			this.wsDarkLab12.Size = new System.Drawing.Size(140, 23);
			this.wsDarkLab12.TabIndex = 2;
			this.wsDarkLab12.Text = "Spectrum Spread";
			this.wsDarkLab12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboDSSS12
			// 
			this.comboDSSS12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboDSSS12.FormattingEnabled = true;
			this.comboDSSS12.Location = new System.Drawing.Point(484, 69);
			this.comboDSSS12.Name = "comboDSSS12";
			this.comboDSSS12.Size = new System.Drawing.Size(140, 27);
			this.comboDSSS12.TabIndex = 1;
			// 
			// wsDarkLab1_2
			// 
			this.wsDarkLab1_2.AutoSize = true;
			this.wsDarkLab1_2.BackColor = System.Drawing.Color.Transparent;
			this.wsDarkLab1_2.Location = new System.Drawing.Point(4, 4);
			this.wsDarkLab1_2.Name = "wsDarkLab1_2";
			this.wsDarkLab1_2.Size = new System.Drawing.Size(177, 19);
			this.wsDarkLab1_2.TabIndex = 0;
			this.wsDarkLab1_2.Text = "[1.2] Digital Modulation";
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.WorkerReportsProgress = true;
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
			this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
			// 
			// numFreq
			// 
			this.numFreq.BackColor = System.Drawing.Color.White;
			this.numFreq.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numFreq.Increment = new decimal(new int[] {
				1000000,
				0,
				0,
				0});
			this.numFreq.Location = new System.Drawing.Point(347, 13);
			this.numFreq.Maximum = new decimal(new int[] {
				-589934592,
				1,
				0,
				0});
			this.numFreq.Minimum = new decimal(new int[] {
				1000000,
				0,
				0,
				0});
			this.numFreq.Name = "numFreq";
			this.numFreq.Size = new System.Drawing.Size(120, 23);
			this.numFreq.TabIndex = 3;
			this.numFreq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numFreq.ThousandsSeparator = true;
			this.numFreq.Value = new decimal(new int[] {
				-794967296,
				0,
				0,
				0});
			this.numFreq.ValueChanged += new System.EventHandler(this.NumFreq_ValueChanged);
			// 
			// labFreq
			// 
			this.labFreq.AutoSize = true;
			this.labFreq.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labFreq.Location = new System.Drawing.Point(307, 16);
			this.labFreq.Name = "labFreq";
			this.labFreq.Size = new System.Drawing.Size(33, 16);
			this.labFreq.TabIndex = 4;
			this.labFreq.Text = "Freq";
			// 
			// labPowr
			// 
			this.labPowr.AutoSize = true;
			this.labPowr.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labPowr.Location = new System.Drawing.Point(478, 16);
			this.labPowr.Name = "labPowr";
			this.labPowr.Size = new System.Drawing.Size(36, 16);
			this.labPowr.TabIndex = 6;
			this.labPowr.Text = "Powr";
			// 
			// numPower
			// 
			this.numPower.DecimalPlaces = 2;
			this.numPower.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numPower.Location = new System.Drawing.Point(518, 13);
			this.numPower.Maximum = new decimal(new int[] {
				30,
				0,
				0,
				0});
			this.numPower.Minimum = new decimal(new int[] {
				70,
				0,
				0,
				-2147483648});
			this.numPower.Name = "numPower";
			this.numPower.Size = new System.Drawing.Size(75, 23);
			this.numPower.TabIndex = 5;
			this.numPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.numPower.ThousandsSeparator = true;
			this.numPower.Value = new decimal(new int[] {
				10,
				0,
				0,
				-2147483648});
			this.numPower.ValueChanged += new System.EventHandler(this.NumPower_ValueChanged);
			// 
			// checkBbg
			// 
			this.checkBbg.AutoSize = true;
			this.checkBbg.Location = new System.Drawing.Point(608, 14);
			this.checkBbg.Name = "checkBbg";
			this.checkBbg.Size = new System.Drawing.Size(57, 23);
			this.checkBbg.TabIndex = 7;
			this.checkBbg.Text = "BBG";
			this.checkBbg.UseVisualStyleBackColor = true;
			this.checkBbg.CheckedChanged += new System.EventHandler(this.CheckBbg_CheckedChanged);
			// 
			// checkMod
			// 
			this.checkMod.AutoSize = true;
			this.checkMod.Location = new System.Drawing.Point(673, 14);
			this.checkMod.Name = "checkMod";
			this.checkMod.Size = new System.Drawing.Size(63, 23);
			this.checkMod.TabIndex = 8;
			this.checkMod.Text = "MOD";
			this.checkMod.UseVisualStyleBackColor = true;
			this.checkMod.CheckedChanged += new System.EventHandler(this.CheckMod_CheckedChanged);
			// 
			// checkRF
			// 
			this.checkRF.AutoSize = true;
			this.checkRF.Location = new System.Drawing.Point(746, 14);
			this.checkRF.Name = "checkRF";
			this.checkRF.Size = new System.Drawing.Size(46, 23);
			this.checkRF.TabIndex = 9;
			this.checkRF.Text = "RF";
			this.checkRF.UseVisualStyleBackColor = true;
			this.checkRF.CheckedChanged += new System.EventHandler(this.CheckRF_CheckedChanged);
			// 
			// checkLO2
			// 
			this.checkLO2.AutoSize = true;
			this.checkLO2.Location = new System.Drawing.Point(881, 14);
			this.checkLO2.Name = "checkLO2";
			this.checkLO2.Size = new System.Drawing.Size(70, 23);
			this.checkLO2.TabIndex = 10;
			this.checkLO2.Text = "2x LO";
			this.checkLO2.UseVisualStyleBackColor = true;
			this.checkLO2.CheckedChanged += new System.EventHandler(this.CheckLO2_CheckedChanged);
			// 
			// checkExRef
			// 
			this.checkExRef.AutoSize = true;
			this.checkExRef.Location = new System.Drawing.Point(798, 14);
			this.checkExRef.Name = "checkExRef";
			this.checkExRef.Size = new System.Drawing.Size(77, 23);
			this.checkExRef.TabIndex = 11;
			this.checkExRef.Text = "Ex REF";
			this.checkExRef.UseVisualStyleBackColor = true;
			this.checkExRef.CheckedChanged += new System.EventHandler(this.CheckExRef_CheckedChanged);
			// 
			// labTrig
			// 
			this.labTrig.AutoSize = true;
			this.labTrig.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labTrig.Location = new System.Drawing.Point(957, 17);
			this.labTrig.Name = "labTrig";
			this.labTrig.Size = new System.Drawing.Size(30, 16);
			this.labTrig.TabIndex = 12;
			this.labTrig.Text = "Trig";
			// 
			// comboTrig
			// 
			this.comboTrig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboTrig.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.comboTrig.FormattingEnabled = true;
			this.comboTrig.Items.AddRange(new object[] {
				"None",
				"Continous Out"});
			this.comboTrig.Location = new System.Drawing.Point(994, 14);
			this.comboTrig.Name = "comboTrig";
			this.comboTrig.Size = new System.Drawing.Size(104, 24);
			this.comboTrig.TabIndex = 13;
			this.comboTrig.SelectedIndexChanged += new System.EventHandler(this.ComboTrig_SelectedIndexChanged);
			// 
			// FormAdvance
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
			this.ClientSize = new System.Drawing.Size(1629, 1100);
			this.Controls.Add(this.comboTrig);
			this.Controls.Add(this.labTrig);
			this.Controls.Add(this.checkExRef);
			this.Controls.Add(this.checkLO2);
			this.Controls.Add(this.checkRF);
			this.Controls.Add(this.checkMod);
			this.Controls.Add(this.checkBbg);
			this.Controls.Add(this.labPowr);
			this.Controls.Add(this.numPower);
			this.Controls.Add(this.labFreq);
			this.Controls.Add(this.numFreq);
			this.Controls.Add(this.wsDarkPanel1);
			this.Controls.Add(this.treeView1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(6);
			this.Name = "FormAdvance";
			this.Opacity = 1D;
			this.ShowInTaskbar = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
			this.Text = "Advanced Mode";
			this.Controls.SetChildIndex(this.treeView1, 0);
			this.Controls.SetChildIndex(this.wsDarkPanel1, 0);
			this.Controls.SetChildIndex(this.numFreq, 0);
			this.Controls.SetChildIndex(this.labFreq, 0);
			this.Controls.SetChildIndex(this.numPower, 0);
			this.Controls.SetChildIndex(this.labPowr, 0);
			this.Controls.SetChildIndex(this.checkBbg, 0);
			this.Controls.SetChildIndex(this.checkMod, 0);
			this.Controls.SetChildIndex(this.checkRF, 0);
			this.Controls.SetChildIndex(this.checkLO2, 0);
			this.Controls.SetChildIndex(this.checkExRef, 0);
			this.Controls.SetChildIndex(this.labTrig, 0);
			this.Controls.SetChildIndex(this.comboTrig, 0);
			this.Controls.SetChildIndex(this.systemClose, 0);
			this.wsDarkPanel1.ResumeLayout(false);
			this.wsPanel13.ResumeLayout(false);
			this.wsPanel13.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.num5GTmSubFrames13)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.wsPanel11.ResumeLayout(false);
			this.wsPanel11.PerformLayout();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
			this.groupAnalogSine11.ResumeLayout(false);
			this.groupAnalogSine11.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numAnalogSinePhase11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numAnalogSineAmp11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numeAnalogSineFreq11)).EndInit();
			this.wsPanel1.ResumeLayout(false);
			this.wsPanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numOfsQ_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numOfsI_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPhase_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numGainQ_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numGainI_1)).EndInit();
			this.wsPanel2.ResumeLayout(false);
			this.wsPanel2.PerformLayout();
			this.groupChanActions2.ResumeLayout(false);
			this.groupChanSource2.ResumeLayout(false);
			this.groupChanSource2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSourceSampleRate2)).EndInit();
			this.groupChanDsss2.ResumeLayout(false);
			this.groupChanDsss2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numChanDsssSample2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numChanDsssN2)).EndInit();
			this.groupChanNoise2.ResumeLayout(false);
			this.groupChanNoise2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numChanSnr_2)).EndInit();
			this.groupChanFilter2.ResumeLayout(false);
			this.groupChanFilter2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numChanFilterAlpha2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numChanFilterSpan2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numChanFilterSps2)).EndInit();
			this.groupChanIntp2.ResumeLayout(false);
			this.groupChanIntp2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numChanIntpN2)).EndInit();
			this.wsPanel3.ResumeLayout(false);
			this.wsPanel3.PerformLayout();
			this.wsPanel12.ResumeLayout(false);
			this.wsPanel12.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBoxSummary12.ResumeLayout(false);
			this.groupBoxSummary12.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numSummaryScale12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numSummarySymRate12)).EndInit();
			this.groupBoxCoding12.ResumeLayout(false);
			this.groupBoxCoding12.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numDigitalCodeN12)).EndInit();
			this.groupFilter12.ResumeLayout(false);
			this.groupFilter12.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numFilterAlpha12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFilterSpan12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFilterSps12)).EndInit();
			this.groupDSSS12.ResumeLayout(false);
			this.groupDSSS12.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numDsssUpsample12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numDsssN12)).EndInit();
			this.groupBoxMod12.ResumeLayout(false);
			this.groupBoxMod12.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numDigitalModPps12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numDigitalModParm12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numDigitalModN12)).EndInit();
			this.groupInfo12.ResumeLayout(false);
			this.groupInfo12.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numDigitalInfoLength12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFreq)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPower)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
