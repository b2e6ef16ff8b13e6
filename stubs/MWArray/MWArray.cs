// Stand-in for the MATLAB runtime's array types (MathWorks.MATLAB.NET.Arrays), which are not to
// be had here: only the conversions and ToArray calls that FormAdvance makes.
using System;

namespace MathWorks.MATLAB.NET.Arrays
{
    public enum MWArrayComponent
    {
        Real,
        Imaginary
    }

    public abstract class MWArray
    {
        public static implicit operator MWArray(double value)
        {
            return (MWNumericArray)value;
        }

        public abstract Array ToArray();
    }

    /// <summary>
    /// A two-dimensional array of doubles, with an optional imaginary part.
    /// </summary>
    public class MWNumericArray : MWArray
    {
        private readonly double[,] real, imaginary;

        public MWNumericArray(double[,] real, double[,] imaginary = null)
        {
            this.real = real;
            this.imaginary = imaginary ?? new double[real.GetLength(0), real.GetLength(1)];
        }

        public static implicit operator MWNumericArray(double value)
        {
            return new MWNumericArray(new double[,] { { value } });
        }

        public static explicit operator double(MWNumericArray array)
        {
            return array.real[0, 0];
        }

        public override Array ToArray()
        {
            return ToArray(MWArrayComponent.Real);
        }

        public Array ToArray(MWArrayComponent component)
        {
            return (Array)(component == MWArrayComponent.Real ? real : imaginary).Clone();
        }
    }

    public class MWCharArray : MWArray
    {
        private readonly string text;

        public MWCharArray(string text)
        {
            this.text = text;
        }

        public static implicit operator MWCharArray(string text)
        {
            return text == null ? null : new MWCharArray(text);
        }

        public override string ToString()
        {
            return text;
        }

        public override Array ToArray()
        {
            return text.ToCharArray();
        }
    }
}
