// Stand-in for AForge.NET's AForge.Imaging, written for this project: the pixel buffer every filter here works on,
// and the filters' common base (IFilter, BaseFilter).
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace AForge.Imaging
{
    /// <summary>
    /// The pixels of a bitmap copied into a plain array: 1 channel (8 bpp grayscale), 3 (B, G, R) or 4 (B, G, R, A).
    /// </summary>
    internal class ImageData
    {
        internal delegate void RgbOperation(ref byte red, ref byte green, ref byte blue);

        internal static readonly System.Random Random = new System.Random();

        internal int Width;
        internal int Height;
        internal int Channels;
        internal byte[] Data;

        internal ImageData(int width, int height, int channels)
        {
            Width = width;
            Height = height;
            Channels = channels;
            Data = new byte[width * height * channels];
        }

        /// <summary>
        /// Number of colour channels (alpha is left alone by the filters).
        /// </summary>
        internal int ColorChannels
        {
            get { return Channels == 4 ? 3 : Channels; }
        }

        internal int Offset(int x, int y)
        {
            return (y * Width + x) * Channels;
        }

        /// <summary>
        /// Channel value at (x, y), with coordinates outside the image moved to the nearest edge.
        /// </summary>
        internal byte Get(int x, int y, int channel)
        {
            x = x < 0 ? 0 : (x >= Width ? Width - 1 : x);
            y = y < 0 ? 0 : (y >= Height ? Height - 1 : y);
            return Data[(y * Width + x) * Channels + channel];
        }

        internal ImageData Clone()
        {
            ImageData copy = new ImageData(Width, Height, Channels);
            Array.Copy(Data, copy.Data, Data.Length);
            return copy;
        }

        internal static byte Clamp(double value)
        {
            return value <= 0 ? (byte)0 : (value >= 255 ? (byte)255 : (byte)(value + 0.5));
        }

        internal static byte GrayOf(byte red, byte green, byte blue)
        {
            return Clamp(0.2125 * red + 0.7154 * green + 0.0721 * blue);
        }

        /// <summary>
        /// The bytes of a colour in this image's channel layout.
        /// </summary>
        internal byte[] ColorBytes(Color color)
        {
            if (Channels == 1)
            {
                return new byte[] { GrayOf(color.R, color.G, color.B) };
            }
            if (Channels == 3)
            {
                return new byte[] { color.B, color.G, color.R };
            }
            return new byte[] { color.B, color.G, color.R, color.A };
        }

        internal void SetPixel(int offset, byte[] pixel)
        {
            Array.Copy(pixel, 0, Data, offset, pixel.Length);
        }

        #region Conversions

        /// <summary>
        /// An 8 bpp grayscale image made from each pixel's red, green and blue values.
        /// </summary>
        internal ImageData ToGray(Func<byte, byte, byte, byte> gray)
        {
            ImageData result = new ImageData(Width, Height, 1);
            for (int i = 0, j = 0; j < result.Data.Length; i += Channels, j++)
            {
                result.Data[j] = Channels == 1 ? gray(Data[i], Data[i], Data[i]) : gray(Data[i + 2], Data[i + 1], Data[i]);
            }
            return result;
        }

        internal ImageData ToGray()
        {
            return Channels == 1 ? Clone() : ToGray(GrayOf);
        }

        /// <summary>
        /// A copy with the given number of channels (1, 3 or 4).
        /// </summary>
        internal ImageData ToChannels(int channels)
        {
            if (channels == Channels)
            {
                return Clone();
            }
            if (channels == 1)
            {
                return ToGray();
            }
            ImageData result = new ImageData(Width, Height, channels);
            for (int i = 0, j = 0; j < result.Data.Length; i += Channels, j += channels)
            {
                for (int c = 0; c < 3; c++)
                {
                    result.Data[j + c] = Data[Channels == 1 ? i : i + c];
                }
                if (channels == 4)
                {
                    result.Data[j + 3] = Channels == 4 ? Data[i + 3] : (byte)255;
                }
            }
            return result;
        }

        #endregion Conversions

        #region Pixel operations

        /// <summary>
        /// A copy with each colour channel passed through a table (a gray image uses the red table).
        /// </summary>
        internal ImageData MapChannels(byte[] red, byte[] green, byte[] blue)
        {
            ImageData result = Clone();
            byte[] d = result.Data;
            for (int i = 0; i < d.Length; i += Channels)
            {
                if (Channels == 1)
                {
                    d[i] = red[d[i]];
                }
                else
                {
                    d[i] = blue[d[i]];
                    d[i + 1] = green[d[i + 1]];
                    d[i + 2] = red[d[i + 2]];
                }
            }
            return result;
        }

        internal ImageData MapChannels(Func<int, byte> map)
        {
            byte[] table = new byte[256];
            for (int v = 0; v < 256; v++)
            {
                table[v] = map(v);
            }
            return MapChannels(table, table, table);
        }

        /// <summary>
        /// A colour copy (a gray image becomes RGB) with an operation applied to each pixel's red, green and blue.
        /// </summary>
        internal ImageData MapRgb(RgbOperation operation)
        {
            ImageData result = ToChannels(Channels == 1 ? 3 : Channels);
            byte[] d = result.Data;
            for (int i = 0; i < d.Length; i += result.Channels)
            {
                operation(ref d[i + 2], ref d[i + 1], ref d[i]);
            }
            return result;
        }

        internal int[] Histogram(int channel)
        {
            int[] histogram = new int[256];
            for (int i = channel; i < Data.Length; i += Channels)
            {
                histogram[Data[i]]++;
            }
            return histogram;
        }

        #endregion Pixel operations

        #region Bitmap transfer

        internal static ImageData FromBitmap(Bitmap image)
        {
            PixelFormat format = image.PixelFormat;
            int channels = format == PixelFormat.Format8bppIndexed ? 1 : (format == PixelFormat.Format24bppRgb ? 3 : 4);
            Bitmap source = image;
            if (channels == 4 && format != PixelFormat.Format32bppArgb)
            {
                source = new Bitmap(image.Width, image.Height, PixelFormat.Format32bppArgb);
                using (Graphics g = Graphics.FromImage(source))
                {
                    g.DrawImage(image, 0, 0, image.Width, image.Height);
                }
            }
            ImageData result = new ImageData(image.Width, image.Height, channels);
            BitmapData bits = source.LockBits(new Rectangle(0, 0, source.Width, source.Height), ImageLockMode.ReadOnly, source.PixelFormat);
            try
            {
                int row = result.Width * channels;
                for (int y = 0; y < result.Height; y++)
                {
                    Marshal.Copy(IntPtr.Add(bits.Scan0, y * bits.Stride), result.Data, y * row, row);
                }
            }
            finally
            {
                source.UnlockBits(bits);
                if (source != image)
                {
                    source.Dispose();
                }
            }
            return result;
        }

        internal Bitmap ToBitmap()
        {
            PixelFormat format = Channels == 1 ? PixelFormat.Format8bppIndexed : (Channels == 3 ? PixelFormat.Format24bppRgb : PixelFormat.Format32bppArgb);
            Bitmap result = new Bitmap(Width, Height, format);
            Write(result);
            return result;
        }

        /// <summary>
        /// Puts the pixels back into a bitmap of the same size.
        /// </summary>
        internal void CopyTo(Bitmap image)
        {
            PixelFormat own = Channels == 1 ? PixelFormat.Format8bppIndexed : (Channels == 3 ? PixelFormat.Format24bppRgb : PixelFormat.Format32bppArgb);
            if (image.PixelFormat == own)
            {
                Write(image);
                return;
            }
            using (Bitmap copy = ToBitmap())
            using (Graphics g = Graphics.FromImage(image))
            {
                g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                g.DrawImage(copy, 0, 0, Width, Height);
            }
        }

        private void Write(Bitmap image)
        {
            if (Channels == 1)
            {
                ColorPalette palette = image.Palette;
                for (int i = 0; i < palette.Entries.Length; i++)
                {
                    palette.Entries[i] = Color.FromArgb(i, i, i);
                }
                image.Palette = palette;
            }
            BitmapData bits = image.LockBits(new Rectangle(0, 0, Width, Height), ImageLockMode.WriteOnly, image.PixelFormat);
            try
            {
                int row = Width * Channels;
                for (int y = 0; y < Height; y++)
                {
                    Marshal.Copy(Data, y * row, IntPtr.Add(bits.Scan0, y * bits.Stride), row);
                }
            }
            finally
            {
                image.UnlockBits(bits);
            }
        }

        #endregion Bitmap transfer
    }
}

namespace AForge.Imaging.Filters
{
    /// <summary>
    /// An image filter.
    /// </summary>
    public interface IFilter
    {
        Bitmap Apply(Bitmap image);
    }

    /// <summary>
    /// Base of the filters: Apply copies the bitmap's pixels, lets the filter work on them and returns a new bitmap.
    /// </summary>
    public abstract class BaseFilter : IFilter
    {
        public Bitmap Apply(Bitmap image)
        {
            return Process(ImageData.FromBitmap(image)).ToBitmap();
        }

        internal abstract ImageData Process(ImageData source);
    }
}
