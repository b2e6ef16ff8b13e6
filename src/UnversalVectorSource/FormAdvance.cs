/*
 * Holds the working state and helper routines of a Windows Forms window that builds and views
 * signals across several panels. The panels are a modulation chain, a channel, an analog generator
 * and a test-model generator. The constructor runs the designer's InitializeComponent first,
 * because every other step touches controls it creates. After that it sets the window's size and
 * placement, opens the tree, and calls InitPanels and ValidateCodeConfig12 in that order. The
 * binary helpers pad a byte array and pack groups of bytes into integers. The spectrum helpers
 * send a sample array to a native fft routine, copy the result back and free the native buffer,
 * with optional conversion to decibels.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Unversal_Vector_Source.Controls;
using Unversal_Vector_Source.Forms;
using Unversal_Vector_Source.wsControls;

namespace Unversal_Vector_Source
{
    public partial class FormAdvance : GrayForm
    {
        /// <summary>
        /// Created once per form and public, so any code holding this form works on the same
        /// instance.
        /// </summary>
        public Uvs8 uvs = new Uvs8();
        /// <summary>
        /// The dialogs and the FormData object are built once with the form and reused each time
        /// they are needed.
        /// </summary>
        OpenFileDialog ofd = new OpenFileDialog();
        FormData fd = new FormData();
        /// <summary>
        /// Sample-rate bounds in hertz: 16 MHz and 614.4 MHz.
        /// </summary>
        const uint SampleRateMin = 16000000;
        const uint SampleRateMax = 614400000;

        /// <summary>
        /// Starts at 51200; nothing in this part of the class reads or changes it.
        /// </summary>
        private int DispCountMax = 51200;
        /// <summary>
        /// Starts as WorkType.NA until some other step sets it.
        /// </summary>
        WorkType workType = WorkType.NA;

        /// <summary>
        /// Sets up the form in a fixed order; nothing after InitializeComponent may be moved ahead
        /// of it, because each later call reads or changes designer controls.
        /// </summary>
        public FormAdvance()
        {
            InitializeComponent();
            this.Text = "UVS - Advanced Mode";
            // Overrides whatever size the designer set, so the window always opens at 1280 by 675
            // pixels.
            this.Size = new Size(1280, 675);
            // CenterParent places the window over its owner when it is shown as a dialog.
            this.StartPosition = FormStartPosition.CenterParent;
            // Every tree node is expanded so that all panel entries are visible at once.
            treeView1.ExpandAll();
            // InitPanels runs before ValidateCodeConfig12, so the panels are prepared before the
            // coding settings are checked.
            InitPanels();
            ValidateCodeConfig12();
        }

        #region Advanced Mode: Modulation File Parser
        /// <summary>
        /// Fields for the modulation-file parser; samplerate1_1 is kept in hertz, as its comment
        /// notes.
        /// </summary>
        private double[] data1_1;
        private uint samplerate1_1; // Hz

        private int wfmpages1;

        /// <summary>
        /// Count of binary items used by the Panel12 chain; starts at zero until a source is
        /// loaded.
        /// </summary>
        private int NumberOfBinary12 = 0;
        private double phase12;
        private double symRate12;
        private int pps12;
        private int spreadUpSample;
        private double[] filterfft12;

        /// <summary>
        /// Fixed count of 64; it is a constant and cannot change at run time.
        /// </summary>
        private const int MinFirCoffCount = 64;

        /// <summary>
        /// Returns a copy of binary lengthened to the next multiple of Nob, with the new tail bytes
        /// left at zero. For example, a length of 5 with Nob 3 grows to 6, and a length already
        /// divisible by Nob is copied unchanged. Nob must be at least 1, since a zero would make
        /// the modulo step throw.
        /// </summary>
        private byte[] ExpendBin(byte[] binary, int Nob)
        {
            int i = binary.Length;
            // Steps one byte at a time; at most Nob - 1 steps are needed.
            while (i % Nob != 0)
            {
                i++;
            }
            byte[] r = new byte[i];
            // Array.Copy fills only the original length, so the padding stays zero.
            Array.Copy(binary, r, binary.Length);
            return r;
        }

        /// <summary>
        /// Packs each group of Nob bytes into one int, and the first byte of a group goes to the
        /// lowest position. When the bytes hold 0 or 1 this reads each group as a binary number,
        /// least significant bit first. The input is padded through ExpendBin, so a short last
        /// group counts its missing bytes as zeros. Example with Nob 3 and bytes 1,0,1,1,1: padding
        /// gives 1,0,1,1,1,0, and the result is 5 (1 + 0 + 4) and then 3 (1 + 2 + 0).
        /// </summary>
        private int[] Ints(byte[] binary, int Nob)
        {
            int[] ints;
            // With Nob 1 no packing is needed, so each byte is copied straight into an int and
            // padding is skipped.
            if (Nob == 1)
            {
                ints = new int[binary.Length];
                for (int i = 0; i < binary.Length; i++)
                {
                    ints[i] = binary[i];
                }
                return ints;
            }

            byte[] binaryE;
            int intCount;
            int index = 0;
            binaryE = ExpendBin(binary, Nob);
            intCount = binaryE.Length / Nob;
            ints = new int[intCount];
            index = 0;
            for (int i = 0; i < intCount; i++)
            {
                // index points at the first byte of group i within the padded array.
                index = Nob * i;
                for (int j = 0; j < Nob; j++)
                {
                    // The byte is shifted left by its place j and OR-ed in; ints[i] starts at zero
                    // because new int arrays are zero-filled.
                    ints[i] |= (binaryE[index + j] << j);
                }
            }

            return ints;
        }

        /// <summary>
        /// Native routine in comm.dll, called with the Cdecl convention. It takes N doubles and
        /// returns a pointer to a buffer that the callers below read and then free.
        /// </summary>
        [DllImport("comm.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr fft(double[] input, int N);

        /// <summary>
        /// Copies count doubles from the native pointer into a new managed array and then frees the
        /// pointer with FreeCoTaskMem. The buffer must therefore come from an allocator that
        /// FreeCoTaskMem can release, and p must not be used again after this call.
        /// </summary>
        private static double[] GetDoubles(IntPtr p, int count)
        {
            double[] results = new double[count];
            Marshal.Copy(p, results, 0, count);
            Marshal.FreeCoTaskMem(p);
            return results;
        }

        /// <summary>
        /// Same copy-then-free pattern as GetDoubles, but for ints; the pointer is freed inside, so
        /// each pointer may be passed here only once.
        /// </summary>
        private static int[] GetInts(IntPtr p, int count)
        {
            int[] results = new int[count];
            Marshal.Copy(p, results, 0, count);
            Marshal.FreeCoTaskMem(p);
            return results;
        }

        /// <summary>
        /// Same copy-then-free pattern for bytes; count must not exceed what the native buffer
        /// holds, or Marshal.Copy reads past it.
        /// </summary>
        private static byte[] GetBytes(IntPtr p, int count)
        {
            byte[] results = new byte[count];
            Marshal.Copy(p, results, 0, count);
            Marshal.FreeCoTaskMem(p);
            return results;
        }

        /// <summary>
        /// Runs the native fft and reads back exactly input.Length doubles, so the result always
        /// has the same length as the input.
        /// </summary>
        public static double[] FFT(double[] input)
        {
            return GetDoubles(fft(input, input.Length), input.Length);
        }

        /// <summary>
        /// Same as FFT, then turns each value into decibels with 10·log10, the form used for power
        /// values. For example, 100 becomes 20 dB and 0.01 becomes -20 dB.
        /// </summary>
        public static double[] FFT10dB(double[] input)
        {
            double[] fftout = GetDoubles(fft(input, input.Length), input.Length);
            for (int i = 0; i < fftout.Length; i++)
            {
                // Log10 of zero would be negative infinity, so zero bins get a floor of -175
                // instead, which keeps plots and later arithmetic finite.
                if (fftout[i] == 0)
                {
                    fftout[i] = -175;
                }
                else
                {
                    fftout[i] = 10 * Math.Log10(fftout[i]);
                }
            }
            return fftout;
        }

        /// <summary>
        /// Same as FFT10dB, but with 20·log10, the form used for amplitude values. For example, 100
        /// becomes 40 dB, and zero bins still become -175.
        /// </summary>
        public static double[] FFT20dB(double[] input)
        {
            double[] fftout = GetDoubles(fft(input, input.Length), input.Length);
            for (int i = 0; i < fftout.Length; i++)
            {
                if (fftout[i] == 0)
                {
                    fftout[i] = -175;
                }
                else
                {
                    fftout[i] = 20 * Math.Log10(fftout[i]);
                }
            }
            return fftout;
        }

        /// <summary>
        /// Mode strings for the Panel2 chain; each starts empty until a mode is chosen.
        /// </summary>
        private string dsssMode2 = string.Empty;
        private string filterMod2 = string.Empty;
        private string awgnMod2 = string.Empty;

        #endregion

        #region Advanced Mode Panel 11 : Analog Signal Generator

        /// <summary>
        /// One Random instance for the analog-sine panel, created with the form and reused for
        /// every draw.
        /// </summary>
        Random randAnalogSine = new Random();

        #endregion

        #region Panel12

        /// <summary>
        /// Panel12 buffers all start as empty arrays rather than null, so length checks and loops
        /// over them work before anything has been generated.
        /// </summary>
        private double[] intpwave12 = new double[0];
        byte[] bin12 = new byte[0];

        string BinaryMode = String.Empty;
        int[] code12 = new int[0];
        /// <summary>
        /// Starting values: CodeBits 1, M12 8 and spreadR 5.
        /// </summary>
        int CodeBits = 1;
        string CodeMode = String.Empty;
        int M12 = 8;
        int[] Ints12 = new int[0];
        double[] mod12 = new double[0];
        byte[] spread12 = new byte[0];
        int spreadR = 5;
        string SpreadMode = String.Empty;
        string FilterMode = String.Empty;
        double[] filter12 = new double[0];

        /// <summary>
        /// Filter settings start at 8, 12 and 0.35; the Panel2 fields below start with the same
        /// three values.
        /// </summary>
        int sps12 = 8;
        int span12 = 12;
        double alpha12 = 0.35;

        double[] IQ_Digital = new double[0];
        double[] fftI12 = new double[0];
        double[] fftQ12 = new double[0];

        double[] I12 = new double[0];
        double[] Q12 = new double[0];

        string digmod12 = String.Empty;

        double[] Waveform12 = new double[0];
        double[] waveI12 = new double[0];
        double[] waveQ12 = new double[0];
        double[] waveFftI12 = new double[0];
        double[] waveFftQ12 = new double[0];
        double[] inxcoeff = new double[0];

        /// <summary>
        /// The interpolation-filter window is built once with this form and reused.
        /// </summary>
        private FormInterpolationFilter fif = new FormInterpolationFilter();
        OpenFileDialog ofd2 = new OpenFileDialog();
        string IqFile2 = string.Empty;
        double[] iq2 = new double[0];
        /// <summary>
        /// Choice strings for the test-model panel. The two spacing arrays hold labels, and each
        /// bandwidth array goes with one spacing label. The 60 kHz list of the first group starts
        /// at 10MHz rather than 5MHz, and the last two arrays hold only 400MHz.
        /// </summary>
        string[] TM_FR1_SCS = new string[] { "15kHz", "30kHz", "60kHz" };
        string[] TM_FR2_SCS = new string[] { "60kHz", "120kHz", "480kHz", "960kHz" };
        string[] TM_FR1_15k_BW = new string[] { "5MHz", "10MHz", "15MHz", "20MHz", "25MHz", "30MHz", "35MHz", "40MHz", "45MHz", "50MHz", "60MHz" };
        string[] TM_FR1_30k_BW = new string[] { "5MHz", "10MHz", "15MHz", "20MHz", "25MHz", "30MHz", "35MHz", "40MHz", "45MHz", "50MHz", "60MHz", "70MHz", "80MHz", "90MHz", "100MHz" };
        string[] TM_FR1_60k_BW = new string[] { "10MHz", "15MHz", "20MHz", "25MHz", "30MHz", "35MHz", "40MHz", "45MHz", "50MHz", "60MHz", "70MHz", "80MHz", "90MHz", "100MHz" };
        string[] TM_FR2_60k_BW = new string[] { "50MHz", "100MHz", "200MHz" };
        string[] TM_FR2_120k_BW = new string[] { "50MHz", "100MHz", "200MHz", "400MHz" };
        string[] TM_FR2_480k_BW = new string[] { "400MHz" };
        string[] TM_FR2_960k_BW = new string[] { "400MHz" };
        string nrTmRc = string.Empty;
        /// <summary>
        /// Test-model settings start at 20 subframes and a factor of 1.0; the numeric fields on the
        /// next line all start at zero.
        /// </summary>
        int nrTmSubframes = 20;
        double nrTmInx = 1.0;
        double nrTmScs = 0, nrTmBandwidth = 0, nrTmTdd = 0, nrTmFir = 0, nrTmSamplerate = 0, nrTmPar = 0;
        /// <summary>
        /// Fixed room for four EVM values.
        /// </summary>
        double[] nrTmEvm = new double[4];
        #endregion

        #region Panel2
        double[] source2 = new double[0];
        /// <summary>
        /// Panel2 settings start with interpolation 1, PN order 15, a DSSS sample factor of 4 and
        /// an SNR of 20.0.
        /// </summary>
        int intpolation2 = 1;
        int sps2 = 8;
        int span2 = 12;
        double alpha2 = 0.35;
        int pnorder2 = 15;
        int dsssSample2 = 4;
        double[] I2 = new double[0], Q2 = new double[0];
        double snr2 = 20.0;
        double[] Tx2 = new double[0];
        double[] FFT_I2 = new double[0];
        double[] FFT_Q2 = new double[0];
        byte[] wfmPn2 = new byte[0];
        SaveFileDialog sfd2 = new SaveFileDialog();
        string wfmfile2 = string.Empty;
        #endregion

        #region Panel13 : 5G New Radio Test Model
        /// <summary>
        /// Left unassigned, so these three arrays are null until the test-model panel fills them.
        /// </summary>
        double[] FFT_I13;
        double[] FFT_Q13;
        double[] source13;
        #endregion

        #region Panel2
        /// <summary>
        /// Stays at zero until Panel2 sets a sample rate.
        /// </summary>
        uint SampleRate2 = 0;
        /// <summary>
        /// Public, so code outside this form can read or set it; it starts false.
        /// </summary>
        public bool Mute = false;
        #endregion

        /// <summary>
        /// Controls created and laid out by InitializeComponent; each of these fields is null until
        /// that call has run.
        /// </summary>
        private IContainer components;
        private TreeView treeView1;
        private wsDarkPanel wsDarkPanel1;
        private wsDarkPanel wsPanel12;
        private wsDarkLabel wsDarkLab1_2;
        private wsDarkLabel wsDarkLab12;
        private ComboBox comboDSSS12;
        private wsDarkLabel wsDarkLabMod12;
        private ComboBox comboMod12;
        private wsDarkLabel wsDarkLabFilter12;
        private ComboBox comboFilter12;
        private ComboBox comboInfo12;
        private wsDarkLabel wsDarkLabSource12;
        private GroupBox groupInfo12;
        private GroupBox groupFilter12;
        private GroupBox groupDSSS12;
        private GroupBox groupBoxMod12;
        private NumericUpDown numDigitalInfoLength12;
        private Label labDigitalBinLength12;
        private Label labDitigalModN12;
        private NumericUpDown numDigitalModN12;
        private NumericUpDown numFilterSps12;
        private Label labFilterSps12;
        private NumericUpDown numDsssN12;
        private Label labDsssN12;
        private NumericUpDown numFilterAlpha12;
        private Label labFilterAlpha12;
        private NumericUpDown numFilterSpan12;
        private Label labFilterSpan12;
        private wsPanelView wsPlotFilter12;
        private ComboBox comboFilterPlot12;
        private wsPanelView wsPlotOutput12;
        private NumericUpDown numDigitalModParm12;
        private Label labDigitalModParm12;
        private GroupBox groupBoxCoding12;
        private wsDarkLabel wsDarkLabCoding12;
        private ComboBox comboCoding12;
        private NumericUpDown numDsssUpsample12;
        private Label labDsssSample12;
        private GroupBox groupBoxSummary12;
        private NumericUpDown numSummaryScale12;
        private Label labSummaryScale12;
        private NumericUpDown numSummarySymRate12;
        private Label labSummarySymRate12;
        private wsDarkLabel wsDarkLabSummary12;
        private Button butSummaryGenerate12;
        private ProgressBar progressBar1;
        private BackgroundWorker backgroundWorker1;
        private wsDarkPanel wsPanel3;
        private wsDarkLabel wsDarkLab3;
        private wsIqPlotControl wsIqPlot12;
        private wsDarkPanel wsPanel2;
        private wsDarkLabel wsDarkLab2;
        private wsDarkPanel wsPanel1;
        private NumericUpDown numOfsQ_1;
        private wsDarkLabel wsDarkLab_OfsQ1;
        private NumericUpDown numOfsI_1;
        private wsDarkLabel wsDarkLab_OfsI1;
        private NumericUpDown numPhase_1;
        private wsDarkLabel wsDarkLab_Phase1;
        private NumericUpDown numGainQ_1;
        private wsDarkLabel wsDarkLab_GainQ1;
        private NumericUpDown numGainI_1;
        private wsDarkLabel wsDarkLab_GainI1;
        private wsDarkLabel wsLabBaseband1;
        private ComboBox comboChanNoise2;
        private wsDarkLabel wsLabChanNoise_2;
        private Button butBasebandLoadDefaults1;
        private GroupBox groupChanNoise2;
        private NumericUpDown numChanSnr_2;
        private Label labChanSnr_2;
        private wsPanelView wsPlotChanSpectrum2;
        private wsDarkLabel wsLabChanSource2;
        private GroupBox groupChanSource2;
        private Label labChanSourceRate2;
        private Label labChanSource_SampleCount2;
        private wsDarkPanel wsPanel11;
        private GroupBox groupAnalogSine11;
        private wsDarkLabel wsDarkLab1_1;
        private NumericUpDown numAnalogSineAmp11;
        private Label labAnalogSineAmp11;
        private NumericUpDown numeAnalogSineFreq11;
        private Label labAnalogSineFreq11;
        private ListView listViewAnalogSine11;
        private NumericUpDown numAnalogSinePhase11;
        private Label labAnalogSinePhase11;
        private Button butAnalogSineDel11;
        private Button butAnalogSineAdd11;
        private Button butAnalogSineRand11;
        private Button butInfoApply12;
        private Button butModApply12;
        private Button butCodeApply12;
        private Button butFilterApply12;
        private Button butDsssApply12;
        private NumericUpDown numDigitalCodeN12;
        private Label labDigitalCodeN12;
        private Button butInfoView12;
        private ProgressBar progressInfo12;
        private Button butCodeView12;
        private Button butModView12;
        private ProgressBar progressMod12;
        private ProgressBar progressDsss12;
        private Button butSpreadView12;
        private Button butFilterView12;
        private ProgressBar progressGen12;
        private Label wsDarkLabErr12;
        private ComboBox comboWfmPlot12;
        private Label labFreq;
        private Label labPowr;
        /// <summary>
        /// These five controls are public, so other classes can read and set the frequency, the
        /// power and the four check states directly.
        /// </summary>
        public NumericUpDown numFreq;
        public NumericUpDown numPower;
        public CheckBox checkBbg;
        public CheckBox checkMod;
        public CheckBox checkRF;
        public CheckBox checkLO2;
        public CheckBox checkExRef;
        private Label labTrig;
        private ComboBox comboTrig;
        private Button butIntpLoad12;
        private Label labWaveSampleCount12;
        private wsDarkLabel wsDarkLabInfo12;
        private GroupBox groupBox3;
        private Label labWaveDuration12;
        private Label labWaveSampleRate12;
        private TextBox txtWaveDuration12;
        private TextBox txtWaveSampleRate12;
        private TextBox txtWaveSampleCount12;
        private CheckBox checkIntpPlot12;
        private TextBox txtWaveSymboCount12;
        private Label labWaveSymbolCount12;
        private ProgressBar progressBar3;
        private Button but_Mem_Load1;
        private Button but_Mem_Clr1;
        private Button but_Mem_Del1;
        private Button but_Mem_Add1;
        private Button but_Mem_Refresh1;
        private ListView listView_Mem1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private wsDarkLabel wsDarkLab_DeviceMemory;
        private ComboBox comboChanSource2;
        private ListView listConfgOptions3;
        private wsDarkLabel wsLabConfgConfig3;
        private Button butConfigUpdateOptions3;
        private wsDarkLabel wsLabConfgLan3;
        private Button butConfigRefreshLan3;
        private Button butConfigUpdateLan3;
        private wsDarkLabel labConfigLanHostIp3;
        private TextBox txtConfigLanHostIp3;
        private wsDarkLabel labConfigLanDevicePort3;
        private TextBox txtConfigLanDevicePort3;
        private wsDarkLabel labConfigLanDeviceIp3;
        private TextBox txtConfigLanDeviceIp3;
        private ProgressBar progressChanAction2;
        private wsDarkLabel wsLabChanDemod2;
        private Button butChanDemod2;
        private GroupBox groupChanDsss2;
        private NumericUpDown numChanDsssSample2;
        private Label labChanDsssSample2;
        private NumericUpDown numChanDsssN2;
        private Label labChanDsssN2;
        private wsDarkLabel wsLabChanDsss2;
        private ComboBox comboChanDsss2;
        private GroupBox groupChanFilter2;
        private NumericUpDown numChanFilterAlpha2;
        private Label labChanFilterAlpha2;
        private NumericUpDown numChanFilterSpan2;
        private Label labChanFilterSpan2;
        private NumericUpDown numChanFilterSps2;
        private Label labChanFilterSps2;
        private wsDarkLabel wsLabChanFilter2;
        private ComboBox comboChanFilter2;
        private GroupBox groupChanIntp2;
        private Label label3;
        private Button button2;
        private NumericUpDown numChanIntpN2;
        private Label label4;
        private Button butChanIntp2;
        private wsDarkLabel wsLabChanIntp2;
        private wsIqPlotControl wsIqPlotChanIq2;
        private CheckBox checkSourceAuto2;
        private wsDarkLabel wsDarkLabMap12;
        private Label labSourceSampleCount2;
        private wsDarkLabel wsDarkLabAnalog11;
        private ComboBox comboAnalogWave11;
        private ComboBox comboAnalogModShape11;
        private wsDarkLabel wsDarkLabel2;
        private GroupBox groupBox6;
        private NumericUpDown numericUpDown2;
        private Label label5;
        private GroupBox groupBox7;
        private Button button5;
        private wsDarkLabel wsDarkLabel3;
        private Button butAnalogSineLoad11;
        private wsPanelView wsPanelView2;
        private wsPanelView wsPanelView1;
        private ProgressBar progressBar2;
        private NumericUpDown numericUpDown1;
        private Label label1;
        private NumericUpDown numericUpDown3;
        private Label label2;
        private NumericUpDown numericUpDown4;
        private Label label6;
        private NumericUpDown numericUpDown6;
        private Label label8;
        private NumericUpDown numericUpDown5;
        private Label label7;
        private Label label10;
        private ComboBox comboAnalogModOutputMod11;
        private NumericUpDown numDigitalModPps12;
        private Label labDitigalModPps12;
        private Button butChanActionLoad2;
        private Label labChanConst_2;
        private GroupBox groupChanActions2;
        private Button butChanActionSave2;
        private Label labChanSourceWfm2;
        private Button butChanSourceWfm2;
        private ProgressBar progressChanSource2;
        private NumericUpDown numSourceSampleRate2;
        private wsDarkPanel wsPanel13;
        private ComboBox combo5GTmBandwidth13;
        private ProgressBar progress5GTm13;
        private wsDarkLabel wsLab5GTmGenerate13;
        private Button button5GTmGenerate13;
        private ComboBox combo5GTmMode13;
        private wsDarkLabel wsLab5GTmMode13;
        private wsDarkLabel wsLab5GTmFilter13;
        private wsPanelView wsPolt5GTmSpectrum13;
        private ComboBox combo5GTmFilter13;
        private wsDarkLabel wsLab5GTmScs13;
        private wsDarkLabel wsLab5GTmDuplex13;
        private ComboBox combo5GTmScs13;
        private ComboBox combo5GTmDuplex13;
        private wsDarkLabel wsDarkLabel8;
        private wsDarkLabel wsLab5GTmBandwidth13;
        private GroupBox groupBox1;
        private Label lab5GTmSampleRate13;
        private Label lab5GTmSampleCount13;
        private Label label12;
        private Label label13;
        private Label lab5GTmPar13;
        private Label lab5GTmEvm13;
        private NumericUpDown num5GTmSubFrames13;
        private wsDarkLabel wsLab5GTmSubFrames13;
    }
}
