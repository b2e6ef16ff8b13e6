/*
 * Drives FormAdvance through its controls and its private click handlers, raised by name, and
 * checks each step against the form's fields and against instrument replies to queries such as
 * "freq?", "iqmc?" and "wfm?". Each form test opens the form in a using block, changes controls,
 * raises a handler, waits for its background work and then reads the results back. Dialogs that an
 * action opens are answered by the callbacks passed with it, and several asserts compare the texts
 * those dialogs show.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Unversal_Vector_Source;
using Unversal_Vector_Source.Controls;
using Xunit;

namespace UnversalVectorSource.Tests
{
    public class AdvanceTests
    {
        /// <summary>
        /// Shared by the comm.SaveWfm calls, which run outside any form. WorkerReportsProgress is
        /// on because BackgroundWorker.ReportProgress throws InvalidOperationException when it is
        /// off, in case the save reports progress.
        /// </summary>
        static readonly BackgroundWorker Worker = new BackgroundWorker { WorkerReportsProgress = true };

        [Fact]
        public void HeaderChangesAreWrittenUnlessMuted()
        {
            using (var f = Ui.Advance())
            {
                f.numFreq.Value = 2100000000m;
                Assert.Equal("2100000000", Ui.Unit("freq?"));
                f.checkLO2.Checked = true;
                Assert.Equal("1", Ui.Unit("lo2?"));
                Ui.Get<ComboBox>(f, "comboTrig").SelectedIndex = 1;
                Assert.Equal("1", Ui.Unit("trig?"));

                // Once Mute is set, edits must not reach the instrument: the power query must not
                // give -33.00, and lo2 must still read the 1 written before muting.
                f.Mute = true;
                f.numPower.Value = -33m;
                f.checkLO2.Checked = false;
                Assert.NotEqual("-33.00", Ui.Unit("powr?"));
                Assert.Equal("1", Ui.Unit("lo2?"));
            }
        }

        [Fact]
        public void BasebandCorrectionIsWrittenAndLoadDefaultsReadsItBack()
        {
            using (var f = Ui.Advance())
            {
                Ui.Get<NumericUpDown>(f, "numGainI_1").Value = 1000;
                Ui.Get<NumericUpDown>(f, "numPhase_1").Value = 7;
                Ui.Get<NumericUpDown>(f, "numOfsQ_1").Value = -5;
                Assert.Equal("1000,1920,7,0,-5", Ui.Unit("iqmc?"));

                // Loading defaults must write 1024,1024,0,0,0 and also put those five values back
                // into the controls, listed here in the same order as the reply.
                Ui.Raise(f, "ButBasebandLoadDefaults1_Click");
                Assert.Equal("1024,1024,0,0,0", Ui.Unit("iqmc?"));
                Assert.Equal(new decimal[] { 1024, 1024, 0, 0, 0 },
                    new[] { "numGainI_1", "numGainQ_1", "numPhase_1", "numOfsI_1", "numOfsQ_1" }.Select(n => Ui.Get<NumericUpDown>(f, n).Value));
            }
        }

        [Fact]
        public void DeviceMemoryAddsListsPlaysTheChosenOneAndDeletes()
        {
            // Two files of 256 and 2048 samples at 20 and 40 MS/s, each array holding two values a
            // sample.
            string first = Ui.Temp("first.wfm"), second = Ui.Temp("second.wfm");
            comm.SaveWfm(new double[2 * 256], 20000000, first, Worker);
            comm.SaveWfm(new double[2 * 2048], 40000000, second, Worker);
            Ui.Unit("bbg 0");
            using (var f = Ui.Advance())
            {
                var list = Ui.Get<ListView>(f, "listView_Mem1");
                Assert.Equal("This Operation Will Delete All WFM Files, Continue?",
                    Ui.Answer(() => Ui.Raise(f, "But_Mem_Clr1_Click"), d => Ui.Press(d, "OK")));
                Assert.Empty(list.Items);
                foreach (string file in new[] { first, second })
                {
                    Ui.Answer(() => Ui.Raise(f, "But_Mem_Add1_Click"), Ui.File(file));
                    Ui.Wait(f);
                }
                // Each row gives an index, a name and a size. The names carry the uvs-test- prefix
                // of the temp files but no extension, and the sizes match 4 bytes a sample: 256 ×
                // 4 = 1 KB and 2048 × 4 = 8 KB.
                Assert.Equal(new[] { "1 uvs-test-first 1 KB", "2 uvs-test-second 8 KB" },
                    list.Items.Cast<ListViewItem>().Select(i => string.Join(" ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text.Trim()))));

                list.Items[1].Selected = true;
                Ui.Raise(f, "But_Mem_Load1_Click");
                Ui.Wait(f);
                Assert.Equal("uvs-test-second,2048,40000000", Ui.Unit("wfm?"));

                f.checkBbg.Checked = true;
                Assert.Equal("Please Turn Off BBG Before Loading.", Ui.Answer(() => Ui.Raise(f, "But_Mem_Load1_Click"), d => d.Close()));
                f.checkBbg.Checked = false;

                // Delete removes the selected row, and a clear answered with Cancel still shows
                // its dialog but keeps the remaining row.
                Ui.Raise(f, "But_Mem_Del1_Click");
                Assert.Single(list.Items);
                Assert.NotNull(Ui.Answer(() => Ui.Raise(f, "But_Mem_Clr1_Click"), d => Ui.Press(d, "Cancel")));
                Assert.Single(list.Items);

                // failures leave the unit unlocked: a file it can't read, a delete with nothing left
                string bad = Ui.Temp("bad.wfm");
                // Four bytes are fewer than the 8 bytes that a saved file holds beyond its samples
                // (see the size check in the channel test), so the add must fail.
                File.WriteAllBytes(bad, new byte[4]);
                Assert.Equal("Fail to Add WFM.", Ui.Answer(() =>
                {
                    Ui.Raise(f, "But_Mem_Add1_Click");
                    Ui.Wait(f);
                }, Ui.File(bad), d => d.Close(), d => d.Close()));
                Assert.Equal("0", Ui.Unit("lock"));
                Ui.Answer(() => Ui.Raise(f, "But_Mem_Clr1_Click"), d => Ui.Press(d, "OK"));
                // With the memory now empty, delete still shows a dialog, and the lock must again
                // be released.
                Assert.NotNull(Ui.Answer(() => Ui.Raise(f, "But_Mem_Del1_Click"), d => d.Close()));
                Assert.Equal("0", Ui.Unit("lock"));
            }
        }

        [Fact]
        public void DigitalModulationSummaryFollowsTheSettingsAndGenerateBuildsTheWaveform()
        {
            using (var f = Ui.Advance())
            {
                // QAM over 1024 information bits gives 256 symbols, so each symbol carries 4 bits.
                Ui.Get<ComboBox>(f, "comboMod12").Text = "QAM";
                Ui.Get<NumericUpDown>(f, "numDigitalInfoLength12").Value = 1024;
                var count = Ui.Get<TextBox>(f, "txtWaveSampleCount12");
                Assert.Equal("256", Ui.Get<TextBox>(f, "txtWaveSymboCount12").Text);
                Assert.Equal("8192", count.Text);                     // 256 symbols x 4 chips x 8 samples
                Assert.Equal("32", Ui.Get<TextBox>(f, "txtWaveSampleRate12").Text);
                Ui.Get<ComboBox>(f, "comboDSSS12").Text = "NA";
                // Dropping DSSS removes the chip factor: 256 symbols × 8 samples = 2048.
                Assert.Equal("2048", count.Text);
                Ui.Get<ComboBox>(f, "comboFilter12").Text = "NA";
                // With no filter as well, each symbol is one sample, so the count falls to the
                // symbol count and the source label agrees.
                Assert.Equal("256", count.Text);
                Assert.Equal("256", Ui.Get<Label>(f, "labSourceSampleCount2").Text);
                Ui.Get<ComboBox>(f, "comboFilter12").Text = "SRRC";

                Ui.Raise(f, "butSummaryGenerate12_Click");
                Ui.Wait(f);
                var iq = Ui.Get<Unversal_Vector_Source.wsControls.wsIqPlotControl>(f, "wsIqPlot12");
                Assert.Equal(256, iq.dataSourceX.Length);
                // The expression i + 10·q folds each plotted point into one number. Between 2 and
                // 16 distinct values means the 256 points sit on at most the 16 positions of a
                // 4-bit constellation.
                Assert.InRange(iq.dataSourceX.Zip(iq.dataSourceY, (i, q) => i + 10 * q).Distinct().Count(), 2, 16);
                Assert.Equal(2 * 2048, Ui.Get<double[]>(f, "Waveform12").Length);
                Assert.Equal(2048, Ui.Get<wsPanelView>(f, "wsPlotOutput12").NOP);
            }
        }

        [Fact]
        public void NrTestModeGeneratesTheChosenNumberOfSubframes()
        {
            using (var f = Ui.Advance())
            {
                Ui.Get<ComboBox>(f, "combo5GTmBandwidth13").Text = "20MHz";
                var subframes = Ui.Get<NumericUpDown>(f, "num5GTmSubFrames13");
                foreach (int n in new[] { 1, 3 })
                {
                    subframes.Value = n;
                    Ui.Raise(f, "Button5GTmGenerate13_Click");
                    Ui.Wait(f);
                    // At 20 MHz the rate is 24.576 MS/s, and a 1 ms subframe takes 24576 samples,
                    // so n subframes give 24576·n: 24576 for one subframe and 73728 for three.
                    Assert.Equal((24576 * n).ToString(), Ui.Get<Label>(f, "lab5GTmSampleCount13").Text);
                }
                Assert.Equal("24576000", Ui.Get<Label>(f, "lab5GTmSampleRate13").Text);
                Assert.InRange(double.Parse(Ui.Get<Label>(f, "lab5GTmPar13").Text.Substring(5)), 3, 15);
            }
        }

        [Fact]
        public void ChannelDemodulatesSavesAndLoadsWithItsChecks()
        {
            string saved = Ui.Temp("chan.wfm"), iqText = Ui.Temp("iq.txt");
            File.Delete(saved);
            Ui.Unit("bbg 0");
            using (var f = Ui.Advance())
            {
                var source = Ui.Get<ComboBox>(f, "comboChanSource2");
                Ui.Get<NumericUpDown>(f, "numDigitalInfoLength12").Value = 1024;
                Ui.Raise(f, "butSummaryGenerate12_Click");
                Ui.Wait(f);
                Ui.Get<ComboBox>(f, "comboChanNoise2").Text = "AWGN";
                Ui.Get<NumericUpDown>(f, "numChanSnr_2").Value = 30;
                Ui.Raise(f, "ButChanDemod2_Click");
                Ui.Wait(f);
                var constellation = Ui.Get<Unversal_Vector_Source.wsControls.wsIqPlotControl>(f, "wsIqPlotChanIq2");
                double[] sent = Ui.Get<double[]>(f, "I12");
                // The demodulated constellation holds 250 points, six fewer than the 256 sent, and
                // point k is compared with sent symbol k + 6. At 30 dB SNR, each of the first 240
                // must be within 0.2 in I.
                Assert.Equal(256 - 6, constellation.dataSourceX.Length);
                for (int k = 0; k < 240; k++)
                    Assert.InRange(constellation.dataSourceX[k] - sent[k + 6], -0.2, 0.2);
                Assert.True(Ui.Get<double[]>(f, "FFT_I2").Length > 2);

                Ui.Answer(() => Ui.Raise(f, "ButChanActionSave2_Click"), Ui.File(saved));
                Ui.Wait(f);
                // 8192 samples (256 symbols × 4 chips × 8 samples, as in the modulation test) take
                // 4 bytes each, plus 8 bytes, which gives 32776.
                Assert.Equal(8 + 4 * 8192, new FileInfo(saved).Length);
                Ui.Raise(f, "ButChanLoad2_Click");
                Assert.Equal("IQ,8192,32000000", Ui.Unit("wfm?"));
                f.checkBbg.Checked = true;
                Assert.Equal("Please Turn Off BBG Before Loading.", Ui.Answer(() => Ui.Raise(f, "ButChanLoad2_Click"), d => d.Close()));
                f.checkBbg.Checked = false;

                // One hundred "0.5 -0.5" lines give 100 IQ samples, which is not a multiple of
                // 128, so the save must be refused.
                File.WriteAllText(iqText, string.Concat(Enumerable.Range(0, 100).Select(i => "0.5 -0.5\n")));
                source.Text = "IQ File";
                Ui.Answer(() => Ui.Raise(f, "ButChanSourceWfm2_Click"), Ui.File(iqText));
                Ui.Wait(f);
                Ui.Raise(f, "ButChanDemod2_Click");
                Ui.Wait(f);
                Assert.Equal("IQ Sample Count Has To Be N times 128.", Ui.Answer(() => Ui.Raise(f, "ButChanActionSave2_Click"), d => d.Close()));

                File.WriteAllText(iqText, "bad\n");
                Ui.Answer(() => Ui.Raise(f, "ButChanSourceWfm2_Click"), Ui.File(iqText));
                Ui.Wait(f);
                Assert.Equal("No Waveform Data is Detected.", Ui.Answer(() => Ui.Raise(f, "ButChanDemod2_Click"), d => d.Close()));
            }
        }

        [Fact]
        public void ConfigurationListsOptionsAndUpdatesTheLanAddresses()
        {
            using (var f = Ui.Advance())
            {
                Ui.Raise(f, "ButConfigUpdateOptions3_Click");
                var options = Ui.Get<ListView>(f, "listConfgOptions3").Items.Cast<ListViewItem>().ToList();
                Assert.Contains(options, i => i.Text == "235" && i.SubItems[1].Text == "WITH LAN");

                var ip = Ui.Get<TextBox>(f, "txtConfigLanDeviceIp3");
                var port = Ui.Get<TextBox>(f, "txtConfigLanDevicePort3");
                Ui.Raise(f, "ButConfigRefreshLan3_Click");
                Assert.Equal(Ui.Unit("localip?"), ip.Text + ":" + port.Text);

                // An address with only three parts must be rejected, and so must a port that is
                // not a number.
                ip.Text = "10.1.2";
                Assert.Equal("Invalidate Local IP Address", Ui.Answer(() => Ui.Raise(f, "ButConfigUpdateLan3_Click"), d => d.Close()));
                ip.Text = "10.1.2.3";
                port.Text = "http";
                Assert.Equal("Invalidate Local Port Number", Ui.Answer(() => Ui.Raise(f, "ButConfigUpdateLan3_Click"), d => d.Close()));
                port.Text = "6000";
                Ui.Get<TextBox>(f, "txtConfigLanHostIp3").Text = "10.1.2.4";
                Ui.Answer(() => Ui.Raise(f, "ButConfigUpdateLan3_Click"), d => d.Close());
                // The instrument keeps each octet padded to three digits, and after the update the
                // IP box shows that padded form too.
                Assert.Equal("010.001.002.003:6000", Ui.Unit("localip?"));
                Assert.Equal("010.001.002.004", Ui.Unit("hostip?"));
                Assert.Equal("010.001.002.003", ip.Text);
            }
        }

        [Fact]
        public void AnalogToneHasTheFrequencyOfItsRow()
        {
            using (var f = Ui.Advance())
            {
                Ui.Get<NumericUpDown>(f, "numeAnalogSineFreq11").Value = 15000000;   // ten samples a cycle at 150 MS/s
                Ui.Raise(f, "ButAnalogSineAdd11_Click");
                Ui.Raise(f, "ButAnalogSineLoad11_Click");
                Assert.Equal("IQ,128,150000000", Ui.Unit("wfm?"));
                double[] iq = Ui.Get<double[]>(f, "data1_1");
                // Index 10 is one full cycle after index 0 and index 5 is half a cycle after it,
                // so they must equal iq[0] and -iq[0] to nine digits.
                Assert.Equal(iq[0], iq[10], 9);
                Assert.Equal(-iq[0], iq[5], 9);
            }
        }

        [Fact]
        public void InterpolationFilterTakesNoFactorBelowOne()
        {
            using (var fif = new FormInterpolationFilter())
            {
                // Typing 0 goes below the allowed factors. Apply must settle on 1 and still design
                // 97 taps, which is 2·48 + 1.
                Ui.Get<NumericUpDown>(fif, "numIntpFactor").Text = "0";
                fif.Apply();
                Assert.Equal(1, fif.IntFactor);
                Assert.Equal(97, fif.coeff.Length);
            }
        }

        [Fact]
        public void PlotPropertyConvertsToItsTextFormAndBack()
        {
            var plot = new wsPlotProperty { Title = "Spectrum", Refer = 3 };
            var converter = TypeDescriptor.GetConverter(plot);
            Assert.True(converter.CanConvertTo(typeof(StringX)));
            var back = (wsPlotProperty)converter.ConvertFrom(converter.ConvertTo(plot, typeof(StringX)));
            Assert.Equal("Spectrum", back.Title);
            Assert.Equal(3, back.Refer);
        }

        [Fact]
        public void PlotMenuSavesThePlotAsAnImage()
        {
            string image = Ui.Temp("plot.bmp");
            File.Delete(image);
            using (var f = Ui.Advance())
            {
                var plot = Ui.Get<wsPanelView>(f, "wsPlotFilter12");
                // The plot's context-menu save is called directly and answered with a file name,
                // and the image written there must not be empty.
                Ui.Answer(() => plot.contextSave_Click(plot, EventArgs.Empty), Ui.File(image));
                Assert.True(new FileInfo(image).Length > 0);
            }
        }

        [Fact]
        public void FftOfAToneShowsItsMagnitudeAtItsBin()
        {
            double[] tone = Enumerable.Range(0, 64).Select(n => Math.Cos(2 * Math.PI * 5 * n / 64)).ToArray();
            double[] db = FormAdvance.FFT20dB(tone);
            Assert.Equal(64, db.Length);
            // A 64-point unit cosine at bin 5 has magnitude 64 / 2 = 32 at bins +5 and −5. The
            // output puts bin 0 at index 32, so these land at 37 and 27, each at 20·log10(32) ≈
            // 30.1 dB.
            Assert.Equal(20 * Math.Log10(32), db[32 + 5], 6);
            Assert.Equal(20 * Math.Log10(32), db[32 - 5], 6);
            Assert.True(db.Where((v, i) => i != 27 && i != 37).All(v => v < -100));
            // 97 equal taps that sum to 1 have a DC magnitude of 1, which is 0 dB, at index 48 (97
            // / 2 rounded down).
            Assert.Equal(0, FormAdvance.FFT20dB(Enumerable.Repeat(1.0 / 97, 97).ToArray())[48], 6);
        }
    }
}
