using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using MathNet.Numerics;
using MathNet.Numerics.Distributions;

namespace Unversal_Vector_Source
{
    /// <summary>
    /// Signal logic of the waveform builder. A signal is a double[] holding all I values, then all
    /// Q values; symbols are ints from 0 to M-1.
    /// </summary>
    public static class comm
    {
        /// <summary>
        /// Primitive polynomials over GF(2) of degree 2 to 53 (bit k is the coefficient of x^k).
        /// </summary>
        private static readonly ulong[] PrimitivePoly =
        {
            0x7, 0xD, 0x19, 0x29, 0x61, 0xC1, 0x1C3, 0x221, 0x481, 0xA01, 0x1C11, 0x3901, 0x7005,
            0xC001, 0x1A011, 0x24001, 0x40801, 0xE4001, 0x120001, 0x280001, 0x600001, 0x840001,
            0x1C20001, 0x2400001, 0x7100001, 0xE400001, 0x12000001, 0x28000001, 0x70000081,
            0x90000001, 0x1C0000401, 0x200100001, 0x700000081, 0xA00000001, 0x1002000001,
            0x3810000001, 0x6802000001, 0x8800000001, 0x1C000000021, 0x24000000001,
            0x70000002001, 0xE0080000001, 0x1A0000000041, 0x360000000001, 0x682000000001,
            0x840000000001, 0x1A00000100001, 0x2010000000001, 0x7000400000001,
            0xE000000800001, 0x12000000000001, 0x38800000000001
        };

        public static int[] GrayCode(int bits)
        {
            int[] code = new int[1 << bits];
            for (int i = 0; i < code.Length; i++)
            {
                code[i] = i ^ (i >> 1);
            }
            return code;
        }

        private static double[] IQ(int n, Func<int, double> i, Func<int, double> q)
        {
            double[] iq = new double[2 * n];
            for (int k = 0; k < n; k++)
            {
                iq[k] = i(k);
                iq[n + k] = q(k);
            }
            return iq;
        }

        public static double[] pskmod(int[] symbols, int M, double phase, int[] code)
        {
            Func<int, double> angle = k => phase + 2 * Math.PI * code[symbols[k]] / M;
            return IQ(symbols.Length, k => Math.Cos(angle(k)), k => Math.Sin(angle(k)));
        }

        /// <summary>
        /// Points on a grid of 2^ceil(b/2) columns by 2^floor(b/2) rows (square when M is an even
        /// power of two), numbered row by row and scaled so the outer points sit at +-1.
        /// </summary>
        public static double[] qammod(int[] symbols, int M, int[] code)
        {
            int bits = (int)Math.Round(Math.Log(M, 2));
            int cols = 1 << ((bits + 1) / 2), rows = 1 << (bits / 2);
            double scale = 1.0 / Math.Max(cols - 1, 1);
            return IQ(symbols.Length,
                k => (2 * (code[symbols[k]] % cols) - (cols - 1)) * scale,
                k => (2 * (code[symbols[k]] / cols) - (rows - 1)) * scale);
        }

        public static double[] AskMod(int[] symbols, int M, double phase)
        {
            return IQ(symbols.Length,
                k => symbols[k] * Math.Cos(phase) / (M - 1),
                k => symbols[k] * Math.Sin(phase) / (M - 1));
        }

        /// <summary>
        /// Continuous-phase FSK: symbol s sends the tone (2·code[s] - (M-1))·deviation for pps
        /// points, at symbolRate·pps points a second.
        /// </summary>
        public static double[] FskMod(int[] symbols, int M, double deviation, double symbolRate, int pps, int[] code)
        {
            int n = symbols.Length * pps;
            double[] iq = new double[2 * n];
            double phase = 0;
            for (int k = 0; k < n; k++)
            {
                iq[k] = Math.Cos(phase);
                iq[n + k] = Math.Sin(phase);
                double f = (2 * code[symbols[k / pps]] - (M - 1)) * deviation;
                phase = (phase + 2 * Math.PI * f / (symbolRate * pps)) % (2 * Math.PI);
            }
            return iq;
        }

        /// <summary>
        /// Maximal-length sequence of 2^order - 1 chips from a shift register on a primitive
        /// polynomial of that degree.
        /// </summary>
        public static byte[] PN(int order)
        {
            ulong poly = PrimitivePoly[order - 2], state = 1;
            byte[] chips = new byte[(1L << order) - 1];
            for (long i = 0; i < chips.LongLength; i++)
            {
                chips[i] = (byte)(state & 1);
                state <<= 1;
                if (((state >> order) & 1) != 0) state ^= poly;
            }
            return chips;
        }

