using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Unversal_Vector_Source;
using Xunit;

namespace UnversalVectorSource.Tests
{
    public class CommTests
    {
        /// <summary>
        /// Shared by the file tests; WorkerReportsProgress is set so a ReportProgress call on it
        /// does not throw InvalidOperationException.
        /// </summary>
        static readonly BackgroundWorker Worker = new BackgroundWorker { WorkerReportsProgress = true };

        [Theory]
        [InlineData("QAM", 4)]
        [InlineData("PSK", 3)]
        public void SpreadShapedSymbolsComeBackThroughTheMatchedFilter(string mod, int bits)
        {
            // QAM uses 4 bits, so M = 16; PSK uses 3, so M = 8. The filter spans 12 symbols at 8
            // samples each, and each value is spread over 4 chips.
            int M = 1 << bits, span = 12, sps = 8, n = 4;
            var r = new Random(1);
            int[] symbols = Enumerable.Range(0, 400).Select(_ => r.Next(M)).ToArray();
            int[] code = comm.GrayCode(bits);
            double[] tx = mod == "QAM" ? comm.qammod(symbols, M, code) : comm.pskmod(symbols, M, Math.PI / 4, code);
            Assert.True(tx.All(v => Math.Abs(v) <= 1 + 1e-12));

            byte[] pn = comm.PN(5);
            // The length check that follows traces as 400 symbols, 800 values, × 4 chips × 8
            // samples = 25600.
            double[] chips = comm.rrcTxFilter2(comm.DSSS(tx, pn, n), 0.35, span, sps);
            Assert.Equal(tx.Length * n * sps, chips.Length);
            double[] rx = comm.deDSSS2(comm.rrcRxFilter2(chips, 0.35, span, sps), pn, n);
            Assert.Equal(tx.Length, rx.Length);

            int len = symbols.Length;
            // The first and last span / 2 = 6 symbols are skipped because the filter's start and
            // end transients fall there.
            for (int k = span / 2; k < len - span / 2; k++)
            {
                Assert.InRange(rx[k] - tx[k], -0.02, 0.02);
                // Same check on the Q half, which starts at index len.
                Assert.InRange(rx[len + k] - tx[len + k], -0.02, 0.02);
            }
        }

        [Fact]
        public void GrayNeighboursDifferInOneBit()
        {
            int[] g = comm.GrayCode(6);
            Assert.Equal(64, g.Distinct().Count());
            for (int i = 1; i < g.Length; i++)
            {
                int d = g[i] ^ g[i - 1];
                // A nonzero d with d & (d - 1) == 0 has exactly one bit set: 4 & 3 = 0 passes, but
                // 6 & 5 = 4 fails.
                Assert.True(d != 0 && (d & (d - 1)) == 0);
            }
        }

        [Theory]
        [InlineData(2)]
        [InlineData(15)]
        [InlineData(20)]
        public void PnIsAMaximalBalancedSequence(int order)
        {
            byte[] pn = comm.PN(order);
            // Order 2 gives 3 chips with 2 ones; order 20 gives 1048575 chips.
            Assert.Equal((1 << order) - 1, pn.Length);
            Assert.Equal(1 << (order - 1), pn.Count(c => c == 1));
            // a maximal sequence holds every run of `order` chips but all-zero exactly once
            int window = 0, mask = (1 << order) - 1;
            var seen = new bool[1 << order];
            // The index wraps with %, so every start position, including those near the end,
            // yields one full window after order - 1 warm-up chips. Distinct nonzero windows,
            // 2^order - 1 of them, cover every nonzero pattern.
            for (int i = 0; i < pn.Length + order - 1; i++)
            {
                window = ((window << 1) | pn[i % pn.Length]) & mask;
                if (i < order - 1) continue;
                Assert.False(seen[window]);
                seen[window] = true;
            }
            Assert.False(seen[0]);
        }

        [Fact]
        public void AwgnAddsNoiseAtTheAskedSnr()
        {
            // Phase 0 and symbols cycling 0 to 3 give unit-magnitude points, so the level is 0 dB.
            double[] x = comm.pskmod(Enumerable.Range(0, 50000).Select(i => i % 4).ToArray(), 4, 0, comm.GrayCode(2));
            double signal = comm.RmsdB(x);
            Assert.Equal(0, signal, 6);
            double[] y = comm.AWGN(x, 15, signal);
            double noise = comm.RmsdB(y.Select((v, i) => v - x[i]).ToArray());
            // The noise is unseeded; 50000 symbols keep the measured SNR within ±0.1 dB.
            Assert.InRange(signal - noise, 14.9, 15.1);
        }

        [Fact]
        public void SaveWfmWritesRateCountAndInt16Pairs()
        {
            string path = Path.GetTempFileName();
            Assert.True(comm.SaveWfm(new[] { 1.0, -0.5, 0.25, 2.0 }, 30720000, path, Worker));
            using (var r = new BinaryReader(File.OpenRead(path)))
            {
                Assert.Equal(30720000u, r.ReadUInt32());
                Assert.Equal(2u, r.ReadUInt32());
                // I = [1.0, -0.5] and Q = [0.25, 2.0] are written interleaved and scaled by 32768.
                // 1.0 and 2.0 clip to 32767, 0.25 becomes 8192, and -0.5 becomes -16384.
                Assert.Equal(new short[] { 32767, 8192, -16384, 32767 }, Enumerable.Range(0, 4).Select(_ => r.ReadInt16()).ToArray());
                Assert.Equal(r.BaseStream.Length, r.BaseStream.Position);
            }
            File.Delete(path);
        }

        [Fact]
        public void LoadIqFileReadsPairsAndRefusesBadLines()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "0.5 -0.5\n1e-1\t0.2\n\n-1 1\n");
            Assert.Equal(new[] { 0.5, 0.1, -1, -0.5, 0.2, 1 }, comm.LoadIqFile(path, Worker));
            File.WriteAllText(path, "0.5 -0.5\n0.1 0.2 0.3\n");
            // A line with three values, text that won't parse, or a missing file makes the whole
            // result empty.
            Assert.Empty(comm.LoadIqFile(path, Worker));
            File.WriteAllText(path, "0.5 x\n");
            Assert.Empty(comm.LoadIqFile(path, Worker));
            File.Delete(path);
            Assert.Empty(comm.LoadIqFile(path, Worker));
        }
    }
}
