// Stand-in for ZRLabs.Yael.BasicFilters.BlackAndWhiteFilter (ZRLabs "Yael" library, not available here).
// Turns the picture into a black-and-white (gray) photo; Brighter lifts the gray tones.
using System.Drawing;

namespace ZRLabs.Yael.BasicFilters
{
    /// <summary>
    /// Black-and-white (grayscale) photo filter.
    /// </summary>
    public class BlackAndWhiteFilter : BasicFilter
    {
        private bool _brighter;

        /// <summary>
        /// When true the gray tones are lifted by a fifth of the way to white.
        /// </summary>
        public bool Brighter
        {
            get { return _brighter; }
            set { _brighter = value; }
        }

        public override Image ExecuteFilter(Image inputImage)
        {
            Bitmap result = CopyAs32Bpp(inputImage);
            int[] pixels = ReadPixels(result);
            for (int i = 0; i < pixels.Length; i++)
            {
                Color c = Color.FromArgb(pixels[i]);
                double gray = 0.299 * c.R + 0.587 * c.G + 0.114 * c.B;
                if (_brighter)
                {
                    gray += (255 - gray) * 0.2;
                }
                int g = (int)(gray + 0.5);
                if (g > 255)
                {
                    g = 255;
                }
                pixels[i] = Color.FromArgb(c.A, g, g, g).ToArgb();
            }
            WritePixels(result, pixels);
            return result;
        }
    }
}
