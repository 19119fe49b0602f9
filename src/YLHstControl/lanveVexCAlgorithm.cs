/*
 * Numeric routines for the acoustic wave data: a serialization-based deep copy, first-arrival
 * picking on a sampled waveform, a radix-2 FFT magnitude spectrum, moving-average smoothing, an
 * average velocity over a depth range, and elastic formulas linking P-wave speed, S-wave speed,
 * Poisson's ratio and density. judge, GetSpectrumData and CurveSmooth work only on the arrays and
 * lists passed in. calAverV reads section 0's points and the velocities of a ylHstCCtrl. Clone is
 * also exposed as an extension method, so any object can call x.Clone().
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;

namespace YLHstControl
{
    /// <summary>
    /// 算法: 深拷贝, 自动判读初至, 频谱, 曲线平滑, 土层参数计算
    /// </summary>
    public class lanveVexCAlgorithm
    {
        private ylHstCCtrl _parent;

        public lanveVexCAlgorithm(ylHstCCtrl parent)
        {
            _parent = parent;
        }

        /// <summary>
        /// 深拷贝: 复制后的对象与原对象不共享任何成员
        /// </summary>
        public static T Clone<T>(T src)
        {
            // Null gives default(T) without touching the formatter.
            if (src == null)
            {
                return default(T);
            }
            // BinaryFormatter copies the whole object graph, so every type reachable from src must
            // be marked [Serializable], otherwise Serialize throws.
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, src);
                // Rewind so Deserialize reads from the first byte just written.
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }

        /// <summary>
        /// 自动判读初至.
        /// 从第一个超过最大幅值10%的采样点出发, 向后找到第一个波峰(首波幅值时间),
        /// 向前沿同一半波回溯到起跳点(初至时间), 回溯不超过半个周期.
        /// </summary>
        /// <param name="curve">波形(判读窗口之前已置0)</param>
        /// <param name="n">点数</param>
        /// <param name="interval">采样间隔(us)</param>
        /// <param name="startTime">延时(us)</param>
        /// <param name="freq">声波频率(Hz)</param>
        /// <param name="firstAmpTime">首波幅值时间(us, 含延时)</param>
        /// <param name="firstTime">初至时间(us, 含延时)</param>
        /// <returns>if 找到首波 return True</returns>
        public static bool judge(float[] curve, int n, float interval, float startTime, float freq, ref float firstAmpTime, ref float firstTime)
        {
            // Keeps every scan below inside the array even when n is larger than the curve.
            n = Math.Min(n, curve.Length);
            float maxAmp = 0;
            for (int i = 0; i < n; i++)
            {
                maxAmp = Math.Max(maxAmp, Math.Abs(curve[i]));
            }
            // An all-zero window has no arrival, so both times fall back to the delay.
            if (maxAmp <= 0)
            {
                firstAmpTime = firstTime = startTime;
                return false;
            }

            // This scan needs no bound check: maxAmp came from some sample below n, and that
            // sample reaches the 10% threshold itself, so the loop stops at or before it.
            int cross = 0;
            while (Math.Abs(curve[cross]) < maxAmp * 0.1f)
            {
                cross++;
            }
            // Polarity of the first strong half-wave; the peak search and the backtrack both
            // follow only this sign.
            int sign = Math.Sign(curve[cross]);

            int peak = cross;
            // Climb while the next sample keeps the same sign and does not shrink, stopping at the
            // first local maximum of that half-wave.
            while (peak + 1 < n && Math.Sign(curve[peak + 1]) == sign && Math.Abs(curve[peak + 1]) >= Math.Abs(curve[peak]))
            {
                peak++;
            }

            // Half a period in samples, 0.5 / (freq · interval · 10⁻⁶ s). Example: 40000 Hz at 0.5
            // us gives 0.5 / 0.02 = 25 samples; never less than 1.
            int halfPeriod = Math.Max(1, (int)Math.Round(0.5 / (freq * interval * 0.000001)));
            int onset = cross;
            // Walk back while the earlier sample is smaller in magnitude and not of the opposite
            // sign, so zero samples are crossed; stop at a sign change, a rise, index 0, or after
            // halfPeriod steps.
            while (onset > 0 && cross - onset < halfPeriod && Math.Sign(curve[onset - 1]) != -sign && Math.Abs(curve[onset - 1]) < Math.Abs(curve[onset]))
            {
                onset--;
            }

            // Sample indices become times through the spacing plus the delay.
            firstAmpTime = startTime + peak * interval;
            firstTime = startTime + onset * interval;
            return true;
        }

        /// <summary>
        /// 计算频谱. spectrum被就地清空并填入幅值谱, 长度为FFT点数(不小于数据长度的2的幂),
        /// 第k个值对应频率 k*采样率/spectrum.Count.
        /// </summary>
        /// <param name="data">波形</param>
        /// <param name="spectrum">频谱(就地填充)</param>
        /// <param name="interval">采样间隔(us)</param>
        /// <param name="mode">1: 幅值谱</param>
        public static void GetSpectrumData(List<float> data, ref List<float> spectrum, float interval, int mode)
        {
            // Cleared first, so an empty input leaves an empty spectrum.
            spectrum.Clear();
            if (data.Count == 0)
            {
                return;
            }
            // Smallest power of two not below the sample count, as fft needs; 300 samples give
            // 512, and the fresh arrays zero-pad the tail.
            int count = 1;
            while (count < data.Count)
            {
                count <<= 1;
            }
            double[] re = new double[count];
            double[] im = new double[count];
            for (int i = 0; i < data.Count; i++)
            {
                re[i] = data[i];
            }
            fft(re, im);
            for (int k = 0; k < count; k++)
            {
                // The magnitude of a real signal is symmetric; bin k and count-k get the same value.
                int m = Math.Min(k, (count - k) % count);
                // Example with count 8: k = 5 reads bin 3, and k = 0 reads bin (8 − 0) % 8 = 0.
                spectrum.Add((float)Math.Sqrt(re[m] * re[m] + im[m] * im[m]));
            }
        }

        /// <summary>
        /// In-place iterative radix-2 transform; re.Length must be a power of two, and the
        /// bit-reversal reorder has to finish before the butterfly passes.
        /// </summary>
        private static void fft(double[] re, double[] im)
        {
            int n = re.Length;
            // j tracks the bit-reversed value of i; swapping only when i < j exchanges each pair
            // once.
            for (int i = 1, j = 0; i < n; i++)
            {
                int bit = n >> 1;
                for (; (j & bit) != 0; bit >>= 1)
                {
                    j ^= bit;
                }
                j ^= bit;
                if (i < j)
                {
                    double t = re[i]; re[i] = re[j]; re[j] = t;
                    t = im[i]; im[i] = im[j]; im[j] = t;
                }
            }
            // Butterfly stages over blocks of 2, 4, … n; the negative angle gives the forward
            // transform, with no 1/n scaling.
            for (int len = 2; len <= n; len <<= 1)
            {
                double ang = -2 * Math.PI / len;
                for (int i = 0; i < n; i += len)
                {
                    for (int k = 0; k < len / 2; k++)
                    {
                        double wr = Math.Cos(ang * k), wi = Math.Sin(ang * k);
                        int a = i + k, b = i + k + len / 2;
                        double xr = re[b] * wr - im[b] * wi;
                        double xi = re[b] * wi + im[b] * wr;
                        re[b] = re[a] - xr; im[b] = im[a] - xi;
                        re[a] += xr; im[a] += xi;
                    }
                }
            }
        }

        /// <summary>
        /// 曲线平滑: 以PSTConstant.smoothParam个点为窗口的滑动平均, 两端取窗口内已有的点
        /// </summary>
        public static void CurveSmooth(ref List<float> curve)
        {
            // Integer half-window: smoothParam 3 gives 1, so each point averages itself and one
            // neighbour on each side.
            int half = (int)PSTConstant.smoothParam / 2;
            // Averages are read from this copy, so already-smoothed values do not feed into later
            // points.
            List<float> src = new List<float>(curve);
            for (int i = 0; i < src.Count; i++)
            {
                int from = Math.Max(0, i - half);
                int to = Math.Min(src.Count - 1, i + half);
                float sum = 0;
                for (int j = from; j <= to; j++)
                {
                    sum += src[j];
                }
                // At the ends the window shrinks: index 0 with half 1 averages src[0] and src[1]
                // and divides by 2.
                curve[i] = sum / (to - from + 1);
            }
        }

        /// <summary>
        /// 平均波速: 深度在[startDepth, endDepth]之间的测点的速度差(km/s)的平均值, 无有效测点时为0
        /// </summary>
        public static float calAverV(ylHstCCtrl ctrl, float startDepth, float endDepth)
        {
            List<float> velocities = new List<float>();
            // Depths come from section 0 only, and index i pairs each of its points with
            // getDiffVelocity(i).
            List<ylHstDs.CPstPointData> points = ctrl.m_sectData[0].points;
            for (int i = 0; i < points.Count; i++)
            {
                float v = ctrl.getDiffVelocity(i);
                // Points outside the inclusive depth range and non-positive velocities are left
                // out of the average.
                if (points[i].destDepth >= startDepth && points[i].destDepth <= endDepth && v > 0)
                {
                    velocities.Add(v);
                }
            }
            return velocities.Count > 0 ? velocities.Average() : 0f;
        }

        /// <summary>
        /// 动弹模量 Ed = ρVp²(1+μ)(1-2μ)/(1-μ)
        /// </summary>
        /// <param name="poisson">泊松比μ</param>
        /// <param name="capacity">密度ρ(g/cm³)</param>
        /// <param name="pSpeed">纵波速度Vp(km/s)</param>
        /// <returns>动弹模量(GPa)</returns>
        public static float calEd(float poisson, float capacity, float pSpeed)
        {
            // μ ≥ 1 would make the divisor zero or negative, so 0 is returned instead.
            if (poisson >= 1)
            {
                return 0;
            }
            // g/cm³ × (km/s)² comes out in GPa. Example: μ 0.25, ρ 2.5, Vp 4 gives
            // 2.5·16·1.25·0.5/0.75 ≈ 33.3.
            return capacity * pSpeed * pSpeed * (1 + poisson) * (1 - 2 * poisson) / (1 - poisson);
        }

        /// <summary>
        /// 泊松比 μ = (Vp²-2Vs²)/(2(Vp²-Vs²))
        /// </summary>
        public static float calPoissonRatio(float sSpeed, float pSpeed)
        {
            float p2 = pSpeed * pSpeed, s2 = sSpeed * sSpeed;
            // Equal speeds make the denominator zero, so 0 is returned.
            if (p2 == s2)
            {
                return 0;
            }
            // Example: Vp 4 and Vs 2 give (16 − 8)/(2·12) ≈ 0.333.
            return (p2 - 2 * s2) / (2 * (p2 - s2));
        }

        /// <summary>
        /// 横波速度 Vs = Vp·√((1-2μ)/(2(1-μ)))
        /// </summary>
        public static float calSSpeed(float poisson, float pSpeed)
        {
            // At μ ≥ 0.5 the root's argument is zero or negative, so 0 is returned. Example: μ
            // 0.25, Vp 4 gives 4·√(0.5/1.5) ≈ 2.31.
            if (poisson >= 0.5f)
            {
                return 0;
            }
            return pSpeed * (float)Math.Sqrt((1 - 2 * poisson) / (2 * (1 - poisson)));
        }
    }

    /// <summary>
    /// x.Clone&lt;T&gt;(): 与lanveVexCAlgorithm.Clone相同的深拷贝
    /// </summary>
    public static class lanveVexCAlgorithmExtension
    {
        public static T Clone<T>(this T src)
        {
            return lanveVexCAlgorithm.Clone<T>(src);
        }
    }
}
