// Stand-in for the MathNet.Filtering package (not served here): the low-pass FIR design and the
// window classes that FormInterpolationFilter uses, handing the work on to MathNet.Numerics.
namespace MathNet.Filtering.FIR
{
    public static class FirCoefficients
    {
        /// <summary>
        /// 2·halfOrder + 1 sinc taps with the given cutoff, scaled so that they sum to dcGain.
        /// </summary>
        public static double[] LowPass(double samplingRate, double cutoff, double dcGain, int halfOrder)
        {
            double fc = cutoff / samplingRate, sum = 0;
            double[] h = new double[2 * halfOrder + 1];
            for (int i = 0; i < h.Length; i++)
            {
                h[i] = 2 * fc * MathNet.Numerics.Trig.Sinc(2 * fc * (i - halfOrder));
                sum += h[i];
            }
            for (int i = 0; i < h.Length; i++)
            {
                h[i] *= dcGain / sum;
            }
            return h;
        }
    }
}

namespace MathNet.Filtering.Windowing
{
    using System;
    using W = MathNet.Numerics.Window;

    public abstract class Window
    {
        private readonly Func<int, double[]> make;

        protected Window(Func<int, double[]> make)
        {
            this.make = make;
        }

        public int Width { get; set; }

        public double[] CopyToArray()
        {
            return make(Width);
        }
    }

    public class BartlettWindow : Window { public BartlettWindow() : base(W.Bartlett) { } }
    public class BartlettHannWindow : Window { public BartlettHannWindow() : base(W.BartlettHann) { } }
    public class BlackmanWindow : Window { public BlackmanWindow() : base(W.Blackman) { } }
    public class BlackmanHarrisWindow : Window { public BlackmanHarrisWindow() : base(W.BlackmanHarris) { } }
    public class BlackmanNuttallWindow : Window { public BlackmanNuttallWindow() : base(W.BlackmanNuttall) { } }
    public class CosineWindow : Window { public CosineWindow() : base(W.Cosine) { } }
    public class FlatTopWindow : Window { public FlatTopWindow() : base(W.FlatTop) { } }
    public class HammingWindow : Window { public HammingWindow() : base(W.Hamming) { } }
    public class HannWindow : Window { public HannWindow() : base(W.Hann) { } }
    public class LanczosWindow : Window { public LanczosWindow() : base(W.Lanczos) { } }
    public class NuttallWindow : Window { public NuttallWindow() : base(W.Nuttall) { } }
    public class RectangularWindow : Window { public RectangularWindow() : base(W.Dirichlet) { } }
    public class TriangularWindow : Window { public TriangularWindow() : base(W.Triangular) { } }
}
