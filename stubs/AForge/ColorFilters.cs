// Stand-in for AForge.NET's AForge.Imaging.Filters colour filters, written for this project from the calls it makes:
// grayscale, sepia, invert, channels, levels, corrections, colour/HSL/YCbCr filtering, histogram work, posterization.
using System;
using System.Drawing;
using static System.Math;

namespace AForge.Imaging.Filters
{
    #region Grayscale and channels

    /// <summary>
    /// Colour to 8 bpp grayscale: gray = red * cr + green * cg + blue * cb.
    /// </summary>
    public class Grayscale : BaseFilter
    {
        private readonly double _red, _green, _blue;

        public Grayscale(double cr, double cg, double cb)
        {
            _red = cr;
            _green = cg;
            _blue = cb;
        }

        internal override ImageData Process(ImageData source)
        {
            return source.ToGray((r, g, b) => ImageData.Clamp(_red * r + _green * g + _blue * b));
        }
    }

    /// <summary>
    /// 8 bpp grayscale to 24 bpp RGB (a colour image is made gray first).
    /// </summary>
    public class GrayscaleToRGB : BaseFilter
    {
        internal override ImageData Process(ImageData source)
        {
            return source.ToGray().ToChannels(3);
        }
    }

    public class Sepia : BaseFilter
    {
        internal override ImageData Process(ImageData source)
        {
            // luma kept, chroma set to a fixed warm brown (YIQ with I = 0.2, Q = 0)
            return source.MapRgb((ref byte r, ref byte g, ref byte b) =>
            {
                double y = 0.299 * r + 0.587 * g + 0.114 * b, i = 51;
                r = ImageData.Clamp(y + 0.956 * i);
                g = ImageData.Clamp(y - 0.272 * i);
                b = ImageData.Clamp(y - 1.105 * i);
            });
        }
    }

    public class Invert : BaseFilter
    {
        internal override ImageData Process(ImageData source)
        {
            return source.MapChannels(v => (byte)(255 - v));
        }
    }

    /// <summary>
    /// Red takes green's value, green takes blue's, blue takes red's.
    /// </summary>
    public class RotateChannels : BaseFilter
    {
        internal override ImageData Process(ImageData source)
        {
            return source.MapRgb((ref byte r, ref byte g, ref byte b) =>
            {
                byte red = r;
                r = g;
                g = b;
                b = red;
            });
        }
    }

    /// <summary>
    /// One RGB channel as an 8 bpp grayscale image.
    /// </summary>
    public class ExtractChannel : BaseFilter
    {
        private readonly short _channel;

        public ExtractChannel(short channel)
        {
            _channel = channel;
        }

        internal override ImageData Process(ImageData source)
        {
            return source.ToGray((r, g, b) => _channel == RGB.R ? r : (_channel == RGB.G ? g : b));
        }
    }

    /// <summary>
    /// Replaces one RGB channel with an 8 bpp grayscale image of the same size.
    /// </summary>
    public class ReplaceChannel : BaseFilter
    {
        private readonly short _channel;
        private readonly Bitmap _channelImage;

        public ReplaceChannel(short channel, Bitmap channelImage)
        {
            _channel = channel;
            _channelImage = channelImage;
        }

        internal override ImageData Process(ImageData source)
        {
            ImageData channel = ImageData.FromBitmap(_channelImage).ToGray();
            if (channel.Width != source.Width || channel.Height != source.Height)
            {
                throw new ArgumentException("Channel image size does not match source image size.");
            }
            ImageData result = source.ToChannels(source.Channels == 1 ? 3 : source.Channels);
            for (int i = 0, j = 0; j < channel.Data.Length; i += result.Channels, j++)
            {
                result.Data[i + _channel] = channel.Data[j];
            }
            return result;
        }
    }

    /// <summary>
    /// One channel divided by the sum of red, green and blue, as 8 bpp grayscale.
    /// </summary>
    public class ExtractNormalizedRGBChannel : BaseFilter
    {
        private readonly short _channel;

        public ExtractNormalizedRGBChannel(short channel)
        {
            _channel = channel;
        }

        internal override ImageData Process(ImageData source)
        {
            return source.ToGray((r, g, b) =>
            {
                int sum = r + g + b;
                int value = _channel == RGB.R ? r : (_channel == RGB.G ? g : b);
                return sum == 0 ? (byte)0 : ImageData.Clamp(255.0 * value / sum);
            });
        }
    }

    #endregion Grayscale and channels

    #region Levels and corrections

