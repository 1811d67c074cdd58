// Stand-in for AForge.NET's AForge.Imaging colour types (RGB, HSL, YCbCr), written for this project
// from the calls it makes.
using System.Drawing;
using static System.Math;

namespace AForge.Imaging
{
    /// <summary>
    /// An RGB colour; R, G and B are the byte offsets of the channels in a 24/32 bpp pixel (BGR order).
    /// </summary>
    public class RGB
    {
        public const short R = 2;
        public const short G = 1;
        public const short B = 0;

        internal byte Red;
        internal byte Green;
        internal byte Blue;

        public RGB(Color color)
        {
            Red = color.R;
            Green = color.G;
            Blue = color.B;
        }
    }

    /// <summary>
    /// A colour as hue (0-359 degrees), saturation and luminance (0-1).
    /// </summary>
    public class HSL
    {
        internal int Hue;
        internal double Saturation;
        internal double Luminance;

        public HSL(int hue, double saturation, double luminance)
        {
            Hue = hue;
            Saturation = saturation;
            Luminance = luminance;
        }

        internal static HSL FromRGB(byte red, byte green, byte blue)
        {
            double r = red / 255.0, g = green / 255.0, b = blue / 255.0;
            double max = Max(r, Max(g, b)), min = Min(r, Min(g, b));
            double l = (max + min) / 2;
            if (max == min)
            {
                return new HSL(0, 0, l);
            }
            double d = max - min;
            double s = l < 0.5 ? d / (max + min) : d / (2 - max - min);
            double h;
            if (max == r)
            {
                h = (g - b) / d + (g < b ? 6 : 0);
            }
            else if (max == g)
            {
                h = (b - r) / d + 2;
            }
            else
            {
                h = (r - g) / d + 4;
            }
            return new HSL((int)Round(h * 60) % 360, s, l);
        }

        internal void ToRGB(out byte red, out byte green, out byte blue)
        {
            double h = (((Hue % 360) + 360) % 360) / 360.0;
            if (Saturation == 0)
            {
                red = green = blue = ImageData.Clamp(Luminance * 255);
                return;
            }
            double q = Luminance < 0.5 ? Luminance * (1 + Saturation) : Luminance + Saturation - Luminance * Saturation;
            double p = 2 * Luminance - q;
            red = ImageData.Clamp(HueToValue(p, q, h + 1.0 / 3) * 255);
            green = ImageData.Clamp(HueToValue(p, q, h) * 255);
            blue = ImageData.Clamp(HueToValue(p, q, h - 1.0 / 3) * 255);
        }

        private static double HueToValue(double p, double q, double t)
        {
            if (t < 0) t += 1;
            if (t > 1) t -= 1;
            if (t < 1.0 / 6) return p + (q - p) * 6 * t;
            if (t < 0.5) return q;
            if (t < 2.0 / 3) return p + (q - p) * (2.0 / 3 - t) * 6;
            return p;
        }
    }

    /// <summary>
    /// A colour as luma Y (0-1) and chroma Cb, Cr (-0.5 to 0.5).
    /// </summary>
    public class YCbCr
    {
        public const short YIndex = 0;
        public const short CbIndex = 1;
        public const short CrIndex = 2;

        internal double Y;
        internal double Cb;
        internal double Cr;

        private YCbCr(double y, double cb, double cr)
        {
            Y = y;
            Cb = cb;
            Cr = cr;
        }

        public static YCbCr FromRGB(RGB rgb)
        {
            return FromRGB(rgb.Red, rgb.Green, rgb.Blue);
        }

        internal static YCbCr FromRGB(byte red, byte green, byte blue)
        {
            double r = red / 255.0, g = green / 255.0, b = blue / 255.0;
            return new YCbCr(0.299 * r + 0.587 * g + 0.114 * b,
                -0.168736 * r - 0.331264 * g + 0.5 * b,
                0.5 * r - 0.418688 * g - 0.081312 * b);
        }

        internal void ToRGB(out byte red, out byte green, out byte blue)
        {
            red = ImageData.Clamp((Y + 1.402 * Cr) * 255);
            green = ImageData.Clamp((Y - 0.344136 * Cb - 0.714136 * Cr) * 255);
            blue = ImageData.Clamp((Y + 1.772 * Cb) * 255);
        }
    }
}
