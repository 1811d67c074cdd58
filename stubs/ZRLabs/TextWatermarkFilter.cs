// Stand-in for ZRLabs.Yael.BasicFilters.TextWatermarkFilter (ZRLabs "Yael" library, not available here).
// Writes Caption over the picture, see-through (CaptionAlpha 0-255), at the place Halign / Valign give;
// AutomaticTextSize makes the text as large as fits in 90% of the picture's width.
using System;
using System.Drawing;
using System.Drawing.Text;

namespace ZRLabs.Yael.BasicFilters
{
    /// <summary>
    /// Text watermark filter.
    /// </summary>
    public class TextWatermarkFilter : WaterMarkFilter
    {
        private string _caption = string.Empty;
        private bool _automaticTextSize;
        private Color _captionColor = Color.White;
        private int _captionAlpha = 128;

        /// <summary>
        /// The watermark text.
        /// </summary>
        public string Caption
        {
            get { return _caption; }
            set { _caption = value; }
        }

        /// <summary>
        /// When true the text size follows the picture's width; otherwise it is a tenth of the picture's height.
        /// </summary>
        public bool AutomaticTextSize
        {
            get { return _automaticTextSize; }
            set { _automaticTextSize = value; }
        }

        /// <summary>
        /// Colour of the text.
        /// </summary>
        public Color CaptionColor
        {
            get { return _captionColor; }
            set { _captionColor = value; }
        }

        /// <summary>
        /// Opacity of the text, 0 (invisible) to 255 (solid).
        /// </summary>
        public int CaptionAlpha
        {
            get { return _captionAlpha; }
            set { _captionAlpha = value; }
        }

        public override Image ExecuteFilter(Image inputImage)
        {
            Bitmap result = CopyAs32Bpp(inputImage);
            if (string.IsNullOrEmpty(_caption))
            {
                return result;
            }
            int w = result.Width;
            int h = result.Height;
            using (Graphics g = Graphics.FromImage(result))
            {
                g.TextRenderingHint = TextRenderingHint.AntiAlias;
                float size = Math.Max(6f, h / 10f);
                if (_automaticTextSize)
                {
                    using (Font probe = new Font(FontFamily.GenericSansSerif, 100f, FontStyle.Bold, GraphicsUnit.Pixel))
                    {
                        SizeF measured = g.MeasureString(_caption, probe);
                        if (measured.Width > 0)
                        {
                            size = Math.Max(6f, Math.Min(100f * w * 0.9f / measured.Width, h * 0.9f));
                        }
                    }
                }
                using (Font font = new Font(FontFamily.GenericSansSerif, size, FontStyle.Bold, GraphicsUnit.Pixel))
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(Math.Max(0, Math.Min(255, _captionAlpha)), _captionColor)))
                using (StringFormat format = new StringFormat())
                {
                    format.FormatFlags = StringFormatFlags.NoWrap;
                    format.Alignment = Halign == HAlign.Left ? StringAlignment.Near : (Halign == HAlign.Right ? StringAlignment.Far : StringAlignment.Center);
                    format.LineAlignment = Valign == VAlign.Top ? StringAlignment.Near : (Valign == VAlign.Bottom ? StringAlignment.Far : StringAlignment.Center);
                    g.DrawString(_caption, font, brush, new RectangleF(0, 0, w, h), format);
                }
            }
            return result;
        }
    }
}