    /// <summary>
    /// Stretches each channel's input range to 0-255.
    /// </summary>
    public class LevelsLinear : BaseFilter
    {
        public IntRange InRed { get; set; } = new IntRange(0, 255);
        public IntRange InGreen { get; set; } = new IntRange(0, 255);
        public IntRange InBlue { get; set; } = new IntRange(0, 255);

        internal override ImageData Process(ImageData source)
        {
            return source.MapChannels(Table(InRed), Table(InGreen), Table(InBlue));
        }

        private static byte[] Table(IntRange range)
        {
            byte[] table = new byte[256];
            for (int v = 0; v < 256; v++)
            {
                table[v] = v <= range.Min ? (byte)0 : (v >= range.Max ? (byte)255 : ImageData.Clamp(255.0 * (v - range.Min) / (range.Max - range.Min)));
            }
            return table;
        }
    }

    public class ColorRemapping : BaseFilter
    {
        private readonly byte[] _red, _green, _blue;

        public ColorRemapping(byte[] redMap, byte[] greenMap, byte[] blueMap)
        {
            _red = redMap;
            _green = greenMap;
            _blue = blueMap;
        }

        internal override ImageData Process(ImageData source)
        {
            return source.MapChannels(_red, _green, _blue);
        }
    }

    /// <summary>
    /// Adds adjustValue * 255 (adjustValue from -1 to 1) to each channel.
    /// </summary>
    public class BrightnessCorrection : BaseFilter
    {
        private readonly double _adjust;

        public BrightnessCorrection(double adjustValue)
        {
            _adjust = adjustValue;
        }

        internal override ImageData Process(ImageData source)
        {
            return source.MapChannels(v => ImageData.Clamp(v + _adjust * 255));
        }
    }

    /// <summary>
    /// Multiplies each channel's distance from mid-gray by factor.
    /// </summary>
    public class ContrastCorrection : BaseFilter
    {
        private readonly double _factor;

        public ContrastCorrection(double factor)
        {
            _factor = factor;
        }

        internal override ImageData Process(ImageData source)
        {
            return source.MapChannels(v => ImageData.Clamp((v - 127.5) * _factor + 127.5));
        }
    }

    /// <summary>
    /// value = 255 * (value / 255) ^ (1 / gamma).
    /// </summary>
    public class GammaCorrection : BaseFilter
    {
        private readonly double _gamma;

        public GammaCorrection(double gamma)
        {
            _gamma = gamma;
        }

        internal override ImageData Process(ImageData source)
        {
            return source.MapChannels(v => ImageData.Clamp(255 * Pow(v / 255.0, 1 / _gamma)));
        }
    }

    /// <summary>
    /// Each channel value outside its range is replaced by that channel's fill value.
    /// </summary>
    public class ChannelFiltering : BaseFilter
    {
        public IntRange Red { get; set; } = new IntRange(0, 255);
        public IntRange Green { get; set; } = new IntRange(0, 255);
        public IntRange Blue { get; set; } = new IntRange(0, 255);
        public int FillRed { get; set; }
        public int FillGreen { get; set; }
        public int FillBlue { get; set; }

        internal override ImageData Process(ImageData source)
        {
            return source.MapChannels(Table(Red, FillRed), Table(Green, FillGreen), Table(Blue, FillBlue));
        }

        private static byte[] Table(IntRange range, int fill)
        {
            byte[] table = new byte[256];
            for (int v = 0; v < 256; v++)
            {
                table[v] = range.IsInside(v) ? (byte)v : ImageData.Clamp(fill);
            }
            return table;
        }
    }

    /// <summary>
    /// Histogram equalization of each channel.
    /// </summary>
    public class HistogramEqualization : BaseFilter
    {
        internal override ImageData Process(ImageData source)
        {
            byte[][] tables = new byte[3][];
            for (int c = 0; c < source.ColorChannels; c++)
            {
                int[] histogram = source.Histogram(c);
                int total = source.Width * source.Height, sum = 0, first = 0;
                for (int v = 0; v < 256 && first == 0; v++)
                {
                    first = histogram[v];
                }
                tables[c] = new byte[256];
                for (int v = 0; v < 256; v++)
                {
                    sum += histogram[v];
                    tables[c][v] = total == first ? (byte)v : ImageData.Clamp(255.0 * (sum - first) / (total - first));
                }
            }
            return source.Channels == 1 ? source.MapChannels(tables[0], tables[0], tables[0]) : source.MapChannels(tables[2], tables[1], tables[0]);
        }
    }

