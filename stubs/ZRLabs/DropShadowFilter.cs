// Stand-in for ZRLabs.Yael.BasicFilters.DropShadowFilter (ZRLabs "Yael" library, not available here).
// Draws the picture with a soft shadow below and to the right of it, on BackGroundColor.
using System;
using System.Drawing;

namespace ZRLabs.Yael.BasicFilters
{
    /// <summary>
    /// Adds a soft drop shadow to the image.
    /// </summary>
    public class DropShadowFilter : BasicFilter
    {
        public override Image ExecuteFilter(Image inputImage)
        {
            int w = inputImage.Width;
            int h = inputImage.Height;
            int offset = Math.Max(4, Math.Min(w, h) / 20);
            Bitmap result = NewCanvas(w + offset, h + offset, BackGroundColor);
            using (Graphics g = Graphics.FromImage(result))
            {
                // the shadow: layered rectangles, each smaller than the last, give a soft edge and a dark middle
                int soft = Math.Max(1, offset / 2);
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(Math.Max(1, 110 / soft), Color.Black)))
                {
                    for (int i = 0; i < soft && 2 * i < w && 2 * i < h; i++)
                    {
                        g.FillRectangle(brush, offset + i, offset + i, w - 2 * i, h - 2 * i);
                    }
                }
                g.DrawImage(inputImage, new Rectangle(0, 0, w, h));
            }
            return result;
        }
    }
}
