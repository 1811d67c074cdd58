// Stand-in for ZRLabs.Yael.BasicFilters.SkewFilter (ZRLabs "Yael" library, not available here).
// Skews the picture into a parallelogram: its top edge moves RightShift pixels to the right and its
// right edge UpShift pixels up; the uncovered part of the larger result is BackGroundColor.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ZRLabs.Yael.BasicFilters
{
    /// <summary>
    /// Skews the image horizontally and vertically.
    /// </summary>
    public class SkewFilter : BasicFilter
    {
        private int _upShift;
        private int _rightShift;

        /// <summary>
        /// How many pixels the right edge is moved up against the left edge.
        /// </summary>
        public int UpShift
        {
            get { return _upShift; }
            set { _upShift = value; }
        }

        /// <summary>
        /// How many pixels the top edge is moved right against the bottom edge.
        /// </summary>
        public int RightShift
        {
            get { return _rightShift; }
            set { _rightShift = value; }
        }

        public override Image ExecuteFilter(Image inputImage)
        {
            int w = inputImage.Width;
            int h = inputImage.Height;
            int up = Math.Abs(_upShift);
            int right = Math.Abs(_rightShift);
            Bitmap result = NewCanvas(w + right, h + up, BackGroundColor);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBilinear;
                g.SmoothingMode = SmoothingMode.AntiAlias;
                // upper-left, upper-right, lower-left corners of the parallelogram
                int leftTop = _upShift >= 0 ? up : 0;
                int rightTop = _upShift >= 0 ? 0 : up;
                int topLeft = _rightShift >= 0 ? right : 0;
                int bottomLeft = _rightShift >= 0 ? 0 : right;
                Point[] corners =
                {
                    new Point(topLeft, leftTop),
                    new Point(topLeft + w, rightTop),
                    new Point(bottomLeft, leftTop + h)
                };
                g.DrawImage(inputImage, corners);
            }
            return result;
        }
    }
}