    /// <summary>
    /// Stretches each channel's lowest..highest values to 0-255.
    /// </summary>
    public class ContrastStretch : BaseFilter
    {
        internal override ImageData Process(ImageData source)
        {
            byte[][] tables = new byte[3][];
            for (int c = 0; c < source.ColorChannels; c++)
            {
                int[] histogram = source.Histogram(c);
                int min = 0, max = 255;
                while (min < 255 && histogram[min] == 0) min++;
                while (max > 0 && histogram[max] == 0) max--;
                tables[c] = new byte[256];
                for (int v = 0; v < 256; v++)
                {
                    tables[c][v] = max <= min ? (byte)v : ImageData.Clamp(255.0 * (v - min) / (max - min));
                }
            }
            return source.Channels == 1 ? source.MapChannels(tables[0], tables[0], tables[0]) : source.MapChannels(tables[2], tables[1], tables[0]);
        }
    }

    /// <summary>
    /// Each channel value becomes the middle of its band of 64.
    /// </summary>
    public class SimplePosterization : BaseFilter
    {
        internal override ImageData Process(ImageData source)
        {
            return source.MapChannels(v => (byte)(v / 64 * 64 + 32));
        }
    }

    #endregion Levels and corrections

    #region Colour filtering

    /// <summary>
    /// Pixels outside (or, with FillOutsideRange false, inside) the RGB ranges are filled with FillColor.
    /// </summary>
    public class ColorFiltering : BaseFilter
    {
        public IntRange Red { get; set; } = new IntRange(0, 255);
        public IntRange Green { get; set; } = new IntRange(0, 255);
        public IntRange Blue { get; set; } = new IntRange(0, 255);
        public bool FillOutsideRange { get; set; } = true;
        public RGB FillColor { get; set; } = new RGB(Color.Black);

        internal override ImageData Process(ImageData source)
        {
            return source.MapRgb((ref byte r, ref byte g, ref byte b) =>
            {
                bool inside = Red.IsInside(r) && Green.IsInside(g) && Blue.IsInside(b);
                if (inside != FillOutsideRange)
                {
                    r = FillColor.Red;
                    g = FillColor.Green;
                    b = FillColor.Blue;
                }
            });
        }
    }

    /// <summary>
    /// Pixels farther than Radius (RGB distance) from CenterColor are filled with FillColor.
    /// </summary>
    public class EuclideanColorFiltering : BaseFilter
    {
        public Color CenterColor { get; set; } = Color.White;
        public int Radius { get; set; } = 100;
        public Color FillColor { get; set; } = Color.Black;

        internal override ImageData Process(ImageData source)
        {
            return source.MapRgb((ref byte r, ref byte g, ref byte b) =>
            {
                int dr = r - CenterColor.R, dg = g - CenterColor.G, db = b - CenterColor.B;
                if (dr * dr + dg * dg + db * db > Radius * Radius)
                {
                    r = FillColor.R;
                    g = FillColor.G;
                    b = FillColor.B;
                }
            });
        }
    }

    #endregion Colour filtering

    #region HSL

    /// <summary>
    /// Sets every pixel's hue.
    /// </summary>
    public class HueModifier : BaseFilter
    {
        private readonly int _hue;

        public HueModifier()
            : this(0)
        {
        }

        public HueModifier(int hue)
        {
            _hue = hue;
        }

        internal override ImageData Process(ImageData source)
        {
            return source.MapRgb((ref byte r, ref byte g, ref byte b) =>
            {
                HSL hsl = HSL.FromRGB(r, g, b);
                hsl.Hue = _hue;
                hsl.ToRGB(out r, out g, out b);
            });
        }
    }

    /// <summary>
    /// Saturation multiplied by (1 + adjustValue).
    /// </summary>
    public class SaturationCorrection : BaseFilter
    {
        private readonly double _adjust;

        public SaturationCorrection(double adjustValue)
        {
            _adjust = adjustValue;
        }

        internal override ImageData Process(ImageData source)
        {
            return source.MapRgb((ref byte r, ref byte g, ref byte b) =>
            {
                HSL hsl = HSL.FromRGB(r, g, b);
                hsl.Saturation = Max(0, Min(1, hsl.Saturation * (1 + _adjust)));
                hsl.ToRGB(out r, out g, out b);
            });
        }
    }

    /// <summary>
    /// Luminance stretched from InLuminance to 0-1, saturation from 0-1 to OutSaturation.
    /// </summary>
    public class HSLLinear : BaseFilter
    {
        public DoubleRange InLuminance { get; set; } = new DoubleRange(0, 1);
        public DoubleRange OutSaturation { get; set; } = new DoubleRange(0, 1);

