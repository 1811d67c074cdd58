using System.Drawing;

namespace GarmeDor.ScreenShapes.Properties
{
    /// <summary>
    /// The program's pictures. The original Resources.resx is missing, so every picture
    /// is a blank placeholder of the size its users expect, made anew on each call
    /// (as a resource manager hands out a new object each time).
    /// </summary>
    internal class Resources
    {
        #region Pictures

        internal static Bitmap bigCircle { get { return Blank(150, 50); } }
        internal static Bitmap clipstoryAdvert { get { return Blank(212, 93); } }
        internal static Bitmap colorProAdvert { get { return Blank(212, 93); } }
        internal static Bitmap defaultBackgroundImage { get { return Blank(100, 100); } }
        internal static Bitmap diana { get { return Blank(212, 93); } }
        internal static Bitmap domainExtractorBasicAdvert { get { return Blank(212, 93); } }
        internal static Bitmap fastWhoIsAdvert { get { return Blank(212, 93); } }
        internal static Bitmap gradient2020 { get { return Blank(20, 20); } }
        internal static Bitmap imageFilterProAdvert { get { return Blank(212, 93); } }
        internal static Bitmap lineReaderAdvert { get { return Blank(212, 93); } }
        internal static Bitmap ResizeGripPic { get { return Blank(20, 20); } }
        internal static Bitmap screenDividerAdvert { get { return Blank(212, 93); } }
        internal static Bitmap viewAllCollapsible4646 { get { return Blank(46, 46); } }
        internal static Bitmap viewAllCollapsibleRed4646 { get { return Blank(46, 46); } }
        internal static Bitmap websitestylerAdvert { get { return Blank(212, 93); } }
        internal static Bitmap windowNudgerAdvert { get { return Blank(212, 93); } }

        #endregion

        /// <summary>
        /// A blank picture of the given size, filled with one light colour so that it
        /// stays visible on windows that use white as their transparency key.
        /// </summary>
        private static Bitmap Blank(int width, int height)
        {
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.LightGray);
            }
            return bitmap;
        }
    }
}
