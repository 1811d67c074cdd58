// Stand-in for AForge.NET's AForge.Imaging.Filters geometric filters, written for this project from the calls it makes:
// resize and rotate (nearest neighbour, bilinear, bicubic), crop, canvas crop/fill/move, mirror, shrink and
// quadrilateral transformation.
using System;
using System.Collections.Generic;
using System.Drawing;
using static System.Math;

namespace AForge.Imaging.Filters
{
    /// <summary>
    /// Sampling and the shared resize / rotate / quadrilateral work.
    /// </summary>
    internal static class Geometry
    {
        internal const int Nearest = 0;
        internal const int Bilinear = 1;
        internal const int Bicubic = 2;

        /// <summary>
        /// Channel value at a fractional position (pixel centres at whole numbers).
        /// </summary>
        internal static byte Sample(ImageData source, double x, double y, int channel, int method)
        {
            if (method == Nearest)
            {
                return source.Get((int)Floor(x + 0.5), (int)Floor(y + 0.5), channel);
            }
            int x0 = (int)Floor(x), y0 = (int)Floor(y);
            double fx = x - x0, fy = y - y0;
            if (method == Bilinear)
            {
                double top = source.Get(x0, y0, channel) * (1 - fx) + source.Get(x0 + 1, y0, channel) * fx;
                double bottom = source.Get(x0, y0 + 1, channel) * (1 - fx) + source.Get(x0 + 1, y0 + 1, channel) * fx;
                return ImageData.Clamp(top * (1 - fy) + bottom * fy);
            }
            double sum = 0;
            for (int j = -1; j <= 2; j++)
            {
                double wy = Cubic(j - fy);
                for (int i = -1; i <= 2; i++)
                {
                    sum += wy * Cubic(i - fx) * source.Get(x0 + i, y0 + j, channel);
                }
            }
            return ImageData.Clamp(sum);
        }

        /// <summary>
        /// Cubic convolution weight (a = -0.5).
        /// </summary>
        private static double Cubic(double t)
        {
            t = Abs(t);
            if (t <= 1) return 1.5 * t * t * t - 2.5 * t * t + 1;
            if (t < 2) return -0.5 * t * t * t + 2.5 * t * t - 4 * t + 2;
            return 0;
        }

        internal static ImageData Resize(ImageData source, int width, int height, int method)
        {
            ImageData result = new ImageData(width, height, source.Channels);
            double sx = (double)source.Width / width, sy = (double)source.Height / height;
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    int offset = result.Offset(x, y);
                    for (int c = 0; c < source.Channels; c++)
                    {
                        result.Data[offset + c] = method == Nearest
                            ? source.Get((int)(x * sx), (int)(y * sy), c)
                            : Sample(source, (x + 0.5) * sx - 0.5, (y + 0.5) * sy - 0.5, c, method);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Rotation counter-clockwise by angle degrees about the centre; uncovered pixels take the fill colour.
        /// </summary>
        internal static ImageData Rotate(ImageData source, double angle, bool keepSize, Color fillColor, int method)
        {
            double radians = angle * PI / 180, cos = Cos(radians), sin = Sin(radians);
            int width = source.Width, height = source.Height;
            if (!keepSize)
            {
                width = (int)Ceiling(Round(Abs(source.Width * cos) + Abs(source.Height * sin), 6));
                height = (int)Ceiling(Round(Abs(source.Width * sin) + Abs(source.Height * cos), 6));
            }
            ImageData result = new ImageData(width, height, source.Channels);
            byte[] fill = result.ColorBytes(fillColor);
            double cx = (source.Width - 1) / 2.0, cy = (source.Height - 1) / 2.0, ncx = (width - 1) / 2.0, ncy = (height - 1) / 2.0;
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    double dx = x - ncx, dy = y - ncy;
                    double srcX = cx + dx * cos - dy * sin, srcY = cy + dx * sin + dy * cos;
                    SampleOrFill(source, result, x, y, srcX, srcY, fill, method);
                }
            }
            return result;
        }

