/*
 * Drives the main form through its controls and click handlers, then checks both what the form
 * shows and the device replies. Each test sends commands before Start so the form opens on a known
 * device state. Several tests click a toggle a second time at the end to leave that state off for
 * the tests that follow.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Unversal_Vector_Source;
using Unversal_Vector_Source.wsControls;
using Xunit;

namespace UnversalVectorSource.Tests
{
    public class MainFormTests
    {
        static FormUvs Start()
        {
            // BackgroundWorker and other code that captures the current SynchronizationContext
            // post their callbacks to this thread. Without it, those callbacks would run on pool
            // threads, away from the form's controls.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var f = new FormUvs();
            f.Show();
            return f;
        }

        [Fact]
        public void StartConnectsAndShowsTheUnitsFrequencyAndPower()
        {
            Ui.Unit("freq 2500000000");
            Ui.Unit("powr -12.5");
            using (var f = Start())
            {
                // The form must show the device identity and the frequency and power set by the
                // commands above.
                Assert.StartsWith("UVS8", Ui.Get<wsDarkLabel>(f, "wsDarkLabUvs").Text);
                Assert.Equal(2500000000m, Ui.Get<NumberBox>(f, "numFrequency").number);
                Assert.Equal(-12.5m, Ui.Get<NumberBox>(f, "numPower").number);

                // a unit that stops answering: the query ends with a message, and later edits are
                // still written once it answers again
                var uvs = Ui.Get<Uvs8>(f, "uvs");
                // With the device closed, the status query fails, and the message box text is
                // compared. After Open(0), a new Number must still reach the device.
                uvs.Close();
                Assert.Equal("Fail To Query Device Status.", Ui.Answer(() => Ui.Raise(f, "QueryDeviceStatus"), d => d.Close()));
                uvs.Open(0);
                Ui.Get<NumberBox>(f, "numFrequency").Number = 2600000000m;
                Assert.Equal("2600000000", Ui.Unit("freq?"));
            }
        }

        [Fact]
        public void FrequencyAndPowerChangesReachTheUnit()
        {
            using (var f = Start())
            {
                Ui.Get<NumberBox>(f, "numFrequency").Number = 3000000000m;
                Assert.Equal("3000000000", Ui.Unit("freq?"));
                Ui.Get<NumberBox>(f, "numPower").Number = -20m;
                // Power is read back with two decimals.
                Assert.Equal("-20.00", Ui.Unit("powr?"));

                // typed text: a letter keeps the last number; arrows move the caret once
                var freq = Ui.Get<NumberBox>(f, "numFrequency");
                // A letter makes the text unparseable, so Return restores the last number,
                // formatted with comma group separators.
                freq.Text = "3,000,x00,000";
                Ui.Key(freq, Keys.Return);
                Assert.Equal("3,000,000,000", freq.Text);
                freq.SelectionStart = 5;
                // The key is marked handled and the caret moves one place, from 5 to 4, not two.
                Assert.True(Ui.Key(freq, Keys.Left).Handled);
                Assert.Equal(4, freq.SelectionStart);
                Assert.True(Ui.Key(freq, Keys.Right).Handled);

                // a culture whose decimal mark is a comma
                CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                // Under de-DE the comma is the decimal mark. The frequency text must still read as
                // 2500000000, and power must still show a dot.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                try
                {
                    freq.Text = "2,500,000,000";
                    Ui.Key(freq, Keys.Return);
                    Assert.Equal("2500000000", Ui.Unit("freq?"));
                    var power = Ui.Get<NumberBox>(f, "numPower");
                    power.Number = -20.5m;
                    Assert.Equal("-20.50", power.Text);
                    Assert.Equal("-20.50", Ui.Unit("powr?"));
                }
                finally
                {
                    // The culture is restored even when an assert fails, so later tests parse as
                    // before.
                    Thread.CurrentThread.CurrentCulture = culture;
                }
            }
        }

        [Fact]
        public void LabelsToggleBbgRfAndReference()
        {
            Ui.Unit("bbg 0");
            Ui.Unit("outp 0");
            Ui.Unit("exref 0");
            using (var f = Start())
            {
                Ui.Raise(f, "wsDarkLabBbg_Click");
                Assert.Equal("1", Ui.Unit("bbg?"));
                // When BBG is on, its label turns light green.
                Assert.Equal(Color.FromArgb(128, 255, 128), Ui.Get<wsDarkLabel>(f, "wsDarkLabBbg").ForeColor);
                Ui.Raise(f, "wsDarkLabBbg_Click");
                Assert.Equal("0", Ui.Unit("bbg?"));

                Ui.Raise(f, "wsDarkLabRF_Click");
                Assert.Equal("1", Ui.Unit("outp?"));
                Assert.Equal("RF ON", Ui.Get<wsDarkLabel>(f, "wsDarkLabRF").Text);
                Ui.Raise(f, "wsDarkLabRF_Click");
                Assert.Equal("RF OFF", Ui.Get<wsDarkLabel>(f, "wsDarkLabRF").Text);

                Ui.Raise(f, "wsDarkLabRef_Click");
                Assert.Equal("1", Ui.Unit("exref?"));
                Assert.Equal("ExtREF", Ui.Get<wsDarkLabel>(f, "wsDarkLabRef").Text);
                // The second click turns the external reference back off.
                Ui.Raise(f, "wsDarkLabRef_Click");
            }
        }

        [Fact]
        public void LoadingAWaveformPlaysItAndIsRefusedWhileBbgIsOn()
        {
            string file = Ui.Temp("main.wfm");
            // 1024 values make 512 I/Q pairs, which the device reports in the reply below together
            // with the rate.
            comm.SaveWfm(new double[1024], 50000000, file, new System.ComponentModel.BackgroundWorker { WorkerReportsProgress = true });
            Ui.Unit("bbg 0");
            Ui.Unit("outp 0");
            using (var f = Start())
            {
                Ui.Answer(() => Ui.Raise(f, "wsDarkLabWFM_Click"), Ui.File(file));
                Ui.Wait(f);
                // The label shows the file name without its .wfm extension.
                Assert.Equal("uvs-test-main", Ui.Get<wsDarkLabel>(f, "wsDarkLabWFM").Text);
                Assert.Equal("uvs-test-main.wfm,512,50000000", Ui.Unit("wfm?"));

                // a file the unit can't load: the failure is shown
                string bad = Ui.Temp("bad.wfm");
                // Four bytes are shorter than the 8-byte rate and count header that SaveWfm
                // writes, so loading must fail.
                File.WriteAllBytes(bad, new byte[4]);
                Assert.Equal("Fail Load WFM File.", Ui.Answer(() =>
                {
                    Ui.Raise(f, "wsDarkLabWFM_Click");
                    Ui.Wait(f);
                }, Ui.File(bad), d => d.Close()));

                Ui.Raise(f, "wsDarkLabBbg_Click");
                // While BBG is on, loading is refused before any file dialog opens.
                Assert.Equal("Please Stop BBG Before Loading Waveform File.",
                    Ui.Answer(() => Ui.Raise(f, "wsDarkLabWFM_Click"), d => d.Close()));
                Ui.Raise(f, "wsDarkLabBbg_Click");
            }
        }

        [Fact]
        public void SettingsDialogPicksOneOfSeveralUnitsAndTheMainFormRequeriesIt()
        {
            // This variable sets the number of devices found. It is cleared in finally so that
            // other tests see one device again.
            Environment.SetEnvironmentVariable("UVS_UNITS", "2");
            try
            {
                using (var f = Start())
                {
                    // two units: nothing is connected until one is picked
                    Assert.Equal("None", Ui.Get<wsDarkLabel>(Ui.Get<FormSettings>(f, "fst"), "wsDarkLabUvs").Text);
                    Ui.Answer(() => Ui.Raise(f, "wsRoundButtonSettings_Click"), d =>
                    {
                        ((FormSettings)d).DeviceIndex = 1;
                        d.Close();
                    });
                    Assert.Equal("UVS8,Stand-in,SN0002,1.0", Ui.Get<wsDarkLabel>(f, "wsDarkLabUvs").Text);
                    Ui.Get<NumberBox>(f, "numFrequency").Number = 4000000000m;
                    // The frequency must land on the picked device, read through the form's own
                    // Uvs8, and not on the other one.
                    Assert.Equal("4000000000", Ui.Get<Uvs8>(f, "uvs").Write("freq?").Trim());
                    Assert.NotEqual("4000000000", Ui.Unit("freq?"));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("UVS_UNITS", null);
            }
        }

        [Fact]
        public void DevelopModeSendsACommandAndShowsTheReply()
        {
            Ui.Unit("freq 1234567890");
            using (var f = Start())
            {
                string reply = null;
                Ui.Answer(() => Ui.Raise(f, "wsRoundButtonDevelop_Click"), d =>
                {
                    // The develop dialog opens against the main form's right edge.
                    Assert.Equal(f.Location.X + f.Width, d.Location.X);
                    Ui.Get<TextBox>(d, "txtCommand").Text = "freq?";
                    Ui.Press(d, "Send");
                    reply = Ui.Get<TextBox>(d, "txtReply").Text;
                    d.Close();
                });
                Assert.Equal("1234567890", reply);
            }
        }

        [Fact]
        public void AdvancedModeTakesAndGivesBackTheState()
        {
            Ui.Unit("freq 1500000000");
            Ui.Unit("outp 0");
            using (var f = Start())
            {
                Ui.Answer(() => Ui.Raise(f, "wsRoundButtonBaseband_Click"), d =>
                {
                    var a = (FormAdvance)d;
                    // The advanced dialog starts from the main form's frequency and RF state.
                    Assert.Equal(1500000000m, a.numFreq.Value);
                    Assert.False(a.checkRF.Checked);
                    a.checkRF.Checked = true;
                    d.Close();
                });
                // Checking RF in the dialog turns output on, and the main RF label follows once
                // the dialog closes.
                Assert.Equal("1", Ui.Unit("outp?"));
                Assert.Equal("RF ON", Ui.Get<wsDarkLabel>(f, "wsDarkLabRF").Text);
                Ui.Raise(f, "wsDarkLabRF_Click");
            }
        }
    }
}
