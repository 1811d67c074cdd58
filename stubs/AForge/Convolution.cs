// Stand-in for AForge.NET's AForge.Imaging.Filters neighbourhood filters, written for this project from the calls it
// makes: convolution (blur, sharpen, mean, edges, gaussian), median / conservative / adaptive smoothing,
// edge detectors (Sobel, difference, homogenity, Canny), morphology and flat-field correction.
using System;
using System.Collections.Generic;
using static System.Math;

namespace AForge.Imaging.Filters
{
    #region Convolution

    /// <summary>
    /// Convolution of each colour channel with a kernel, divided by the kernel's sum (1 when the sum is 0).
    /// Pixels past the edges repeat the edge pixels.
    /// </summary>
    public class Convolution : BaseFilter
    {
        private readonly double[,] _kernel;

        public Convolution(int[,] kernel)
        {
            _kernel = new double[kernel.GetLength(0), kernel.GetLength(1)];
            for (int y = 0; y < kernel.GetLength(0); y++)
            {
                for (int x = 0; x < kernel.GetLength(1); x++)
                {
                    _kernel[y, x] = kernel[y, x];
                }
            }
        }

        internal Convolution(double[,] kernel)
        {
            _kernel = kernel;
        }

        internal override ImageData Process(ImageData source)
        {
            return Convolve(source, _kernel);
        }

        internal static ImageData Convolve(ImageData source, double[,] kernel)
        {
            int rows = kernel.GetLength(0), columns = kernel.GetLength(1);
            double divisor = 0;
            foreach (double weight in kernel)
            {
                divisor += weight;
            }
            if (divisor == 0)
            {
                divisor = 1;
            }
            ImageData result = source.Clone();
            double[] sums = new double[3];
            for (int y = 0; y < source.Height; y++)
            {
                for (int x = 0; x < source.Width; x++)
                {
                    for (int ky = 0; ky < rows; ky++)
                    {
                        int sy = Min(source.Height - 1, Max(0, y + ky - rows / 2));
                        for (int kx = 0; kx < columns; kx++)
                        {
                            int sx = Min(source.Width - 1, Max(0, x + kx - columns / 2)), from = source.Offset(sx, sy);
                            for (int c = 0; c < source.ColorChannels; c++)
                            {
                                sums[c] += kernel[ky, kx] * source.Data[from + c];
                            }
                        }
                    }
                    int offset = source.Offset(x, y);
                    for (int c = 0; c < source.ColorChannels; c++)
                    {
                        result.Data[offset + c] = ImageData.Clamp(sums[c] / divisor);
                        sums[c] = 0;
                    }
                }
            }
            return result;
        }

        internal static double[,] GaussianKernel(double sigma, int size)
        {
            size |= 1;
            double[,] kernel = new double[size, size];
            for (int y = 0; y < size; y++)
            {
                for (int x = 0; x < size; x++)
                {
                    double dx = x - size / 2, dy = y - size / 2;
                    kernel[y, x] = Exp(-(dx * dx + dy * dy) / (2 * sigma * sigma));
                }
            }
            return kernel;
        }
    }

    public class Blur : Convolution
    {
        public Blur()
            : base(new int[,] { { 1, 2, 3, 2, 1 }, { 2, 4, 6, 4, 2 }, { 3, 6, 9, 6, 3 }, { 2, 4, 6, 4, 2 }, { 1, 2, 3, 2, 1 } })
        {
        }
    }

    public class Sharpen : Convolution
    {
        public Sharpen()
            : base(new int[,] { { 0, -1, 0 }, { -1, 5, -1 }, { 0, -1, 0 } })
        {
        }
    }

    public class Mean : Convolution
    {
        public Mean()
            : base(new int[,] { { 1, 1, 1 }, { 1, 1, 1 }, { 1, 1, 1 } })
        {
        }
    }

    public class Edges : Convolution
    {
        public Edges()
            : base(new int[,] { { 0, -1, 0 }, { -1, 4, -1 }, { 0, -1, 0 } })
        {
        }
    }

    public class GaussianBlur : Convolution
    {
        public GaussianBlur(double sigma, int size)
            : base(GaussianKernel(sigma, size))
        {
        }
    }

    /// <summary>
    /// Unsharp masking: the pixel plus its difference from the gaussian blur.
    /// </summary>
    public class GaussianSharpen : Convolution
    {
        public GaussianSharpen(double sigma, int size)
            : base(SharpenKernel(sigma, size))
        {
        }