        /// <summary>
        /// Maps the quadrilateral (corners in order top-left, top-right, bottom-right, bottom-left) of the source
        /// onto a width x height rectangle.
        /// </summary>
        internal static ImageData Quadrilateral(ImageData source, List<IntPoint> quad, int width, int height, int method)
        {
            double x0 = quad[0].X, y0 = quad[0].Y, x1 = quad[1].X, y1 = quad[1].Y;
            double x2 = quad[2].X, y2 = quad[2].Y, x3 = quad[3].X, y3 = quad[3].Y;
            // projective mapping of the unit square onto the quadrilateral
            double sx = x0 - x1 + x2 - x3, sy = y0 - y1 + y2 - y3, g = 0, h = 0;
            if (sx != 0 || sy != 0)
            {
                double dx1 = x1 - x2, dx2 = x3 - x2, dy1 = y1 - y2, dy2 = y3 - y2, den = dx1 * dy2 - dx2 * dy1;
                g = (sx * dy2 - dx2 * sy) / den;
                h = (dx1 * sy - sx * dy1) / den;
            }
            double a = x1 - x0 + g * x1, b = x3 - x0 + h * x3, d = y1 - y0 + g * y1, e = y3 - y0 + h * y3;
            ImageData result = new ImageData(width, height, source.Channels);
            byte[] fill = result.ColorBytes(Color.Black);
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    double u = width > 1 ? (double)x / (width - 1) : 0, v = height > 1 ? (double)y / (height - 1) : 0;
                    double w = g * u + h * v + 1;
                    SampleOrFill(source, result, x, y, (a * u + b * v + x0) / w, (d * u + e * v + y0) / w, fill, method);
                }
            }
            return result;
        }

        private static void SampleOrFill(ImageData source, ImageData result, int x, int y, double srcX, double srcY, byte[] fill, int method)
        {
            int offset = result.Offset(x, y);
            if (srcX < -0.5 || srcY < -0.5 || srcX >= source.Width - 0.5 || srcY >= source.Height - 0.5)
            {
                result.SetPixel(offset, fill);
                return;
            }
            for (int c = 0; c < source.Channels; c++)
            {
                result.Data[offset + c] = Sample(source, srcX, srcY, c, method);
            }
        }

        /// <summary>
        /// A copy with the pixels inside (or outside) the rectangle set to a colour.
        /// </summary>
        internal static ImageData FillRectangle(ImageData source, Rectangle rectangle, Color color, bool inside)
        {
            ImageData result = source.Clone();
            byte[] fill = result.ColorBytes(color);
            for (int y = 0; y < source.Height; y++)
            {
                for (int x = 0; x < source.Width; x++)
                {
                    if (rectangle.Contains(x, y) == inside)
                    {
                        result.SetPixel(result.Offset(x, y), fill);
                    }
                }
            }
            return result;
        }

        internal static ImageData Crop(ImageData source, Rectangle rectangle)
        {
            rectangle.Intersect(new Rectangle(0, 0, source.Width, source.Height));
            if (rectangle.Width <= 0 || rectangle.Height <= 0)
            {
                throw new ArgumentException("The crop rectangle lies outside the image.");
            }
            ImageData result = new ImageData(rectangle.Width, rectangle.Height, source.Channels);
            int row = rectangle.Width * source.Channels;
            for (int y = 0; y < rectangle.Height; y++)
            {
                Array.Copy(source.Data, source.Offset(rectangle.X, rectangle.Y + y), result.Data, y * row, row);
            }
            return result;
        }
    }

    #region Resize

    public class ResizeNearestNeighbor : BaseFilter
    {
        private readonly int _width, _height;

        public ResizeNearestNeighbor(int newWidth, int newHeight)
        {
            _width = newWidth;
            _height = newHeight;
        }

        internal override ImageData Process(ImageData source)
        {
            return Geometry.Resize(source, _width, _height, Geometry.Nearest);
        }
    }

    public class ResizeBilinear : BaseFilter
    {
        private readonly int _width, _height;

        public ResizeBilinear(int newWidth, int newHeight)
        {
            _width = newWidth;
            _height = newHeight;
        }

        internal override ImageData Process(ImageData source)
        {
            return Geometry.Resize(source, _width, _height, Geometry.Bilinear);
        }
    }

    public class ResizeBicubic : BaseFilter
    {
        private readonly int _width, _height;

        public ResizeBicubic(int newWidth, int newHeight)
        {
            _width = newWidth;
            _height = newHeight;
        }

        internal override ImageData Process(ImageData source)
        {
            return Geometry.Resize(source, _width, _height, Geometry.Bicubic);
        }
    }

    #endregion Resize

    #region Rotate

    /// <summary>
    /// Rotation counter-clockwise by angle degrees; keepSize false grows the image to hold all of it.
    /// </summary>
    public class RotateNearestNeighbor : BaseFilter
    {
        private readonly double _angle;
        private readonly bool _keepSize;

        public RotateNearestNeighbor(double angle, bool keepSize)
        {
            _angle = angle;
            _keepSize = keepSize;
        }

        public Color FillColor { get; set; } = Color.Black;

        internal override ImageData Process(ImageData source)
        {
            return Geometry.Rotate(source, _angle, _keepSize, FillColor, Geometry.Nearest);
        }
    }

    public class RotateBilinear : BaseFilter
    {
        private readonly double _angle;
        private readonly bool _keepSize;

        public RotateBilinear(double angle, bool keepSize)
        {
            _angle = angle;
            _keepSize = keepSize;
        }

        public Color FillColor { get; set; } = Color.Black;

        internal override ImageData Process(ImageData source)
        {
            return Geometry.Rotate(source, _angle, _keepSize, FillColor, Geometry.Bilinear);
        }
    }

    public class RotateBicubic : BaseFilter
    {
        private readonly double _angle;
        private readonly bool _keepSize;

        public RotateBicubic(double angle, bool keepSize)
        {
            _angle = angle;
            _keepSize = keepSize;
        }

        public Color FillColor { get; set; } = Color.Black;

        internal override ImageData Process(ImageData source)
        {
            return Geometry.Rotate(source, _angle, _keepSize, FillColor, Geometry.Bicubic);
        }
    }

    #endregion Rotate

    #region Quadrilateral transformation

    public class QuadrilateralTransformationNearestNeighbor : BaseFilter
    {
        private readonly List<IntPoint> _quad;
        private readonly int _width, _height;

        public QuadrilateralTransformationNearestNeighbor(List<IntPoint> sourceQuadrilateral, int newWidth, int newHeight)
        {
            _quad = sourceQuadrilateral;
            _width = newWidth;
            _height = newHeight;
        }

        internal override ImageData Process(ImageData source)
        {
            return Geometry.Quadrilateral(source, _quad, _width, _height, Geometry.Nearest);
        }
    }

    public class QuadrilateralTransformationBilinear : BaseFilter
    {
        private readonly List<IntPoint> _quad;
        private readonly int _width, _height;

        public QuadrilateralTransformationBilinear(List<IntPoint> sourceQuadrilateral, int newWidth, int newHeight)
        {
            _quad = sourceQuadrilateral;
            _width = newWidth;
            _height = newHeight;
        }

        internal override ImageData Process(ImageData source)
        {
            return Geometry.Quadrilateral(source, _quad, _width, _height, Geometry.Bilinear);
        }
    }

    #endregion Quadrilateral transformation

    #region Crop, canvas, mirror, shrink

    public class Crop : BaseFilter
    {
        private readonly Rectangle _rectangle;

        public Crop(Rectangle rectangle)
        {
            _rectangle = rectangle;
        }

        internal override ImageData Process(ImageData source)
        {
            return Geometry.Crop(source, _rectangle);
        }
    }

    /// <summary>
    /// Keeps the size; everything outside the rectangle takes the fill colour.
    /// </summary>
    public class CanvasCrop : BaseFilter
    {
        private readonly Rectangle _rectangle;
        private readonly Color _fillColor;

        public CanvasCrop(Rectangle rectangle, Color fillColor)
        {
            _rectangle = rectangle;
            _fillColor = fillColor;
        }

        internal override ImageData Process(ImageData source)
        {
            return Geometry.FillRectangle(source, _rectangle, _fillColor, false);
        }
    }

    /// <summary>
    /// Fills the rectangle with a colour.
    /// </summary>
    public class CanvasFill : BaseFilter
    {
        private readonly Rectangle _rectangle;
        private readonly Color _fillColor;

        public CanvasFill(Rectangle rectangle, Color fillColor)
        {
            _rectangle = rectangle;
            _fillColor = fillColor;
        }

        internal override ImageData Process(ImageData source)
        {
            return Geometry.FillRectangle(source, _rectangle, _fillColor, true);
        }
    }

    /// <summary>
    /// Moves the picture by an offset inside the same canvas; the uncovered part takes the fill colour.
    /// </summary>
    public class CanvasMove : BaseFilter
    {
        private readonly IntPoint _movePoint;
        private readonly Color _fillColor;

        public CanvasMove(IntPoint movePoint, Color fillColor)
        {
            _movePoint = movePoint;
            _fillColor = fillColor;
        }

        internal override ImageData Process(ImageData source)
        {
            ImageData result = new ImageData(source.Width, source.Height, source.Channels);
            byte[] fill = result.ColorBytes(_fillColor);
            for (int y = 0; y < source.Height; y++)
            {
                for (int x = 0; x < source.Width; x++)
                {
                    int sx = x - _movePoint.X, sy = y - _movePoint.Y;
                    if (sx >= 0 && sy >= 0 && sx < source.Width && sy < source.Height)
                    {
                        Array.Copy(source.Data, source.Offset(sx, sy), result.Data, result.Offset(x, y), source.Channels);
                    }
                    else
                    {
                        result.SetPixel(result.Offset(x, y), fill);
                    }
                }
            }
            return result;
        }
    }

    /// <summary>
    /// mirrorX reverses the columns (left-right), mirrorY the rows (top-bottom).
    /// </summary>
    public class Mirror : BaseFilter
    {
        private readonly bool _mirrorX, _mirrorY;

        public Mirror(bool mirrorX, bool mirrorY)
        {
            _mirrorX = mirrorX;
            _mirrorY = mirrorY;
        }

        internal override ImageData Process(ImageData source)
        {
            ImageData result = new ImageData(source.Width, source.Height, source.Channels);
            for (int y = 0; y < source.Height; y++)
            {
                for (int x = 0; x < source.Width; x++)
                {
                    int sx = _mirrorX ? source.Width - 1 - x : x, sy = _mirrorY ? source.Height - 1 - y : y;
                    Array.Copy(source.Data, source.Offset(sx, sy), result.Data, result.Offset(x, y), source.Channels);
                }
            }
            return result;
        }
    }

    /// <summary>
    /// Cuts away the border made of black pixels (crops to the box around the other pixels).
    /// </summary>
    public class Shrink : BaseFilter
    {
        internal override ImageData Process(ImageData source)
        {
            int left = source.Width, top = source.Height, right = -1, bottom = -1;
            for (int y = 0; y < source.Height; y++)
            {
                for (int x = 0; x < source.Width; x++)
                {
                    int offset = source.Offset(x, y);
                    for (int c = 0; c < source.ColorChannels; c++)
                    {
                        if (source.Data[offset + c] != 0)
                        {
                            left = Min(left, x);
                            right = Max(right, x);
                            top = Min(top, y);
                            bottom = Max(bottom, y);
                            break;
                        }
                    }
                }
            }
            if (right < 0)
            {
                return source.Clone();
            }
            return Geometry.Crop(source, new Rectangle(left, top, right - left + 1, bottom - top + 1));
        }
    }

    #endregion Crop, canvas, mirror, shrink
}
