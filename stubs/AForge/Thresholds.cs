// Stand-in for AForge.NET's AForge.Imaging.Filters thresholding and dithering filters, written for this project from
// the calls it makes. All work on 8 bpp grayscale (a colour image is made gray first) and give 8 bpp black and white.
using System;
using static System.Math;

namespace AForge.Imaging.Filters
{
    #region Thresholds

    /// <summary>
    /// Pixels at or above the threshold become white, the others black.
    /// </summary>
    public class Threshold : BaseFilter
    {
        private readonly int _threshold;

        public Threshold(int threshold)
        {
            _threshold = threshold;
        }

        internal override ImageData Process(ImageData source)
        {
            return Binarize(source.ToGray(), _threshold);
        }

        internal static ImageData Binarize(ImageData gray, int threshold)
        {
            return gray.MapChannels(v => v >= threshold ? (byte)255 : (byte)0);
        }
    }

    /// <summary>
    /// Threshold along each row, carrying each pixel's error (value minus output) to the next pixel.
    /// </summary>
    public class ThresholdWithCarry : BaseFilter
    {
        private readonly byte _threshold;

        public ThresholdWithCarry(byte threshold)
        {
            _threshold = threshold;
        }

        internal override ImageData Process(ImageData source)
        {
            ImageData result = source.ToGray();
            for (int y = 0; y < result.Height; y++)
            {
                int carry = 0;
                for (int x = 0, i = y * result.Width; x < result.Width; x++, i++)
                {
                    int value = result.Data[i] + carry;
                    result.Data[i] = value >= _threshold ? (byte)255 : (byte)0;
                    carry = value - result.Data[i];
                }
            }
            return result;
        }
    }

    /// <summary>
    /// Threshold chosen by Otsu's method (largest variance between the two classes).
    /// </summary>
    public class OtsuThreshold : BaseFilter
    {
        internal override ImageData Process(ImageData source)
        {
            ImageData gray = source.ToGray();
            int[] histogram = gray.Histogram(0);
            double total = gray.Data.Length, sumAll = 0;
            for (int v = 0; v < 256; v++)
            {
                sumAll += v * histogram[v];
            }
            double count0 = 0, sum0 = 0, best = -1;
            int threshold = 128;
            for (int t = 0; t < 255; t++)
            {
                count0 += histogram[t];
                sum0 += t * histogram[t];
                double count1 = total - count0;
                if (count0 == 0 || count1 == 0)
                {
                    continue;
                }
                double mean0 = sum0 / count0, mean1 = (sumAll - sum0) / count1;
                double between = count0 * count1 * (mean0 - mean1) * (mean0 - mean1);
                if (between > best)
                {
                    best = between;
                    threshold = t + 1;
                }
            }
            return Threshold.Binarize(gray, threshold);
        }
    }

    /// <summary>
    /// Threshold from simple image statistics: the mean of the pixels weighted by their local gradient.
    /// </summary>
    public class SISThreshold : BaseFilter
    {
        internal override ImageData Process(ImageData source)
        {
            ImageData gray = source.ToGray();
            double weights = 0, total = 0;
            for (int y = 0; y < gray.Height; y++)
            {
                for (int x = 0; x < gray.Width; x++)
                {
                    int ex = Abs(gray.Get(x + 1, y, 0) - gray.Get(x - 1, y, 0));
                    int ey = Abs(gray.Get(x, y + 1, 0) - gray.Get(x, y - 1, 0));
                    int weight = Max(ex, ey);
                    weights += weight;
                    total += weight * gray.Get(x, y, 0);
                }
            }
            int threshold = weights == 0 ? 128 : (int)Round(total / weights);
            return Threshold.Binarize(gray, threshold);
        }
    }

    /// <summary>
    /// Threshold found by repeating t = (mean below t + mean at or above t) / 2 until it moves less than minError.
    /// </summary>
    public class IterativeThreshold : BaseFilter
    {
        private readonly int _minError;
        private readonly int _threshold;

        public IterativeThreshold(int minError, int threshold)
        {
            _minError = minError;
            _threshold = threshold;
        }

        internal override ImageData Process(ImageData source)
        {
            ImageData gray = source.ToGray();
            int[] histogram = gray.Histogram(0);
            int threshold = _threshold;
            for (int step = 0; step < 256; step++)
            {
                double count0 = 0, sum0 = 0, count1 = 0, sum1 = 0;
                for (int v = 0; v < 256; v++)
                {
                    if (v < threshold)
                    {
                        count0 += histogram[v];
                        sum0 += v * histogram[v];
                    }
                    else
                    {
                        count1 += histogram[v];
                        sum1 += v * histogram[v];
                    }
                }
                double mean0 = count0 == 0 ? 0 : sum0 / count0, mean1 = count1 == 0 ? 0 : sum1 / count1;
                int next = (int)((mean0 + mean1) / 2);
                bool done = Abs(next - threshold) < Max(1, _minError);
                threshold = next;
                if (done)
                {
                    break;
                }
            }
            return Threshold.Binarize(gray, threshold);
        }
    }

