// Stand-in for ZRLabs.Yael.BasicFilters.WaterMarkFilter (ZRLabs "Yael" library, not available here).
// Base of the watermark filters: where on the picture the watermark goes (HAlign / VAlign).
namespace ZRLabs.Yael.BasicFilters
{
    /// <summary>
    /// Base of watermark filters, holding the watermark's alignment.
    /// </summary>
    public abstract class WaterMarkFilter : BasicFilter
    {
        /// <summary>
        /// Horizontal place of the watermark.
        /// </summary>
        public enum HAlign
        {
            Left,
            Center,
            Right
        }

        /// <summary>
        /// Vertical place of the watermark.
        /// </summary>
        public enum VAlign
        {
            Top,
            Middle,
            Bottom
        }

        private HAlign _halign = HAlign.Center;
        private VAlign _valign = VAlign.Middle;

        /// <summary>
        /// Horizontal place of the watermark.
        /// </summary>
        public HAlign Halign
        {
            get { return _halign; }
            set { _halign = value; }
        }

        /// <summary>
        /// Vertical place of the watermark.
        /// </summary>
        public VAlign Valign
        {
            get { return _valign; }
            set { _valign = value; }
        }
    }
}