        private static double[,] SharpenKernel(double sigma, int size)
        {
            double[,] kernel = GaussianKernel(sigma, size);
            double sum = 0;
            foreach (double weight in kernel)
            {
                sum += weight;
            }
            int n = kernel.GetLength(0);
            for (int y = 0; y < n; y++)
            {
                for (int x = 0; x < n; x++)
                {
                    kernel[y, x] = -kernel[y, x];
                }
            }
            kernel[n / 2, n / 2] += 2 * sum;
            return kernel;
        }
    }

    #endregion Convolution

    #region Smoothing

    /// <summary>
    /// Each colour channel becomes the median of its 3x3 neighbourhood.
    /// </summary>
    public class Median : BaseFilter
    {
        internal override ImageData Process(ImageData source)
        {
            ImageData result = source.Clone();
            byte[] window = new byte[9];
            for (int y = 0; y < source.Height; y++)
            {
                for (int x = 0; x < source.Width; x++)
                {
                    for (int c = 0; c < source.ColorChannels; c++)
                    {
                        for (int k = 0; k < 9; k++)
                        {
                            window[k] = source.Get(x + k % 3 - 1, y + k / 3 - 1, c);
                        }
                        Array.Sort(window);
                        result.Data[source.Offset(x, y) + c] = window[4];
                    }
                }
            }
            return result;
        }
    }

    /// <summary>
    /// A channel value above (below) all of its 8 neighbours is lowered (raised) to their highest (lowest).
    /// </summary>
    public class ConservativeSmoothing : BaseFilter
    {
        internal override ImageData Process(ImageData source)
        {
            ImageData result = source.Clone();
            for (int y = 0; y < source.Height; y++)
            {
                for (int x = 0; x < source.Width; x++)
                {
                    for (int c = 0; c < source.ColorChannels; c++)
                    {
                        int min = 255, max = 0;
                        for (int k = 0; k < 9; k++)
                        {
                            if (k == 4) continue;
                            byte v = source.Get(x + k % 3 - 1, y + k / 3 - 1, c);
                            min = Min(min, v);
                            max = Max(max, v);
                        }
                        int offset = source.Offset(x, y) + c;
                        result.Data[offset] = (byte)Max(min, Min(max, (int)source.Data[offset]));
                    }
                }
            }
            return result;
        }
    }

    /// <summary>
    /// 3x3 average where each neighbour weighs exp(-gradient² / (2 * 3²)), so edges are kept.
    /// </summary>
    public class AdaptiveSmoothing : BaseFilter
    {
        private const double Factor = 3;

        internal override ImageData Process(ImageData source)
        {
            ImageData result = source.Clone();
            for (int y = 0; y < source.Height; y++)
            {
                for (int x = 0; x < source.Width; x++)
                {
                    for (int c = 0; c < source.ColorChannels; c++)
                    {
                        double sum = 0, weights = 0;
                        for (int k = 0; k < 9; k++)
                        {
                            int nx = x + k % 3 - 1, ny = y + k / 3 - 1;
                            double gx = source.Get(nx + 1, ny, c) - source.Get(nx - 1, ny, c);
                            double gy = source.Get(nx, ny + 1, c) - source.Get(nx, ny - 1, c);
                            double weight = Exp(-(gx * gx + gy * gy) / (2 * Factor * Factor));
                            sum += weight * source.Get(nx, ny, c);
                            weights += weight;
                        }
                        result.Data[source.Offset(x, y) + c] = weights == 0 ? source.Data[source.Offset(x, y) + c] : ImageData.Clamp(sum / weights);
                    }
                }
            }
            return result;
        }
    }

    /// <summary>
    /// Evens out uneven lighting: each channel is divided by a heavily blurred copy of the image and scaled by its mean.
    /// </summary>
    public class FlatFieldCorrection : BaseFilter
    {
        internal override ImageData Process(ImageData source)
        {
            int radius = Max(1, Max(source.Width, source.Height) / 16);
            ImageData background = BoxBlur(BoxBlur(source, radius, true), radius, false);
            ImageData result = source.Clone();
            for (int c = 0; c < source.ColorChannels; c++)
            {
                double mean = 0;
                for (int i = c; i < background.Data.Length; i += source.Channels)
                {
                    mean += background.Data[i];
                }
                mean /= source.Width * source.Height;
                for (int i = c; i < result.Data.Length; i += source.Channels)
                {
                    result.Data[i] = ImageData.Clamp(source.Data[i] * mean / Max(1, (int)background.Data[i]));
                }
            }
            return result;
        }

