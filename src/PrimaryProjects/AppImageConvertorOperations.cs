using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Pixel format conversions of bitmaps, alpha (transparency) helpers and image formats of file names.
    /// </summary>
    public static class AppImageConvertorOperations
    {
        #region Pixel formats
        /// <summary>
        /// Number of bytes one pixel takes in the given pixel format (at least 1)
        /// </summary>
        public static int BytesPerPixel(PixelFormat pixelFormat)
        {
            int bitsPerPixel = Image.GetPixelFormatSize(pixelFormat);
            int bytesPerPixel = (bitsPerPixel + 7) / 8;
            if (bytesPerPixel < 1)
            {
                bytesPerPixel = 1;
            }
            return bytesPerPixel;
        }

        /// <summary>
        /// A copy of the bitmap in the requested pixel format: 8bpp indexed becomes a grayscale image
        /// with a gray palette, 24bpp keeps the colours (the alpha channel is dropped), 32bpp ARGB
        /// keeps colours and alpha; other formats are drawn through GDI+.
        /// </summary>
        public static Bitmap ConvertBitmapFromXBPPToYBPP(Bitmap bitmap, PixelFormat pixelFormat)
        {
            // every source format ends up as 32bpp ARGB first
            Bitmap source = new Bitmap(bitmap.Width, bitmap.Height, PixelFormat.Format32bppArgb);
            using (Graphics graphics = Graphics.FromImage(source))
            {
                graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                graphics.DrawImage(bitmap, new Rectangle(0, 0, bitmap.Width, bitmap.Height));
            }

            if (pixelFormat == PixelFormat.Format32bppArgb)
            {
                return source;
            }

            Bitmap result;
            if (pixelFormat == PixelFormat.Format8bppIndexed)
            {
                result = ConvertArgbTo8bppGrayscale(source);
            }
            else if (pixelFormat == PixelFormat.Format24bppRgb)
            {
                result = ConvertArgbTo24bpp(source);
            }
            else
            {
                result = new Bitmap(source.Width, source.Height, pixelFormat);
                using (Graphics graphics = Graphics.FromImage(result))
                {
                    graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                    graphics.DrawImage(source, new Rectangle(0, 0, source.Width, source.Height));
                }
            }
            source.Dispose();
            if (bitmap.HorizontalResolution > 0 && bitmap.VerticalResolution > 0)
            {
                result.SetResolution(bitmap.HorizontalResolution, bitmap.VerticalResolution);
            }
            return result;
        }

        private static Bitmap ConvertArgbTo24bpp(Bitmap source)
        {
            int width = source.Width;
            int height = source.Height;
            Bitmap result = new Bitmap(width, height, PixelFormat.Format24bppRgb);

            BitmapData sourceData = source.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            BitmapData resultData = result.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            try
            {
                byte[] sourceRow = new byte[sourceData.Stride];
                byte[] resultRow = new byte[resultData.Stride];
                for (int y = 0; y < height; y++)
                {
                    Marshal.Copy(new IntPtr(sourceData.Scan0.ToInt64() + (long)y * sourceData.Stride), sourceRow, 0, sourceData.Stride);
                    for (int x = 0; x < width; x++)
                    {
                        resultRow[x * 3] = sourceRow[x * 4];
                        resultRow[x * 3 + 1] = sourceRow[x * 4 + 1];
                        resultRow[x * 3 + 2] = sourceRow[x * 4 + 2];
                    }
                    Marshal.Copy(resultRow, 0, new IntPtr(resultData.Scan0.ToInt64() + (long)y * resultData.Stride), resultData.Stride);
                }
            }
            finally
            {
                source.UnlockBits(sourceData);
                result.UnlockBits(resultData);
            }
            return result;
        }

        private static Bitmap ConvertArgbTo8bppGrayscale(Bitmap source)
        {
            int width = source.Width;
            int height = source.Height;
            Bitmap result = new Bitmap(width, height, PixelFormat.Format8bppIndexed);

            ColorPalette palette = result.Palette;
            for (int i = 0; i < palette.Entries.Length; i++)
            {
                palette.Entries[i] = Color.FromArgb(i, i, i);
            }
            result.Palette = palette;

            BitmapData sourceData = source.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            BitmapData resultData = result.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format8bppIndexed);
            try
            {
                byte[] sourceRow = new byte[sourceData.Stride];
                byte[] resultRow = new byte[resultData.Stride];
                for (int y = 0; y < height; y++)
                {
                    Marshal.Copy(new IntPtr(sourceData.Scan0.ToInt64() + (long)y * sourceData.Stride), sourceRow, 0, sourceData.Stride);
                    for (int x = 0; x < width; x++)
                    {
                        // BT709 luminance
                        double gray = 0.0721 * sourceRow[x * 4] + 0.7154 * sourceRow[x * 4 + 1] + 0.2125 * sourceRow[x * 4 + 2];
                        resultRow[x] = (byte)Math.Min(255, (int)Math.Round(gray));
                    }
                    Marshal.Copy(resultRow, 0, new IntPtr(resultData.Scan0.ToInt64() + (long)y * resultData.Stride), resultData.Stride);
                }
            }
            finally
            {
                source.UnlockBits(sourceData);
                result.UnlockBits(resultData);
            }
            return result;
        }
        #endregion

        #region Alpha
        /// <summary>
        /// The alpha value (0 = fully transparent .. 255 = opaque) of every pixel, as [x, y]
        /// </summary>
        public static int[,] GetAlphaPresenceAsArray(Bitmap bitmap)
        {
            int width = bitmap.Width;
            int height = bitmap.Height;
            int[,] alphaValues = new int[width, height];

            Bitmap argbBitmap = ConvertBitmapFromXBPPToYBPP(bitmap, PixelFormat.Format32bppArgb);
            BitmapData data = argbBitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            try
            {
                byte[] row = new byte[data.Stride];
                for (int y = 0; y < height; y++)
                {
                    Marshal.Copy(new IntPtr(data.Scan0.ToInt64() + (long)y * data.Stride), row, 0, data.Stride);
                    for (int x = 0; x < width; x++)
                    {
                        alphaValues[x, y] = row[x * 4 + 3];
                    }
                }
            }
            finally
            {
                argbBitmap.UnlockBits(data);
                argbBitmap.Dispose();
            }
            return alphaValues;
        }

        /// <summary>
        /// A copy of the bitmap where the pixels that were (partly) transparent according to
        /// alphaValues are laid over the given colour (a fully transparent pixel becomes the colour)
        /// </summary>
        public static Bitmap ReplaceAlphaPresenceWithColor(Bitmap bitmap, int[,] alphaValues, Color color)
        {
            PixelFormat pixelFormat = bitmap.PixelFormat;
            int bytesPerPixel;
            if (pixelFormat == PixelFormat.Format24bppRgb)
            {
                bytesPerPixel = 3;
            }
            else if (pixelFormat == PixelFormat.Format32bppArgb || pixelFormat == PixelFormat.Format32bppRgb || pixelFormat == PixelFormat.Format32bppPArgb)
            {
                bytesPerPixel = 4;
            }
            else
            {
                pixelFormat = PixelFormat.Format32bppArgb;
                bytesPerPixel = 4;
            }

            Bitmap result = ConvertBitmapFromXBPPToYBPP(bitmap, pixelFormat);
            int width = Math.Min(result.Width, alphaValues.GetLength(0));
            int height = Math.Min(result.Height, alphaValues.GetLength(1));

            BitmapData data = result.LockBits(new Rectangle(0, 0, result.Width, result.Height), ImageLockMode.ReadWrite, pixelFormat);
            try
            {
                byte[] row = new byte[data.Stride];
                for (int y = 0; y < height; y++)
                {
                    IntPtr rowPointer = new IntPtr(data.Scan0.ToInt64() + (long)y * data.Stride);
                    Marshal.Copy(rowPointer, row, 0, data.Stride);
                    for (int x = 0; x < width; x++)
                    {
                        int alpha = alphaValues[x, y];
                        if (alpha >= 255)
                        {
                            continue;
                        }
                        int index = x * bytesPerPixel;
                        row[index] = (byte)((row[index] * alpha + color.B * (255 - alpha)) / 255);
                        row[index + 1] = (byte)((row[index + 1] * alpha + color.G * (255 - alpha)) / 255);
                        row[index + 2] = (byte)((row[index + 2] * alpha + color.R * (255 - alpha)) / 255);
                        if (bytesPerPixel == 4)
                        {
                            row[index + 3] = 255;
                        }
                    }
                    Marshal.Copy(row, 0, rowPointer, data.Stride);
                }
            }
            finally
            {
                result.UnlockBits(data);
            }
            return result;
        }
        #endregion

        #region Image formats
        /// <summary>
        /// The image format that belongs to the extension of the file name (BMP when unknown)
        /// </summary>
        public static ImageFormat GetImageFormatBasedOnFileName(string fileName)
        {
            string extension = Path.GetExtension(fileName).ToUpperInvariant();
            switch (extension)
            {
                case ".PNG":
                    return ImageFormat.Png;
                case ".JPG":
                case ".JPEG":
                case ".JPE":
                    return ImageFormat.Jpeg;
                case ".GIF":
                    return ImageFormat.Gif;
                case ".TIF":
                case ".TIFF":
                    return ImageFormat.Tiff;
                case ".ICO":
                    return ImageFormat.Icon;
                case ".EMF":
                    return ImageFormat.Emf;
                case ".WMF":
                    return ImageFormat.Wmf;
                case ".EXIF":
                    return ImageFormat.Exif;
                default:
                    return ImageFormat.Bmp;
            }
        }
        #endregion
    }
}
