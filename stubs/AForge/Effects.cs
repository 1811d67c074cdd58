// Stand-in for AForge.NET's AForge.Imaging.Filters effect filters, written for this project from the calls it makes:
// noise, jitter, pixellate, oil painting, skeletonization, blobs, flood fill, corners marker and the texture filters.
using System;
using System.Collections.Generic;
using System.Drawing;
using AForge.Imaging.Textures;
using AForge.Math.Random;
using static System.Math;

namespace AForge.Imaging.Filters
{
    #region Noise and pixel effects

    /// <summary>
    /// Adds a number from the generator to each colour channel of each pixel.
    /// </summary>
    public class AdditiveNoise : BaseFilter
    {
        private readonly IRandomNumberGenerator _generator;

        public AdditiveNoise(IRandomNumberGenerator generator)
        {
            _generator = generator;
        }

        internal override ImageData Process(ImageData source)
        {
            ImageData result = source.Clone();
            for (int i = 0; i < result.Data.Length; i++)
            {
                if (result.Channels != 4 || i % 4 != 3)
                {
                    result.Data[i] = ImageData.Clamp(result.Data[i] + _generator.Next());
                }
            }
            return result;
        }
    }

    /// <summary>
    /// Turns noiseAmount percent of the pixels black or white at random.
    /// </summary>
    public class SaltAndPepperNoise : BaseFilter
    {
        private readonly double _amount;

        public SaltAndPepperNoise(double noiseAmount)
        {
            _amount = noiseAmount;
        }

        internal override ImageData Process(ImageData source)
        {
            ImageData result = source.Clone();
            int count = (int)(source.Width * source.Height * _amount / 100);
            for (int n = 0; n < count; n++)
            {
                int offset = result.Offset(ImageData.Random.Next(source.Width), ImageData.Random.Next(source.Height));
                byte value = ImageData.Random.Next(2) == 0 ? (byte)0 : (byte)255;
                for (int c = 0; c < source.ColorChannels; c++)
                {
                    result.Data[offset + c] = value;
                }
            }
            return result;
        }
    }

    /// <summary>
    /// Each pixel takes the colour of a random pixel at most 2 pixels away.
    /// </summary>
    public class Jitter : BaseFilter
    {
        private const int Radius = 2;

        internal override ImageData Process(ImageData source)
        {
            ImageData result = source.Clone();
            for (int y = 0; y < source.Height; y++)
            {
                for (int x = 0; x < source.Width; x++)
                {
                    int sx = Max(0, Min(source.Width - 1, x + ImageData.Random.Next(-Radius, Radius + 1)));
                    int sy = Max(0, Min(source.Height - 1, y + ImageData.Random.Next(-Radius, Radius + 1)));
                    Array.Copy(source.Data, source.Offset(sx, sy), result.Data, result.Offset(x, y), source.Channels);
                }
            }
            return result;
        }
    }

    /// <summary>
    /// Each 8x8 cell takes its average colour.
    /// </summary>
    public class Pixellate : BaseFilter
    {
        private const int Cell = 8;

        internal override ImageData Process(ImageData source)
        {
            ImageData result = source.Clone();
            for (int top = 0; top < source.Height; top += Cell)
            {
                for (int left = 0; left < source.Width; left += Cell)
                {
                    int bottom = Min(source.Height, top + Cell), right = Min(source.Width, left + Cell);
                    for (int c = 0; c < source.ColorChannels; c++)
                    {
                        int sum = 0;
                        for (int y = top; y < bottom; y++)
                        {
                            for (int x = left; x < right; x++)
                            {
                                sum += source.Data[source.Offset(x, y) + c];
                            }
                        }
                        byte average = (byte)(sum / ((bottom - top) * (right - left)));
                        for (int y = top; y < bottom; y++)
                        {
                            for (int x = left; x < right; x++)
                            {
                                result.Data[source.Offset(x, y) + c] = average;
                            }
                        }
                    }
                }
            }
            return result;
        }
    }

    /// <summary>
    /// Each pixel takes the average colour of the most frequent intensity in its 5x5 neighbourhood.
    /// </summary>
    public class OilPainting : BaseFilter
    {
        private const int Radius = 2;

