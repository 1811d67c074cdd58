// Stand-in for ZRLabs.Yael.BasicFilters.BoxFilter (ZRLabs "Yael" library, not available here).
// Puts the picture on the front of a box: the box's top and right sides, BoxDepth pixels deep, are
// shaded from BoxStartColor to BoxEndColor; the rest of the larger result is BackGroundColor.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ZRLabs.Yael.BasicFilters
{
    /// <summary>
    /// Draws the image as the front face of a box.
    /// </summary>
    public class BoxFilter : BasicFilter
    {
        private int _boxDepth = 10;
        private Color _boxStartColor = Color.Gray;
        private Color _boxEndColor = Color.White;

        /// <summary>
        /// Depth of the box's sides in pixels.
        /// </summary>
        public int BoxDepth
        {
            get { return _boxDepth; }
            set { _boxDepth = value; }
        }

        /// <summary>
        /// Colour of the box's sides next to the picture.
        /// </summary>
        public Color BoxStartColor
        {
            get { return _boxStartColor; }
            set { _boxStartColor = value; }
        }

        /// <summary>
        /// Colour of the box's sides at their far edge.
        /// </summary>
        public Color BoxEndColor
        {
            get { return _boxEndColor; }
            set { _boxEndColor = value; }
        }

        public override Image ExecuteFilter(Image inputImage)
        {
            int depth = _boxDepth < 0 ? 0 : _boxDepth;
            int w = inputImage.Width;
            int h = inputImage.Height;
            Bitmap result = NewCanvas(w + depth, h + depth, BackGroundColor);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                if (depth > 0)
                {
                    // top side: from the picture's top edge up and to the right
                    Point[] top = { new Point(0, depth), new Point(depth, 0), new Point(w + depth, 0), new Point(w, depth) };
                    using (LinearGradientBrush brush = new LinearGradientBrush(new Point(0, depth + 1), new Point(0, -1), _boxStartColor, _boxEndColor))
                    {
                        g.FillPolygon(brush, top);
                    }
                    // right side: from the picture's right edge up and to the right
                    Point[] right = { new Point(w, depth), new Point(w + depth, 0), new Point(w + depth, h), new Point(w, h + depth) };
                    using (LinearGradientBrush brush = new LinearGradientBrush(new Point(w - 1, 0), new Point(w + depth + 1, 0), _boxStartColor, _boxEndColor))
                    {
                        g.FillPolygon(brush, right);
                    }
                }
                g.SmoothingMode = SmoothingMode.None;
                g.DrawImage(inputImage, new Rectangle(0, depth, w, h));
            }
            return result;
        }
    }
}
