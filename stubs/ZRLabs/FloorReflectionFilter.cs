// Stand-in for ZRLabs.Yael.BasicFilters.FloorReflectionFilter (ZRLabs "Yael" library, not available here).
// Draws the picture standing on a shiny floor: below it its mirror image, fading out row by row.
using System;
using System.Drawing;

namespace ZRLabs.Yael.BasicFilters
{
    /// <summary>
    /// Adds a fading reflection under the image.
    /// </summary>
    public class FloorReflectionFilter : BasicFilter
    {
        private float _alphaDecreaseRate = 1f;
        private int _alphaStartValue = 100;

        /// <summary>
        /// How much the reflection's opacity (0-255) falls per row.
        /// </summary>
        public float AlphaDecreaseRate
        {
            get { return _alphaDecreaseRate; }
            set { _alphaDecreaseRate = value; }
        }

        /// <summary>
        /// Opacity (0-255) of the reflection's first row, next to the picture.
        /// </summary>
        public int AlphaStartValue
        {
            get { return _alphaStartValue; }
            set { _alphaStartValue = value; }
        }

        public override Image ExecuteFilter(Image inputImage)
        {
            Bitmap source = CopyAs32Bpp(inputImage);
            int w = source.Width;
            int h = source.Height;
            int start = Math.Max(0, Math.Min(255, _alphaStartValue));
            int rows = h;
            if (_alphaDecreaseRate > 0)
            {
                rows = Math.Min(h, (int)Math.Ceiling(start / _alphaDecreaseRate));
            }
            if (start == 0)
            {
                rows = 0;
            }

            Bitmap result = NewCanvas(w, h + rows, BackGroundColor);
            int[] src = ReadPixels(source);
            int[] dst = ReadPixels(result);
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    dst[y * w + x] = Over(src[y * w + x], dst[y * w + x], 255);
                }
            }
            for (int r = 0; r < rows; r++)
            {
                int alpha = (int)(start - r * _alphaDecreaseRate);
                if (alpha <= 0)
                {
                    break;
                }
                int mirrorRow = h - 1 - r;
                for (int x = 0; x < w; x++)
                {
                    dst[(h + r) * w + x] = Over(src[mirrorRow * w + x], dst[(h + r) * w + x], alpha);
                }
            }
            WritePixels(result, dst);
            source.Dispose();
            return result;
        }

        /// <summary>
        /// Lays a pixel over another one with the given extra opacity (0-255).
        /// </summary>
        private static int Over(int top, int bottom, int opacity)
        {
            Color t = Color.FromArgb(top);
            Color b = Color.FromArgb(bottom);
            double a = t.A / 255.0 * opacity / 255.0;
            double ba = b.A / 255.0;
            double outA = a + ba * (1 - a);
            if (outA <= 0)
            {
                return Color.Transparent.ToArgb();
            }
            int red = (int)((t.R * a + b.R * ba * (1 - a)) / outA + 0.5);
            int green = (int)((t.G * a + b.G * ba * (1 - a)) / outA + 0.5);
            int blue = (int)((t.B * a + b.B * ba * (1 - a)) / outA + 0.5);
            return Color.FromArgb((int)(outA * 255 + 0.5), Math.Min(255, red), Math.Min(255, green), Math.Min(255, blue)).ToArgb();
        }
    }
}