        public static double[] DSSS(double[] iq, byte[] code, int n)
        {
            int len = iq.Length / 2;
            double[] chips = new double[iq.Length * n];
            for (int h = 0; h < 2; h++)
            {
                for (int c = 0; c < len * n; c++)
                {
                    chips[h * len * n + c] = iq[h * len + c / n] * (code[c % code.Length] == 1 ? 1 : -1);
                }
            }
            return chips;
        }

        public static double[] deDSSS2(double[] iq, byte[] code, int n)
        {
            int len = iq.Length / 2 / n;
            double[] symbols = new double[2 * len];
            for (int h = 0; h < 2; h++)
            {
                for (int c = 0; c < len * n; c++)
                {
                    symbols[h * len + c / n] += iq[h * (iq.Length / 2) + c] * (code[c % code.Length] == 1 ? 1 : -1) / n;
                }
            }
            return symbols;
        }

        /// <summary>
        /// Raised-cosine taps, span·sps + 1 of them, 1 at the centre and zero at the other symbol
        /// instants.
        /// </summary>
        public static double[] rcos(double alpha, int span, int sps)
        {
            double[] h = new double[span * sps + 1];
            for (int i = 0; i < h.Length; i++)
            {
                double t = (i - span * sps / 2.0) / sps;
                double d = 1 - 4 * alpha * alpha * t * t;
                h[i] = Math.Abs(d) < 1e-9
                    ? Math.PI / 4 * Trig.Sinc(1 / (2 * alpha))
                    : Trig.Sinc(t) * Math.Cos(Math.PI * alpha * t) / d;
            }
            return h;
        }

        /// <summary>
        /// Root-raised-cosine taps, span·sps + 1 of them, of unit energy, so that two in cascade
        /// give 1 at the symbol instant.
        /// </summary>
        public static double[] rrcos(double alpha, int span, int sps)
        {
            double[] h = new double[span * sps + 1];
            double energy = 0;
            for (int i = 0; i < h.Length; i++)
            {
                double t = (i - span * sps / 2.0) / sps;
                if (Math.Abs(t) < 1e-9)
                    h[i] = 1 - alpha + 4 * alpha / Math.PI;
                else if (alpha > 0 && Math.Abs(Math.Abs(4 * alpha * t) - 1) < 1e-9)
                    h[i] = alpha / Math.Sqrt(2) * ((1 + 2 / Math.PI) * Math.Sin(Math.PI / (4 * alpha)) + (1 - 2 / Math.PI) * Math.Cos(Math.PI / (4 * alpha)));
                else
                    h[i] = (Math.Sin(Math.PI * t * (1 - alpha)) + 4 * alpha * t * Math.Cos(Math.PI * t * (1 + alpha)))
                        / (Math.PI * t * (1 - 16 * alpha * alpha * t * t));
                energy += h[i] * h[i];
            }
            for (int i = 0; i < h.Length; i++)
            {
                h[i] /= Math.Sqrt(energy);
            }
            return h;
        }

        /// <summary>
        /// One channel upsampled by sps and shaped, with the filter delay removed: length·sps
        /// samples.
        /// </summary>
        public static double[] rrcTxFilter(double[] x, double alpha, int span, int sps)
        {
            double[] h = rrcos(alpha, span, sps);
            int delay = span * sps / 2;
            double[] y = new double[x.Length * sps];
            for (int k = 0; k < x.Length; k++)
            {
                for (int j = 0; j < h.Length; j++)
                {
                    int m = k * sps + j - delay;
                    if (m >= 0 && m < y.Length) y[m] += x[k] * h[j];
                }
            }
            return y;
        }

        public static double[] rrcTxFilter2(double[] iq, double alpha, int span, int sps)
        {
            return Halves(iq, x => rrcTxFilter(x, alpha, span, sps));
        }

        /// <summary>
        /// Matched filter on both halves, delay removed, then every sps-th sample: length / sps.
        /// </summary>
        public static double[] rrcRxFilter2(double[] iq, double alpha, int span, int sps)
        {
            double[] h = rrcos(alpha, span, sps);
            int delay = span * sps / 2;
            return Halves(iq, x =>
            {
                double[] y = new double[x.Length / sps];
                for (int k = 0; k < y.Length; k++)
                {
                    for (int j = 0; j < h.Length; j++)
                    {
                        int m = k * sps + delay - j;
                        if (m >= 0 && m < x.Length) y[k] += h[j] * x[m];
                    }
                }
                return y;
            });
        }

