// Stand-in for ZRLabs.Yael.BasicFilters.RoundedCorners (ZRLabs "Yael" library, not available here).
// Rounds the picture's corners with CornerRadius; what lies outside the rounded corners becomes BackGroundColor.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ZRLabs.Yael.BasicFilters
{
    /// <summary>
    /// Gives the image rounded corners.
    /// </summary>
    public class RoundedCorners : BasicFilter
    {
        private int _cornerRadius = 10;

        /// <summary>
        /// Radius of the corners in pixels (at most half the image's shorter side).
        /// </summary>
        public int CornerRadius
        {
            get { return _cornerRadius; }
            set { _cornerRadius = value; }
        }

        public override Image ExecuteFilter(Image inputImage)
        {
            int w = inputImage.Width;
            int h = inputImage.Height;
            int radius = Math.Max(0, Math.Min(_cornerRadius, Math.Min(w, h) / 2));
            Bitmap picture = CopyAs32Bpp(inputImage);
            Bitmap result = NewCanvas(w, h, BackGroundColor);
            using (Graphics g = Graphics.FromImage(result))
            using (TextureBrush brush = new TextureBrush(picture, WrapMode.Clamp))
            using (GraphicsPath path = RoundedRectangle(new Rectangle(0, 0, w, h), radius))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.FillPath(brush, path);
            }
            picture.Dispose();
            return result;
        }
    }
}
