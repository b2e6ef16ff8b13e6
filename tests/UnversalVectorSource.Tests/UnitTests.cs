/*
 * Checks device access without the main form: scanning and opening through the settings dialog,
 * lock and load results with and without an open device, and address parsing.
 */
using System.Windows.Forms;
using Unversal_Vector_Source;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UnversalVectorSource.Tests
{
    public class UnitTests
    {
        [Fact]
        public void SettingsDialogOpensTheUnitAndAFrequencyReadsBack()
        {
            using (var fst = new FormSettings())
            {
                Assert.Equal(1, fst.ScanDevices());
                fst.DeviceIndex = 0;
                Assert.StartsWith("UVS8", fst.DeviceInfo);
                Assert.Equal("2400000000", fst.uvs.Write("freq 2400000000").Trim());
                Assert.Equal("2400000000", fst.uvs.Write("freq?").Trim());
            }
        }

        [Fact]
        public void LockUnLockAndLoadsReportWhatTheUnitDid()
        {
            var uvs = new Uvs8();
            // Before Open, Lock and LoadIQ both return false. After Open(0) they succeed, and a
            // missing waveform file still fails.
            Assert.False(uvs.Lock());           // no unit opened: the send fails
            Assert.False(uvs.LoadIQ(new double[256], 20000000));
            Assert.True(uvs.Open(0));
            Assert.True(uvs.Lock());
            Assert.True(uvs.UnLock());
            Assert.True(uvs.LoadIQ(new double[256], 20000000));
            Assert.False(uvs.LoadWaveform(Ui.Temp("missing.wfm")));
            uvs.Close();
        }

        [Theory]
        [InlineData("192.168.1.10", true)]
        [InlineData("10.0.0", false)]
        [InlineData("10.0.0.256", false)]
        [InlineData("a.b.c.d", false)]
        public void GetIpTakesFourBytes(string text, bool ok)
        {
            Assert.Equal(ok, Uvs8.GetIp(text, out byte[] ip));
            if (ok) Assert.Equal("192.168.001.010", Uvs8.GetIpString(ip));
        }
    }
}