        internal override ImageData Process(ImageData source)
        {
            ImageData gray = source.ToGray(), result = source.Clone();
            int[] counts = new int[256];
            int[,] sums = new int[256, 3];
            List<int> used = new List<int>();
            for (int y = 0; y < source.Height; y++)
            {
                for (int x = 0; x < source.Width; x++)
                {
                    for (int dy = -Radius; dy <= Radius; dy++)
                    {
                        for (int dx = -Radius; dx <= Radius; dx++)
                        {
                            int nx = x + dx, ny = y + dy;
                            if (nx < 0 || ny < 0 || nx >= source.Width || ny >= source.Height)
                            {
                                continue;
                            }
                            int intensity = gray.Data[ny * source.Width + nx], offset = source.Offset(nx, ny);
                            if (counts[intensity]++ == 0)
                            {
                                used.Add(intensity);
                            }
                            for (int c = 0; c < source.ColorChannels; c++)
                            {
                                sums[intensity, c] += source.Data[offset + c];
                            }
                        }
                    }
                    int best = used[0];
                    foreach (int intensity in used)
                    {
                        if (counts[intensity] > counts[best])
                        {
                            best = intensity;
                        }
                    }
                    int target = source.Offset(x, y);
                    for (int c = 0; c < source.ColorChannels; c++)
                    {
                        result.Data[target + c] = (byte)(sums[best, c] / counts[best]);
                    }
                    foreach (int intensity in used)
                    {
                        counts[intensity] = 0;
                        sums[intensity, 0] = sums[intensity, 1] = sums[intensity, 2] = 0;
                    }
                    used.Clear();
                }
            }
            return result;
        }
    }

    /// <summary>
    /// Skeleton of a white-on-black image: the middle pixel of every horizontal and every vertical run of white pixels.
    /// </summary>
    public class SimpleSkeletonization : BaseFilter
    {
        internal override ImageData Process(ImageData source)
        {
            ImageData gray = source.ToGray(), result = new ImageData(gray.Width, gray.Height, 1);
            int width = gray.Width, height = gray.Height;
            for (int y = 0; y < height; y++)
            {
                MarkRunMiddles(gray, result, width, x => y * width + x);
            }
            for (int x = 0; x < width; x++)
            {
                MarkRunMiddles(gray, result, height, y => y * width + x);
            }
            return result;
        }

        private static void MarkRunMiddles(ImageData gray, ImageData result, int length, Func<int, int> index)
        {
            int start = -1;
            for (int k = 0; k <= length; k++)
            {
                bool white = k < length && gray.Data[index(k)] >= 128;
                if (white && start < 0)
                {
                    start = k;
                }
                else if (!white && start >= 0)
                {
                    result.Data[index((start + k - 1) / 2)] = 255;
                    start = -1;
                }
            }
        }
    }

    #endregion Noise and pixel effects

    #region Blobs

    /// <summary>
    /// Blobs are groups of touching (8-connected) non-black pixels.
    /// </summary>
    internal static class Blobs
    {
        /// <summary>
        /// Label of each pixel (0 = background, 1..count = blob).
        /// </summary>
        internal static int[] Label(ImageData source, out int count)
        {
            int width = source.Width, height = source.Height;
            int[] labels = new int[width * height];
            Stack<int> stack = new Stack<int>();
            count = 0;
            for (int start = 0; start < labels.Length; start++)
            {
                if (labels[start] != 0 || !IsForeground(source, start))
                {
                    continue;
                }
                labels[start] = ++count;
                stack.Push(start);
                while (stack.Count > 0)
                {
                    int p = stack.Pop(), px = p % width, py = p / width;
                    for (int k = 0; k < 9; k++)
                    {
                        int nx = px + k % 3 - 1, ny = py + k / 3 - 1, n = ny * width + nx;
                        if (nx >= 0 && ny >= 0 && nx < width && ny < height && labels[n] == 0 && IsForeground(source, n))
                        {
                            labels[n] = count;
                            stack.Push(n);
                        }
                    }
                }
            }
            return labels;
        }

