using System.Drawing;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Holds the background image of a shape: the original image and the image with the filters applied.
    /// </summary>
    public class AppImageHolder
    {
        #region Private Instance variables
        private Bitmap _image;
        private Bitmap _filteredImage;
        #endregion

        #region Constructor
        public AppImageHolder()
        {
            _image = null;
            _filteredImage = null;
        }
        #endregion

        #region Images
        public Bitmap GetImage()
        {
            return _image;
        }

        public void SetImage(Bitmap image)
        {
            _image = image;
        }

        public Bitmap GetFilteredImage()
        {
            return _filteredImage;
        }

        public void SetFilteredImage(Bitmap filteredImage)
        {
            _filteredImage = filteredImage;
        }
        #endregion
    }
}