    #endregion Thresholds

    #region Dithering

    /// <summary>
    /// Error diffusion dithering. coefficients[0] weighs the pixels right of the current one on its row;
    /// each following array weighs a row below, centred under the current pixel. Weights are divided by their sum.
    /// </summary>
    public class ErrorDiffusionToAdjacentNeighbors : BaseFilter
    {
        private readonly int[][] _coefficients;

        public ErrorDiffusionToAdjacentNeighbors(int[][] coefficients)
        {
            _coefficients = coefficients;
        }

        internal override ImageData Process(ImageData source)
        {
            ImageData result = source.ToGray();
            int width = result.Width, height = result.Height, sum = 0;
            foreach (int[] row in _coefficients)
            {
                foreach (int weight in row)
                {
                    sum += weight;
                }
            }
            double[] values = new double[result.Data.Length];
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = result.Data[i];
            }
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    int i = y * width + x;
                    byte output = values[i] >= 128 ? (byte)255 : (byte)0;
                    double error = values[i] - output;
                    result.Data[i] = output;
                    for (int r = 0; r < _coefficients.Length && sum != 0; r++)
                    {
                        int[] row = _coefficients[r];
                        int ny = y + r;
                        for (int k = 0; k < row.Length && ny < height; k++)
                        {
                            int nx = r == 0 ? x + 1 + k : x - row.Length / 2 + k;
                            if (nx >= 0 && nx < width)
                            {
                                values[ny * width + nx] += error * row[k] / sum;
                            }
                        }
                    }
                }
            }
            return result;
        }
    }

    public class FloydSteinbergDithering : ErrorDiffusionToAdjacentNeighbors
    {
        public FloydSteinbergDithering()
            : base(new int[][] { new int[] { 7 }, new int[] { 3, 5, 1 } })
        {
        }
    }

    public class BurkesDithering : ErrorDiffusionToAdjacentNeighbors
    {
        public BurkesDithering()
            : base(new int[][] { new int[] { 8, 4 }, new int[] { 2, 4, 8, 4, 2 } })
        {
        }
    }

    public class StuckiDithering : ErrorDiffusionToAdjacentNeighbors
    {
        public StuckiDithering()
            : base(new int[][] { new int[] { 8, 4 }, new int[] { 2, 4, 8, 4, 2 }, new int[] { 1, 2, 4, 2, 1 } })
        {
        }
    }

    public class SierraDithering : ErrorDiffusionToAdjacentNeighbors
    {
        public SierraDithering()
            : base(new int[][] { new int[] { 5, 3 }, new int[] { 2, 4, 5, 4, 2 }, new int[] { 2, 3, 2 } })
        {
        }
    }

    public class JarvisJudiceNinkeDithering : ErrorDiffusionToAdjacentNeighbors
    {
        public JarvisJudiceNinkeDithering()
            : base(new int[][] { new int[] { 7, 5 }, new int[] { 3, 5, 7, 5, 3 }, new int[] { 1, 3, 5, 3, 1 } })
        {
        }
    }

    /// <summary>
    /// Ordered dithering with a 4x4 clustered-dot threshold matrix (values 0-15, scaled to 0-255).
    /// </summary>
    public class OrderedDithering : BaseFilter
    {
        private readonly int[,] _matrix;

        public OrderedDithering()
            : this(new int[,] { { 12, 5, 6, 13 }, { 4, 0, 1, 7 }, { 11, 3, 2, 8 }, { 15, 10, 9, 14 } })
        {
        }

        internal OrderedDithering(int[,] matrix)
        {
            _matrix = matrix;
        }

        internal override ImageData Process(ImageData source)
        {
            ImageData result = source.ToGray();
            int size = _matrix.GetLength(0);
            for (int y = 0; y < result.Height; y++)
            {
                for (int x = 0; x < result.Width; x++)
                {
                    int i = y * result.Width + x;
                    result.Data[i] = result.Data[i] > _matrix[y % size, x % size] * 16 + 8 ? (byte)255 : (byte)0;
                }
            }
            return result;
        }
    }

    /// <summary>
    /// Ordered dithering with the 4x4 Bayer matrix.
    /// </summary>
    public class BayerDithering : OrderedDithering
    {
        public BayerDithering()
            : base(new int[,] { { 0, 8, 2, 10 }, { 12, 4, 14, 6 }, { 3, 11, 1, 9 }, { 15, 7, 13, 5 } })
        {
        }
    }

    #endregion Dithering
}
