// Stand-in for ZRLabs.Yael.BasicFilters.FisheyeFilter (ZRLabs "Yael" library, not available here).
// Fish-eye lens: the middle of the picture is magnified, the edge of the lens circle stays in place.
using System;
using System.Drawing;

namespace ZRLabs.Yael.BasicFilters
{
    /// <summary>
    /// Fish-eye (bulge) distortion inside the ellipse that fills the image.
    /// </summary>
    public class FisheyeFilter : BasicFilter
    {
        private float _curvature = 0.05f;

        /// <summary>
        /// Strength of the bulge: the middle is magnified 1 / (1 - 10 * Curvature) times (at most 10 times).
        /// </summary>
        public float Curvature
        {
            get { return _curvature; }
            set { _curvature = value; }
        }

        public override Image ExecuteFilter(Image inputImage)
        {
            Bitmap source = CopyAs32Bpp(inputImage);
            int w = source.Width;
            int h = source.Height;
            int[] src = ReadPixels(source);
            int[] dst = new int[src.Length];
            double k = Math.Max(0.0, Math.Min(0.9, _curvature * 10.0));
            double cx = (w - 1) / 2.0;
            double cy = (h - 1) / 2.0;
            double rx = Math.Max(cx, 0.5);
            double ry = Math.Max(cy, 0.5);
            for (int y = 0; y < h; y++)
            {
                for (int x = 0; x < w; x++)
                {
                    double nx = (x - cx) / rx;
                    double ny = (y - cy) / ry;
                    double r = Math.Sqrt(nx * nx + ny * ny);
                    int sx = x;
                    int sy = y;
                    if (r < 1.0)
                    {
                        // source radius: r * (1 - k * (1 - r^2)); equal to r at the lens edge
                        double scale = 1.0 - k * (1.0 - r * r);
                        sx = (int)Math.Round(cx + nx * scale * rx);
                        sy = (int)Math.Round(cy + ny * scale * ry);
                        sx = Math.Max(0, Math.Min(w - 1, sx));
                        sy = Math.Max(0, Math.Min(h - 1, sy));
                    }
                    dst[y * w + x] = src[sy * w + sx];
                }
            }
            WritePixels(source, dst);
            return source;
        }
    }
}