        /// <summary>
        /// Average over 2 * radius + 1 pixels along rows (or columns), kept as a running sum.
        /// </summary>
        private static ImageData BoxBlur(ImageData source, int radius, bool horizontal)
        {
            ImageData result = source.Clone();
            int lines = horizontal ? source.Height : source.Width, length = horizontal ? source.Width : source.Height;
            for (int line = 0; line < lines; line++)
            {
                for (int c = 0; c < source.ColorChannels; c++)
                {
                    Func<int, byte> at = k => horizontal ? source.Get(k, line, c) : source.Get(line, k, c);
                    int sum = 0;
                    for (int k = -radius; k <= radius; k++)
                    {
                        sum += at(k);
                    }
                    for (int k = 0; k < length; k++)
                    {
                        result.Data[horizontal ? source.Offset(k, line) + c : source.Offset(line, k) + c] = (byte)(sum / (2 * radius + 1));
                        sum += at(k + radius + 1) - at(k - radius);
                    }
                }
            }
            return result;
        }
    }

    #endregion Smoothing

    #region Edge detectors

    /// <summary>
    /// Gradient magnitude from the Sobel operator on the grayscale image.
    /// </summary>
    public class SobelEdgeDetector : BaseFilter
    {
        internal override ImageData Process(ImageData source)
        {
            ImageData gray = source.ToGray(), result = new ImageData(gray.Width, gray.Height, 1);
            for (int y = 0; y < gray.Height; y++)
            {
                for (int x = 0; x < gray.Width; x++)
                {
                    double gx, gy;
                    Gradient(gray, x, y, out gx, out gy);
                    result.Data[y * gray.Width + x] = ImageData.Clamp(Sqrt(gx * gx + gy * gy));
                }
            }
            return result;
        }

        internal static void Gradient(ImageData gray, int x, int y, out double gx, out double gy)
        {
            gx = gray.Get(x + 1, y - 1, 0) + 2 * gray.Get(x + 1, y, 0) + gray.Get(x + 1, y + 1, 0)
                - gray.Get(x - 1, y - 1, 0) - 2 * gray.Get(x - 1, y, 0) - gray.Get(x - 1, y + 1, 0);
            gy = gray.Get(x - 1, y + 1, 0) + 2 * gray.Get(x, y + 1, 0) + gray.Get(x + 1, y + 1, 0)
                - gray.Get(x - 1, y - 1, 0) - 2 * gray.Get(x, y - 1, 0) - gray.Get(x + 1, y - 1, 0);
        }
    }

    /// <summary>
    /// Largest difference between the pixel pairs facing each other across the pixel.
    /// </summary>
    public class DifferenceEdgeDetector : BaseFilter
    {
        internal override ImageData Process(ImageData source)
        {
            ImageData gray = source.ToGray(), result = new ImageData(gray.Width, gray.Height, 1);
            for (int y = 0; y < gray.Height; y++)
            {
                for (int x = 0; x < gray.Width; x++)
                {
                    int d = Abs(gray.Get(x - 1, y - 1, 0) - gray.Get(x + 1, y + 1, 0));
                    d = Max(d, Abs(gray.Get(x, y - 1, 0) - gray.Get(x, y + 1, 0)));
                    d = Max(d, Abs(gray.Get(x + 1, y - 1, 0) - gray.Get(x - 1, y + 1, 0)));
                    d = Max(d, Abs(gray.Get(x - 1, y, 0) - gray.Get(x + 1, y, 0)));
                    result.Data[y * gray.Width + x] = (byte)d;
                }
            }
            return result;
        }
    }

    /// <summary>
    /// Largest difference between the pixel and its 8 neighbours.
    /// </summary>
    public class HomogenityEdgeDetector : BaseFilter
    {
        internal override ImageData Process(ImageData source)
        {
            ImageData gray = source.ToGray(), result = new ImageData(gray.Width, gray.Height, 1);
            for (int y = 0; y < gray.Height; y++)
            {
                for (int x = 0; x < gray.Width; x++)
                {
                    int center = gray.Get(x, y, 0), d = 0;
                    for (int k = 0; k < 9; k++)
                    {
                        d = Max(d, Abs(center - gray.Get(x + k % 3 - 1, y + k / 3 - 1, 0)));
                    }
                    result.Data[y * gray.Width + x] = (byte)d;
                }
            }
            return result;
        }
    }

    /// <summary>
    /// Canny: gaussian blur, Sobel gradient, thinning to local maxima along the gradient, then hysteresis
    /// (edges above 100, and those above 20 joined to them).
    /// </summary>
    public class CannyEdgeDetector : BaseFilter
    {
        private const double LowThreshold = 20;
        private const double HighThreshold = 100;

