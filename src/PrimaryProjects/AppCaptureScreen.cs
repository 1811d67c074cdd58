using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Takes pictures of the screen
    /// </summary>
    public static class AppCaptureScreen
    {
        /// <summary>
        /// The whole desktop (all screens)
        /// </summary>
        public static Bitmap GetDesktopImage()
        {
            Rectangle desktop = SystemInformation.VirtualScreen;
            return GetDesktopImageXY(desktop.X, desktop.Y, 0, 0, desktop.Size);
        }

        /// <summary>
        /// A part of the desktop of the given size, whose top left corner is offSetX, offSetY
        /// left of and above the screen point x, y
        /// </summary>
        public static Bitmap GetDesktopImageXY(int x, int y, int offSetX, int offSetY, Size size)
        {
            Bitmap image = new Bitmap(size.Width, size.Height);
            using (Graphics graphics = Graphics.FromImage(image))
            {
                // only the part on the screen is copied (the rest stays empty, as off the screen on Windows)
                Rectangle area = new Rectangle(x - offSetX, y - offSetY, size.Width, size.Height);
                Rectangle onScreen = Rectangle.Intersect(area, SystemInformation.VirtualScreen);
                if (onScreen.Width > 0 && onScreen.Height > 0)
                {
                    graphics.CopyFromScreen(onScreen.X, onScreen.Y, onScreen.X - area.X, onScreen.Y - area.Y, onScreen.Size);
                }
            }
            return image;
        }
    }
}
