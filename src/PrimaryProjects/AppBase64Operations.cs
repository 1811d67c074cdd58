using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Converts images to Base64 text and back (images inside XML documents).
    /// </summary>
    public class AppBase64Operations
    {
        #region Conversions
        /// <summary>
        /// The image encoded in the given format, as Base64 text
        /// </summary>
        public static string ImageToBase64(Image image, ImageFormat format)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                image.Save(memoryStream, format);
                return Convert.ToBase64String(memoryStream.ToArray());
            }
        }

        /// <summary>
        /// The image decoded from Base64 text
        /// </summary>
        public static Image Base64ToImage(string base64String)
        {
            byte[] imageBytes = Convert.FromBase64String(base64String);

            // the stream stays open: GDI+ reads from it for the lifetime of the image
            MemoryStream memoryStream = new MemoryStream(imageBytes, 0, imageBytes.Length);
            return Image.FromStream(memoryStream, true);
        }
        #endregion
    }
}