        internal override ImageData Process(ImageData source)
        {
            ImageData gray = Convolution.Convolve(source.ToGray(), Convolution.GaussianKernel(1.4, 5));
            int width = gray.Width, height = gray.Height;
            double[] magnitude = new double[width * height];
            int[] direction = new int[width * height];
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    double gx, gy;
                    SobelEdgeDetector.Gradient(gray, x, y, out gx, out gy);
                    magnitude[y * width + x] = Sqrt(gx * gx + gy * gy);
                    double angle = Atan2(gy, gx) * 180 / PI;
                    angle = angle < 0 ? angle + 180 : angle;
                    direction[y * width + x] = angle < 22.5 || angle >= 157.5 ? 0 : (angle < 67.5 ? 45 : (angle < 112.5 ? 90 : 135));
                }
            }
            double[] thin = new double[width * height];
            for (int y = 1; y < height - 1; y++)
            {
                for (int x = 1; x < width - 1; x++)
                {
                    int i = y * width + x, dx, dy;
                    switch (direction[i])
                    {
                        case 0: dx = 1; dy = 0; break;
                        case 45: dx = 1; dy = 1; break;
                        case 90: dx = 0; dy = 1; break;
                        default: dx = -1; dy = 1; break;
                    }
                    double m = magnitude[i];
                    if (m >= magnitude[i + dy * width + dx] && m >= magnitude[i - dy * width - dx])
                    {
                        thin[i] = m;
                    }
                }
            }
            ImageData result = new ImageData(width, height, 1);
            Stack<int> stack = new Stack<int>();
            for (int i = 0; i < thin.Length; i++)
            {
                if (thin[i] < HighThreshold || result.Data[i] != 0)
                {
                    continue;
                }
                result.Data[i] = 255;
                stack.Push(i);
                while (stack.Count > 0)
                {
                    int p = stack.Pop(), px = p % width, py = p / width;
                    for (int k = 0; k < 9; k++)
                    {
                        int nx = px + k % 3 - 1, ny = py + k / 3 - 1, n = ny * width + nx;
                        if (nx >= 0 && nx < width && ny >= 0 && ny < height && result.Data[n] == 0 && thin[n] >= LowThreshold)
                        {
                            result.Data[n] = 255;
                            stack.Push(n);
                        }
                    }
                }
            }
            return result;
        }
    }

    #endregion Edge detectors

    #region Morphology

    /// <summary>
    /// Each colour channel becomes the lowest of its 3x3 neighbourhood.
    /// </summary>
    public class Erosion : BaseFilter
    {
        internal override ImageData Process(ImageData source)
        {
            return Morph(source, false);
        }

        internal static ImageData Morph(ImageData source, bool highest)
        {
            ImageData result = source.Clone();
            for (int y = 0; y < source.Height; y++)
            {
                for (int x = 0; x < source.Width; x++)
                {
                    for (int c = 0; c < source.ColorChannels; c++)
                    {
                        int value = highest ? 0 : 255;
                        for (int k = 0; k < 9; k++)
                        {
                            byte v = source.Get(x + k % 3 - 1, y + k / 3 - 1, c);
                            value = highest ? Max(value, v) : Min(value, v);
                        }
                        result.Data[source.Offset(x, y) + c] = (byte)value;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Channel-wise a - b, floored at 0.
        /// </summary>
        internal static ImageData Subtract(ImageData a, ImageData b)
        {
            ImageData result = a.Clone();
            for (int i = 0; i < result.Data.Length; i++)
            {
                if (a.Channels != 4 || i % 4 != 3)
                {
                    result.Data[i] = (byte)Max(0, a.Data[i] - b.Data[i]);
                }
            }
            return result;
        }
    }

    /// <summary>
    /// Each colour channel becomes the highest of its 3x3 neighbourhood.
    /// </summary>
    public class Dilatation : BaseFilter
    {
        internal override ImageData Process(ImageData source)
        {
            return Erosion.Morph(source, true);
        }
    }

    /// <summary>
    /// Erosion then dilatation.
    /// </summary>
    public class Opening : BaseFilter
    {
        internal override ImageData Process(ImageData source)
        {
            return Erosion.Morph(Erosion.Morph(source, false), true);
        }
    }

    /// <summary>
    /// Dilatation then erosion.
    /// </summary>
    public class Closing : BaseFilter
    {
        internal override ImageData Process(ImageData source)
        {
            return Erosion.Morph(Erosion.Morph(source, true), false);
        }
    }

    /// <summary>
    /// The image minus its opening (small bright details).
    /// </summary>
    public class TopHat : BaseFilter
    {
        internal override ImageData Process(ImageData source)
        {
            return Erosion.Subtract(source, Erosion.Morph(Erosion.Morph(source, false), true));
        }
    }

    /// <summary>
    /// The closing minus the image (small dark details).
    /// </summary>
    public class BottomHat : BaseFilter
    {
        internal override ImageData Process(ImageData source)
        {
            return Erosion.Subtract(Erosion.Morph(Erosion.Morph(source, true), false), source);
        }
    }

    #endregion Morphology
}