        private static bool IsForeground(ImageData source, int pixel)
        {
            int offset = pixel * source.Channels;
            for (int c = 0; c < source.ColorChannels; c++)
            {
                if (source.Data[offset + c] != 0)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Bounding box of each blob (index = label).
        /// </summary>
        internal static Rectangle[] Bounds(int[] labels, int count, int width)
        {
            int[] left = new int[count + 1], top = new int[count + 1], right = new int[count + 1], bottom = new int[count + 1];
            for (int i = 1; i <= count; i++)
            {
                left[i] = top[i] = int.MaxValue;
                right[i] = bottom[i] = -1;
            }
            for (int p = 0; p < labels.Length; p++)
            {
                int l = labels[p], x = p % width, y = p / width;
                if (l != 0)
                {
                    left[l] = Min(left[l], x);
                    right[l] = Max(right[l], x);
                    top[l] = Min(top[l], y);
                    bottom[l] = Max(bottom[l], y);
                }
            }
            Rectangle[] bounds = new Rectangle[count + 1];
            for (int i = 1; i <= count; i++)
            {
                bounds[i] = new Rectangle(left[i], top[i], right[i] - left[i] + 1, bottom[i] - top[i] + 1);
            }
            return bounds;
        }
    }

    /// <summary>
    /// Blanks (to black) the blobs whose size is out of range; coupled: only when both width and height are.
    /// </summary>
    public class BlobsFiltering : BaseFilter
    {
        private readonly int _minWidth, _minHeight, _maxWidth, _maxHeight;
        private readonly bool _coupled;

        public BlobsFiltering(int minWidth, int minHeight, int maxWidth, int maxHeight, bool coupledSizeFiltering)
        {
            _minWidth = minWidth;
            _minHeight = minHeight;
            _maxWidth = maxWidth;
            _maxHeight = maxHeight;
            _coupled = coupledSizeFiltering;
        }

        internal override ImageData Process(ImageData source)
        {
            int count;
            int[] labels = Blobs.Label(source, out count);
            Rectangle[] bounds = Blobs.Bounds(labels, count, source.Width);
            bool[] remove = new bool[count + 1];
            for (int i = 1; i <= count; i++)
            {
                int w = bounds[i].Width, h = bounds[i].Height;
                remove[i] = _coupled
                    ? (w < _minWidth && h < _minHeight) || (w > _maxWidth && h > _maxHeight)
                    : w < _minWidth || h < _minHeight || w > _maxWidth || h > _maxHeight;
            }
            ImageData result = source.Clone();
            for (int p = 0; p < labels.Length; p++)
            {
                if (remove[labels[p]])
                {
                    for (int c = 0; c < source.ColorChannels; c++)
                    {
                        result.Data[p * source.Channels + c] = 0;
                    }
                }
            }
            return result;
        }
    }

    /// <summary>
    /// The blob with the most pixels, cut out to its bounding box (other pixels black).
    /// </summary>
    public class ExtractBiggestBlob : BaseFilter
    {
        internal override ImageData Process(ImageData source)
        {
            int count;
            int[] labels = Blobs.Label(source, out count);
            if (count == 0)
            {
                return source.Clone();
            }
            int[] sizes = new int[count + 1];
            foreach (int label in labels)
            {
                sizes[label]++;
            }
            int biggest = 1;
            for (int i = 2; i <= count; i++)
            {
                if (sizes[i] > sizes[biggest])
                {
                    biggest = i;
                }
            }
            Rectangle box = Blobs.Bounds(labels, count, source.Width)[biggest];
            ImageData result = new ImageData(box.Width, box.Height, source.Channels);
            for (int y = 0; y < box.Height; y++)
            {
                for (int x = 0; x < box.Width; x++)
                {
                    if (labels[(box.Y + y) * source.Width + box.X + x] == biggest)
                    {
                        Array.Copy(source.Data, source.Offset(box.X + x, box.Y + y), result.Data, result.Offset(x, y), source.Channels);
                    }
                }
            }
            return result;
        }
    }

    /// <summary>
    /// Paints each blob in its own colour on black (24 bpp).
    /// </summary>
    public class ConnectedComponentsLabeling : BaseFilter
    {
        internal override ImageData Process(ImageData source)
        {
            int count;
            int[] labels = Blobs.Label(source, out count);
            System.Random random = new System.Random(count);
            byte[][] colors = new byte[count + 1][];
            colors[0] = new byte[3];
            for (int i = 1; i <= count; i++)
            {
                colors[i] = new byte[] { (byte)random.Next(64, 256), (byte)random.Next(64, 256), (byte)random.Next(64, 256) };
            }
            ImageData result = new ImageData(source.Width, source.Height, 3);
            for (int p = 0; p < labels.Length; p++)
            {
                result.SetPixel(p * 3, colors[labels[p]]);
            }
            return result;
        }
    }

    #endregion Blobs

    #region Flood fill and corners

    /// <summary>
    /// Fills the area of the starting pixel's colour (4-connected, from the top-left pixel) with the fill colour.
    /// </summary>
    public class PointedColorFloodFill : BaseFilter
    {
        private readonly Color _fillColor;

        public PointedColorFloodFill(Color fillColor)
        {
            _fillColor = fillColor;
        }

        public void ApplyInPlace(Bitmap image)
        {
            Process(ImageData.FromBitmap(image)).CopyTo(image);
        }

        internal override ImageData Process(ImageData source)
        {
            ImageData result = source.Clone();
            byte[] fill = result.ColorBytes(_fillColor);
            byte[] start = new byte[source.Channels];
            Array.Copy(source.Data, 0, start, 0, start.Length);
            bool[] done = new bool[source.Width * source.Height];
            Stack<int> stack = new Stack<int>();
            stack.Push(0);
            done[0] = true;
            while (stack.Count > 0)
            {
                int p = stack.Pop(), x = p % source.Width, y = p / source.Width;
                result.SetPixel(p * source.Channels, fill);
                int[] neighbours = { x > 0 ? p - 1 : -1, x < source.Width - 1 ? p + 1 : -1, y > 0 ? p - source.Width : -1, y < source.Height - 1 ? p + source.Width : -1 };
                foreach (int n in neighbours)
                {
                    if (n >= 0 && !done[n] && SameColor(source, n, start))
                    {
                        done[n] = true;
                        stack.Push(n);
                    }
                }
            }
            return result;
        }

        private static bool SameColor(ImageData source, int pixel, byte[] color)
        {
            for (int c = 0; c < source.ColorChannels; c++)
            {
                if (source.Data[pixel * source.Channels + c] != color[c])
                {
                    return false;
                }
            }
            return true;
        }
    }

    /// <summary>
    /// Marks the corners the detector finds with small crosses in the given colour.
    /// </summary>
    public class CornersMarker : BaseFilter
    {
        private readonly ICornersDetector _detector;
        private readonly Color _markerColor;

        public CornersMarker(ICornersDetector detector, Color markerColor)
        {
            _detector = detector;
            _markerColor = markerColor;
        }

        internal override ImageData Process(ImageData source)
        {
            List<IntPoint> corners;
            using (Bitmap image = source.ToBitmap())
            {
                corners = _detector.ProcessImage(image);
            }
            ImageData result = source.Clone();
            byte[] marker = result.ColorBytes(_markerColor);
            foreach (IntPoint corner in corners)
            {
                for (int k = -2; k <= 2; k++)
                {
                    if (corner.X + k >= 0 && corner.X + k < result.Width)
                    {
                        result.SetPixel(result.Offset(corner.X + k, corner.Y), marker);
                    }
                    if (corner.Y + k >= 0 && corner.Y + k < result.Height)
                    {
                        result.SetPixel(result.Offset(corner.X, corner.Y + k), marker);
                    }
                }
            }
            return result;
        }
    }

    #endregion Flood fill and corners

    #region Textures

    /// <summary>
    /// value = value * (preserveLevel + filterLevel * texture).
    /// </summary>
    public class Texturer : BaseFilter
    {
        private readonly ITextureGenerator _generator;
        private readonly double _filterLevel, _preserveLevel;

        public Texturer(ITextureGenerator generator, double filterLevel, double preserveLevel)
        {
            _generator = generator;
            _filterLevel = filterLevel;
            _preserveLevel = preserveLevel;
        }

        internal override ImageData Process(ImageData source)
        {
            double[,] texture = _generator.Generate(source.Width, source.Height);
            ImageData result = source.Clone();
            for (int y = 0; y < source.Height; y++)
            {
                for (int x = 0; x < source.Width; x++)
                {
                    double factor = _preserveLevel + _filterLevel * texture[y, x];
                    for (int c = 0, offset = source.Offset(x, y); c < source.ColorChannels; c++)
                    {
                        result.Data[offset + c] = ImageData.Clamp(source.Data[offset + c] * factor);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Per pixel, a * texture + b * (1 - texture) on the colour channels (b converted to a's channels).
        /// </summary>
        internal static ImageData Blend(ImageData a, ImageData b, double[,] texture)
        {
            if (a.Width != b.Width || a.Height != b.Height)
            {
                throw new ArgumentException("The images to merge must have the same size.");
            }
            b = b.ToChannels(a.Channels);
            ImageData result = a.Clone();
            for (int y = 0; y < a.Height; y++)
            {
                for (int x = 0; x < a.Width; x++)
                {
                    double t = texture[y, x];
                    for (int c = 0, offset = a.Offset(x, y); c < a.ColorChannels; c++)
                    {
                        result.Data[offset + c] = ImageData.Clamp(a.Data[offset + c] * t + b.Data[offset + c] * (1 - t));
                    }
                }
            }
            return result;
        }
    }

    /// <summary>
    /// The image where the texture is light, OverlayImage where it is dark.
    /// </summary>
    public class TexturedMerge : BaseFilter
    {
        private readonly ITextureGenerator _generator;

        public TexturedMerge(ITextureGenerator generator)
        {
            _generator = generator;
        }

        public Bitmap OverlayImage { get; set; }

        internal override ImageData Process(ImageData source)
        {
            return Texturer.Blend(source, ImageData.FromBitmap(OverlayImage), _generator.Generate(source.Width, source.Height));
        }
    }

    /// <summary>
    /// The filtered image where the texture is light, the original where it is dark.
    /// </summary>
    public class TexturedFilter : BaseFilter
    {
        private readonly ITextureGenerator _generator;
        private readonly IFilter _filter;

        public TexturedFilter(ITextureGenerator generator, IFilter filter)
        {
            _generator = generator;
            _filter = filter;
        }

        internal override ImageData Process(ImageData source)
        {
            ImageData filtered;
            using (Bitmap image = source.ToBitmap())
            using (Bitmap result = _filter.Apply(image))
            {
                filtered = ImageData.FromBitmap(result);
            }
            return Texturer.Blend(filtered, source, _generator.Generate(source.Width, source.Height));
        }
    }

    #endregion Textures
}
