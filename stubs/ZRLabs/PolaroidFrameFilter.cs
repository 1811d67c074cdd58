// Stand-in for ZRLabs.Yael.BasicFilters.PolaroidFrameFilter (ZRLabs "Yael" library, not available here).
// Frames the picture like an instant photo: an even border of BackGroundColor with a wider strip at the
// bottom holding Caption in CaptionColor; WithDropShadow adds a shadow under the frame.
using System;
using System.Drawing;
using System.Drawing.Text;

namespace ZRLabs.Yael.BasicFilters
{
    /// <summary>
    /// Puts the image in an instant-photo frame with a caption.
    /// </summary>
    public class PolaroidFrameFilter : BasicFilter
    {
        private string _caption = string.Empty;
        private Color _captionColor = Color.Black;
        private bool _withDropShadow;

        /// <summary>
        /// Text written in the frame's bottom strip.
        /// </summary>
        public string Caption
        {
            get { return _caption; }
            set { _caption = value; }
        }

        /// <summary>
        /// Colour of the caption.
        /// </summary>
        public Color CaptionColor
        {
            get { return _captionColor; }
            set { _captionColor = value; }
        }

        /// <summary>
        /// When true a shadow is drawn below and right of the frame.
        /// </summary>
        public bool WithDropShadow
        {
            get { return _withDropShadow; }
            set { _withDropShadow = value; }
        }

        public override Image ExecuteFilter(Image inputImage)
        {
            int w = inputImage.Width;
            int h = inputImage.Height;
            int border = Math.Max(4, Math.Min(w, h) / 16);
            float fontSize = Math.Max(6f, Math.Min(w, h) / 10f);
            int bottom = Math.Max(border * 3, (int)(fontSize * 1.6f) + border);
            int frameWidth = w + 2 * border;
            int frameHeight = h + border + bottom;
            int shadow = _withDropShadow ? Math.Max(3, border / 2) : 0;

            Bitmap result = NewCanvas(frameWidth + shadow, frameHeight + shadow, Color.Transparent);
            using (Graphics g = Graphics.FromImage(result))
            {
                if (shadow > 0)
                {
                    using (SolidBrush shadowBrush = new SolidBrush(Color.FromArgb(100, Color.Black)))
                    {
                        g.FillRectangle(shadowBrush, shadow, shadow, frameWidth, frameHeight);
                    }
                }
                using (SolidBrush frameBrush = new SolidBrush(BackGroundColor))
                {
                    g.FillRectangle(frameBrush, 0, 0, frameWidth, frameHeight);
                }
                g.DrawImage(inputImage, new Rectangle(border, border, w, h));

                if (!string.IsNullOrEmpty(_caption))
                {
                    g.TextRenderingHint = TextRenderingHint.AntiAlias;
                    using (Font font = new Font(FontFamily.GenericSansSerif, fontSize, FontStyle.Italic, GraphicsUnit.Pixel))
                    using (SolidBrush textBrush = new SolidBrush(_captionColor))
                    using (StringFormat format = new StringFormat())
                    {
                        format.Alignment = StringAlignment.Center;
                        format.LineAlignment = StringAlignment.Center;
                        format.Trimming = StringTrimming.EllipsisCharacter;
                        format.FormatFlags = StringFormatFlags.NoWrap;
                        RectangleF strip = new RectangleF(border, border + h, w, bottom);
                        g.DrawString(_caption, font, textBrush, strip, format);
                    }
                }
            }
            return result;
        }
    }
}