        internal override ImageData Process(ImageData source)
        {
            return source.MapRgb((ref byte r, ref byte g, ref byte b) =>
            {
                HSL hsl = HSL.FromRGB(r, g, b);
                hsl.Luminance = Linear(hsl.Luminance, InLuminance, new DoubleRange(0, 1));
                hsl.Saturation = Linear(hsl.Saturation, new DoubleRange(0, 1), OutSaturation);
                hsl.ToRGB(out r, out g, out b);
            });
        }

        internal static double Linear(double value, DoubleRange input, DoubleRange output)
        {
            if (value <= input.Min) return output.Min;
            if (value >= input.Max) return output.Max;
            return output.Min + (value - input.Min) * (output.Max - output.Min) / (input.Max - input.Min);
        }
    }

    /// <summary>
    /// Pixels outside (or inside) the hue, saturation and luminance ranges are filled with FillColor.
    /// A hue range with Min above Max wraps round 0.
    /// </summary>
    public class HSLFiltering : BaseFilter
    {
        public IntRange Hue { get; set; } = new IntRange(0, 359);
        public DoubleRange Saturation { get; set; } = new DoubleRange(0, 1);
        public DoubleRange Luminance { get; set; } = new DoubleRange(0, 1);
        public HSL FillColor { get; set; } = new HSL(0, 0, 0);
        public bool FillOutsideRange { get; set; } = true;

        internal override ImageData Process(ImageData source)
        {
            return source.MapRgb((ref byte r, ref byte g, ref byte b) =>
            {
                HSL hsl = HSL.FromRGB(r, g, b);
                bool hueInside = Hue.Min <= Hue.Max ? Hue.IsInside(hsl.Hue) : (hsl.Hue >= Hue.Min || hsl.Hue <= Hue.Max);
                bool inside = hueInside && Saturation.IsInside(hsl.Saturation) && Luminance.IsInside(hsl.Luminance);
                if (inside != FillOutsideRange)
                {
                    FillColor.ToRGB(out r, out g, out b);
                }
            });
        }
    }

    #endregion HSL

    #region YCbCr

    /// <summary>
    /// Cb and Cr stretched from InCb / InCr to their full range (-0.5 to 0.5).
    /// </summary>
    public class YCbCrLinear : BaseFilter
    {
        public DoubleRange InCb { get; set; } = new DoubleRange(-0.5, 0.5);
        public DoubleRange InCr { get; set; } = new DoubleRange(-0.5, 0.5);

        internal override ImageData Process(ImageData source)
        {
            DoubleRange full = new DoubleRange(-0.5, 0.5);
            return source.MapRgb((ref byte r, ref byte g, ref byte b) =>
            {
                YCbCr color = YCbCr.FromRGB(r, g, b);
                color.Cb = HSLLinear.Linear(color.Cb, InCb, full);
                color.Cr = HSLLinear.Linear(color.Cr, InCr, full);
                color.ToRGB(out r, out g, out b);
            });
        }
    }

    /// <summary>
    /// Pixels whose Cb or Cr lies outside the ranges are filled with FillColor.
    /// </summary>
    public class YCbCrFiltering : BaseFilter
    {
        public DoubleRange Cb { get; set; } = new DoubleRange(-0.5, 0.5);
        public DoubleRange Cr { get; set; } = new DoubleRange(-0.5, 0.5);
        public YCbCr FillColor { get; set; } = YCbCr.FromRGB(new RGB(Color.Black));

        internal override ImageData Process(ImageData source)
        {
            return source.MapRgb((ref byte r, ref byte g, ref byte b) =>
            {
                YCbCr color = YCbCr.FromRGB(r, g, b);
                if (!Cb.IsInside(color.Cb) || !Cr.IsInside(color.Cr))
                {
                    FillColor.ToRGB(out r, out g, out b);
                }
            });
        }
    }

    /// <summary>
    /// The Y, Cb or Cr channel as 8 bpp grayscale.
    /// </summary>
    public class YCbCrExtractChannel : BaseFilter
    {
        private readonly short _channel;

        public YCbCrExtractChannel(short channel)
        {
            _channel = channel;
        }

        internal override ImageData Process(ImageData source)
        {
            return source.ToGray((r, g, b) =>
            {
                YCbCr color = YCbCr.FromRGB(r, g, b);
                double value = _channel == YCbCr.YIndex ? color.Y : (_channel == YCbCr.CbIndex ? color.Cb + 0.5 : color.Cr + 0.5);
                return ImageData.Clamp(value * 255);
            });
        }
    }

    #endregion YCbCr
}