        private static double[] Halves(double[] iq, Func<double[], double[]> f)
        {
            double[] i = new double[iq.Length / 2], q = new double[iq.Length / 2];
            Array.Copy(iq, i, i.Length);
            Array.Copy(iq, i.Length, q, 0, q.Length);
            i = f(i);
            q = f(q);
            double[] r = new double[i.Length + q.Length];
            i.CopyTo(r, 0);
            q.CopyTo(r, i.Length);
            return r;
        }

        public static double[] Kaiser(int n, double beta, double gain)
        {
            double[] w = new double[n];
            for (int i = 0; i < n; i++)
            {
                double r = n == 1 ? 0 : 2.0 * i / (n - 1) - 1;
                w[i] = gain * SpecialFunctions.BesselI0(beta * Math.Sqrt(1 - r * r)) / SpecialFunctions.BesselI0(beta);
            }
            return w;
        }

        public static double[] DownSample(double[] x, int k)
        {
            double[] y = new double[(x.Length + k - 1) / k];
            for (int i = 0; i < y.Length; i++)
            {
                y[i] = x[i * k];
            }
            return y;
        }

        /// <summary>
        /// Mean power of the I/Q samples, I² + Q², in dB.
        /// </summary>
        public static double RmsdB(double[] x)
        {
            double sum = 0;
            foreach (double v in x) sum += v * v;
            return 10 * Math.Log10(sum / (x.Length / 2));
        }

        /// <summary>
        /// Adds complex Gaussian noise of power signalPower - snr (dB), half of it on I, half on Q.
        /// </summary>
        public static double[] AWGN(double[] x, double snr, double signalPower)
        {
            double[] noise = new double[x.Length];
            Normal.Samples(noise, 0, Math.Sqrt(Math.Pow(10, (signalPower - snr) / 10) / 2));
            for (int i = 0; i < x.Length; i++)
            {
                noise[i] += x[i];
            }
            return noise;
        }

        /// <summary>
        /// Reads a text file of "I Q" pairs, one pair a line. A file that can't be read, or a line
        /// that is not two numbers, gives an empty array.
        /// </summary>
        public static double[] LoadIqFile(string path, BackgroundWorker worker)
        {
            try
            {
                string[] lines = File.ReadAllLines(path);
                var i = new System.Collections.Generic.List<double>();
                var q = new System.Collections.Generic.List<double>();
                for (int k = 0; k < lines.Length; k++)
                {
                    string[] v = lines[k].Split(new[] { ' ', '\t', ',' }, StringSplitOptions.RemoveEmptyEntries);
                    if (v.Length == 0) continue;
                    if (v.Length != 2) return new double[0];
                    i.Add(double.Parse(v[0], CultureInfo.InvariantCulture));
                    q.Add(double.Parse(v[1], CultureInfo.InvariantCulture));
                    if (k % 4096 == 0) worker.ReportProgress((int)(k * 100L / lines.Length));
                }
                worker.ReportProgress(100);
                i.AddRange(q);
                return i.ToArray();
            }
            catch (Exception ex) when (ex is IOException || ex is FormatException || ex is UnauthorizedAccessException)
            {
                return new double[0];
            }
        }

        /// <summary>
        /// Writes the .wfm the unit takes: uint32 sample rate, uint32 sample count, then the
        /// samples as int16 I, Q pairs (32767 = 1.0), all little-endian.
        /// </summary>
        public static bool SaveWfm(double[] iq, uint rate, string path, BackgroundWorker worker)
        {
            int n = iq.Length / 2;
            using (var w = new BinaryWriter(File.Create(path)))
            {
                w.Write(rate);
                w.Write((uint)n);
                for (int k = 0; k < n; k++)
                {
                    w.Write(ToInt16(iq[k]));
                    w.Write(ToInt16(iq[n + k]));
                    if (k % 4096 == 0) worker.ReportProgress((int)(k * 100L / n));
                }
            }
            worker.ReportProgress(100);
            return true;
        }

        private static short ToInt16(double v)
        {
            return (short)Math.Round(Math.Max(-1, Math.Min(1, v)) * 32767);
        }
    }
}
