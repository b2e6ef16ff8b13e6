// Stand-in for NR.TM, the compiled MATLAB component that generates 5G NR test-model waveforms; it
// is not to be had here. A plain multicarrier generator: random QPSK on the subcarriers that fill
// about 90% of the band, so that the test-mode panel can run end to end. No EVM is measured.
using System;
using System.Numerics;
using MathNet.Numerics.IntegralTransforms;
using MathWorks.MATLAB.NET.Arrays;

namespace NR
{
    public class TM
    {
        /// <summary>
        /// argsIn: model name, bandwidth (MHz), subcarrier spacing (kHz), subframes, duplex (0 FDD,
        /// 1 TDD), oversampling factor, FIR (0 none, 1 FIR). argsOut: the waveform (N x 1
        /// complex), the sample rate (Hz), four EVM values (zeros) and the PAR (dB).
        /// </summary>
        public void NR_TM(int numArgsOut, ref MWArray[] argsOut, MWArray[] argsIn)
        {
            double bandwidth = (double)(MWNumericArray)argsIn[1] * 1e6;
            double scs = (double)(MWNumericArray)argsIn[2] * 1e3;
            int subframes = (int)(double)(MWNumericArray)argsIn[3];
            bool tdd = (double)(MWNumericArray)argsIn[4] == 1;
            double rate = bandwidth * 1.2288 * (double)(MWNumericArray)argsIn[5];
            bool fir = (double)(MWNumericArray)argsIn[6] == 1;

            int total = (int)Math.Round(rate * 1e-3 * subframes);
            int nfft = (int)Math.Round(rate / scs);
            int carriers = (int)(0.9 * bandwidth / scs);
            int slot = (int)Math.Round(rate * 1e-3 * 15e3 / scs);
            var random = new Random();
            Complex[] wave = new Complex[total];
            Complex[] symbol = new Complex[nfft];
            for (int start = 0; start < total; start += nfft)
            {
                Array.Clear(symbol, 0, nfft);
                for (int k = -carriers / 2; k < carriers - carriers / 2; k++)
                {
                    symbol[(k + nfft) % nfft] = new Complex(random.Next(2) * 2 - 1, random.Next(2) * 2 - 1);
                }
                Fourier.Inverse(symbol, FourierOptions.Matlab);
                // TDD: of every five slots the last carries uplink, so it is left empty here.
                if (tdd && start / slot % 5 == 4) continue;
                Array.Copy(symbol, 0, wave, start, Math.Min(nfft, total - start));
            }
            if (fir)
            {
                wave = LowPass(wave, bandwidth / 2 / rate);
            }

            double peak = 0, power = 0, full = 0;
            foreach (Complex c in wave)
            {
                peak = Math.Max(peak, c.Magnitude * c.Magnitude);
                power += c.Magnitude * c.Magnitude;
                full = Math.Max(full, Math.Max(Math.Abs(c.Real), Math.Abs(c.Imaginary)));
            }
            double[,] i = new double[total, 1], q = new double[total, 1];
            for (int n = 0; n < total; n++)
            {
                i[n, 0] = wave[n].Real / full;
                q[n, 0] = wave[n].Imaginary / full;
            }
            argsOut = new MWArray[numArgsOut];
            argsOut[0] = new MWNumericArray(i, q);
            argsOut[1] = rate;
            argsOut[2] = new MWNumericArray(new double[1, 4]);
            argsOut[3] = 10 * Math.Log10(peak / (power / total));
        }

        /// <summary>
        /// Hamming-windowed sinc low-pass of 65 taps, cutoff given as a fraction of the rate.
        /// </summary>
        private static Complex[] LowPass(Complex[] x, double cutoff)
        {
            const int half = 32;
            double[] h = new double[2 * half + 1];
            for (int j = 0; j < h.Length; j++)
            {
                h[j] = 2 * cutoff * MathNet.Numerics.Trig.Sinc(2 * cutoff * (j - half)) * (0.54 - 0.46 * Math.Cos(2 * Math.PI * j / (h.Length - 1)));
            }
            Complex[] y = new Complex[x.Length];
            for (int n = 0; n < x.Length; n++)
            {
                for (int j = Math.Max(0, n + half - x.Length + 1); j < h.Length && j <= n + half; j++)
                {
                    y[n] += h[j] * x[n + half - j];
                }
            }
            return y;
        }
    }
}
