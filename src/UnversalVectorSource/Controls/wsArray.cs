using System;
using System.Linq;

namespace Unversal_Vector_Source.Controls
{
    /// <summary>
    /// wsArray는 Double[] 어레이를 이용하여 Spectrum Trace Gui 개발 및 신호 처리를 수행합니다.
    /// 모든 클래스는 static 형태로 작성 되었습니다.
    /// 스펙트럼 Trace의 적당한 처리를 위해 스태틱 함수로 작성되었습니다.
    /// </summary>
    public class wsArray
    {
        /// <summary>
        /// IFBW를 x축에 대하여 나누어 각 주파수에 대한 RBW 형태의 어레이(double[])를 제공한다.
        /// </summary>
        /// <param name="start">IFBW 시작 주파수를 지정한다.</param>
        /// <param name="stop">IFBW 끝 주파수를 지정한다.</param>
        /// <param name="nop">x축 트레이스 수를 지정한다.</param>
        /// <returns>IFBW를 계산하여 어레이 형태로 반환한다.</returns>
        public static double[] ApplyFrequency(double start, double stop, int nop)
        {
            double[] array = new double[nop];
            double span = stop - start;
            int nop1 = nop - 1;
            for (int i = 0; i < nop; i++)
            {
                /// ((stop - start) / nop1) 은 하나의 트레이스 간 주파수 간격 delta 이다.
                /// start 로부터 index 만큼 delta 만큼 이동 됨.
                array[i] = start + ((double)(i * span) / nop1);
            }
            return array;
        }
        /// <summary>
        /// x축 범위 start ~ stop 을 nop 분할로 가정하여 index 에 위치한 값을 반환한다.
        /// </summary>
        /// <param name="start"></param>
        /// <param name="stop"></param>
        /// <param name="nop"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public static double GetValue(double start, double stop, double nop, double index)
        {
            double span = stop - start;
            return start + ((span * index) / (nop - 1));
        }
        public static double GetValue(double[] array, double index)
        {
            // Assumes the array is linear between its first and last values; only the two end
            // values are read.
            return array[0] + (((array[array.Length - 1] - array[0]) * index) / (array.Length - 1));
        }
        /// <summary>
        /// x축 범위로부터 frequency에 해당하는 인덱스를 계산한다.
        /// </summary>
        /// <param name="start">시작 주파수</param>
        /// <param name="stop">끝 주파수</param>
        /// <param name="nop">Npoints</param>
        /// <param name="frequency">GetIndex 하고자 하는 주파수</param>
        /// <returns></returns>
        public static double GetIndex(double start, double stop, int nop, double frequency)
        {
            double span = stop - start;
            // Returns a fractional index. Example: start 0, stop 100, nop 5, frequency 30 gives
            // 1.2. Out-of-range frequencies give indexes outside 0..nop-1.
            return ((frequency - start) * (nop - 1) / span);
        }
        public static double GetIndex(double[] array, double frequency)
        {
            return (
                (frequency - array[0]) * (array.Length - 1) /
                (array[array.Length - 1] - array[0])
                );
        }
        /// <summary>
        /// startindex 부터 stopindex 까지에 대한 토탈 파워를 계산하여 반환합니다.
        /// </summary>
        /// <param name="trace">트레이스 어레이</param>
        /// <param name="startindex">시작 인덱스</param>
        /// <param name="stopindex">끝 인덱스</param>
        /// <returns>계산된 토탈 파워</returns>
        public static double GetChanPower(double[] trace, int startindex, int stopindex)
        {
            double accu = 0, rtn;
            for (int i = startindex; i <= stopindex; i++)
            {
                accu += Math.Pow(10.0, (double)(trace[i] / 10.0));
            }
            // A sum below 1e-17 (about -170 dB) is reported as a floor of -175 instead of taking a
            // log of a tiny or zero value.
            if (accu < Math.Pow(10, -17))
            {
                rtn = -175.0;
            }
            else
            {
                rtn = 10 * Math.Log10(accu);
            }
            return rtn;
        }
        /// <summary>
        /// Peak-to-peak spread between istart and istop inclusive, in the trace's units.
        /// </summary>
        public static double GetFlatnesss(double[] trace, int istart, int istop)
        {
            double max = trace[istart], min = trace[istart];
            for (int i = istart + 1; i <= istop; i++)
            {
                // The else-if is enough: the first element starts as both max and min, so a value
                // cannot raise max and lower min at once.
                if (trace[i] > max)
                    max = trace[i];
                else if (trace[i] < min)
                    min = trace[i];
            }
            return (max - min);
        }
        /// <summary>
        /// 트레이스에 대한 Span, BW을 가지고 중심 주파수로 부터 ΔfBw/2 에 대한 Total Power 을 계산한다.
        /// ΔfBw 에 해당하는 영역의 인덱스의 갯수중 Round 가 일어난 핀포인트의 파워는 전체 파워의 (Fraction)Dbm 만큼 이나 여분의 파워가 추가 포함됨에 의해 정확히 측정되지 않음.
        /// </summary>
        /// <param name="trace">측정하는 Span TRace</param>
        /// <param name="span">Span 값</param>
        /// <param name="bandwidth">Bw 값</param>
        /// <returns>계산</returns>
        public static double GetChanPower(double[] trace, double span, double bandwidth)
        {
            // Half the bandwidth measured in points. Example: 1001 points, span 10 MHz, bandwidth
            // 1 MHz gives 100 points, so 50 on each side.
            double npbw = ((trace.Length - 1) * bandwidth / span);
            npbw /= 2.0;
            // (Length - 1) / 2 is integer division, so for an even length the centre is rounded
            // down by half a point.
            double start = ((trace.Length - 1) / 2) - npbw;
            double stop = ((trace.Length - 1) / 2) + npbw;
            int istart = (int)start;
            // The start is floored and the stop is rounded up, so partial edge points are included
            // whole. This is the excess power the summary describes.
            int istop = (stop - (int)stop) > 0 ? (int)stop + 1 : (int)stop;
            return GetChanPower(trace, istart, istop);
        }
        /// <summary>
        /// 파형의 최소값에서 최대값으로의 인덱스 순으로 정렬된 배열을 반환합니다.
        /// </summary>
        /// <param name="trace">트레이스</param>
        /// <returns>정력수순 정렬배열</returns>
        public static int[] SortMinMax(double[] trace)
        {
            int[] array = new int[trace.Length];
            for (int i = 0; i < array.Length; i++)
            { array[i] = i; }
            // Array.Sort is unstable, so the order of equal values is not fixed.
            Array.Sort((double[])trace.Clone(), array, 0, array.Length);

            return array;
        }
        /// <summary>
        /// Collection 파형의 최소값에서 최대값으로의 인덱스 순으로 정렬된 배열을 반환합니다.
        /// </summary>
        /// <param name="trace">트레이스</param>
        /// <returns></returns>
        public static int[] SortMinMax(System.Collections.ObjectModel.Collection<double> trace)
        {
            int[] array = new int[trace.Count];
            for (int i = 0; i < array.Length; i++)
            { array[i] = i; }
            Array.Sort(trace.ToArray(), array, 0, array.Length);

            return array;
        }
        /// <summary>
        /// 파형의 최대값에서 최소값으로의 인덱스 순으로 정렬된 배열을 반환합니다.
        /// </summary>
        /// <param name="trace">트레이스</param>
        /// <returns>정력수순 정렬배열</returns>
        public static int[] SortMaxMin(double[] trace)
        {
            int[] array = SortMinMax(trace);

            Array.Reverse(array);

            return array;
        }
        /// <summary>
        /// Trace에서 nPeaks 이상이 될 경우 상위 npeaks개의 인덱스를 반환합니다.
        /// x축의 offset 또는 reflevel 최소값의 의미가 없는 값에 대하여만 유효합니다.
        /// </summary>
        /// <param name="trace">트레이스</param>
        /// <param name="npeaks">최대값으로부터 카운트할 정점</param>
        /// <returns>npeaks개의 인덱서 배열</returns>
        /// <example>
        /// int[] index = wsArray.GetPeakIndex(fPower, 3);
        /// foreach (int idx in index)
        ///     MessageBox.Show(String.Format("{0}, {1}", idx, fPower[idx]));
        /// </example>
        public static int[] GetPeakIndex(double[] trace, int npeaks)
        {
            int[] nIndex = new int[npeaks];
            int[] array = wsArray.SortMinMax(trace);

            int j = 0;
            // The non-short-circuit & is harmless here because both operands are plain
            // comparisons.
            for (int i = array.Length - 1; i >= 0 & j < npeaks; i--)
            {
                int _index = array[i];
                if (_index == 0)
                {
                    if (trace[_index] >= trace[_index + 1])
                    {
                        nIndex[j] = _index;
                        j++;
                    }
                }
                else if (_index == array.Length - 1)
                {
                    if (trace[_index] >= trace[_index - 1])
                    {
                        nIndex[j] = _index;
                        j++;
                    }
                }
                else if ((trace[_index] >= trace[_index - 1]) & (trace[_index] >= trace[_index + 1]))
                {
                    nIndex[j] = _index;
                    j++;
                }
            }
            return nIndex;
        }
        /// <summary>
        /// Same as the array overload, for a Collection.
        /// </summary>
        public static int[] GetPeakIndex(System.Collections.ObjectModel.Collection<double> trace, int npeaks)
        {
            int[] nIndex = new int[npeaks];
            int[] array = wsArray.SortMinMax(trace);

            int j = 0;
            for (int i = array.Length - 1; i >= 0 & j < npeaks; i--)
            {
                int _index = array[i];
                if (_index == 0)
                {
                    if (trace[_index] >= trace[_index + 1])
                    {
                        nIndex[j] = _index;
                        j++;
                    }
                }
                else if (_index == array.Length - 1)
                {
                    if (trace[_index] >= trace[_index - 1])
                    {
                        nIndex[j] = _index;
                        j++;
                    }
                }
                else if ((trace[_index] >= trace[_index - 1]) & (trace[_index] >= trace[_index + 1]))
                {
                    nIndex[j] = _index;
                    j++;
                }
            }
            return nIndex;
        }
        /// <summary>
        /// istart 에서 istop 까지에 대한 피크파워를 계산하여 반환한다.
        /// </summary>
        /// <param name="trace">트레이스 어레이</param>
        /// <param name="istart">시작 인덱스</param>
        /// <param name="istop">끝 인덱스</param>
        /// <returns>계산된 피크 파워</returns>
        public static double GetPeak(double[] trace, int istart, int istop)
        {
            // double.MinValue is returned when istart > istop, meaning the range is empty.
            double dbm = double.MinValue;
            for (int i = istart; i <= istop; i++)
            {
                if (trace[i] > dbm)
                {
                    dbm = trace[i];
                }
            }
            return dbm;
        }
    }
}
