using System;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ApplicationGeneral;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.ScreenShapes
{
    /// <summary>
    /// <para>Lets the user choose the image format the scene is saved in, and then the folder to save it to.</para>
    /// </summary>
    public partial class frmExportSelectImage : AppGeneralForm
    {
        #region Private data

        private bool _isOk;
        private ImageFormat[] _imageFormats;

        #endregion

        #region Initialization

        public frmExportSelectImage()
        {
            InitializeComponent();

            this.Icon = AppPrimaryDefs.APPLICATION_ICON;
        }

        /// <summary>
        /// <para>Lists the image formats the scene can be saved in.</para>
        /// </summary>
        public bool InitializeForm()
        {
            try
            {
                _isOk = false;
                _imageFormats = new ImageFormat[] { ImageFormat.Png, ImageFormat.Jpeg, ImageFormat.Bmp, ImageFormat.Tiff };

                cmbImageFormat.Items.Clear();
                cmbImageFormat.Items.Add("PNG");
                cmbImageFormat.Items.Add("JPEG");
                cmbImageFormat.Items.Add("BMP");
                cmbImageFormat.Items.Add("TIFF");
                cmbImageFormat.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_IMAGE_FORMAT_SELECTION,
                                     AppDefs.ERROR_GUI_COULD_NOT_IMAGE_FORMAT_SELECTION_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_IMAGE_FORMAT_SELECTION_TEXT);
                return false;
            }

            return true;
        }

        #endregion

        #region Commands

        private void btnOk_Click(object sender, EventArgs e)
        {
            _isOk = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            _isOk = false;
            Close();
        }

        /// <summary>
        /// <para>Asks for a folder; returns an empty string when the user cancels.</para>
        /// </summary>
        public string BrowserForFolder(string initialDirectory, string description)
        {
            FolderBrowserDialog browsedir = new FolderBrowserDialog();

            if (initialDirectory != null &&
                !initialDirectory.Equals(string.Empty) &&
                Directory.Exists(initialDirectory))
            {
                browsedir.SelectedPath = initialDirectory;
            }
            else
            {
                browsedir.SelectedPath = Directory.GetCurrentDirectory();
            }
            browsedir.Description = description;
            browsedir.ShowNewFolderButton = true;

            string folderName = string.Empty;
            if (browsedir.ShowDialog() == DialogResult.OK)
            {
                folderName = browsedir.SelectedPath;
            }

            browsedir.Dispose();

            return folderName;
        }

        #endregion

        #region Properties

        /// <summary>
        /// <para>True when the user accepted the format.</para>
        /// </summary>
        public bool IsOk
        {
            get { return _isOk; }
        }

        /// <summary>
        /// <para>The chosen image format.</para>
        /// </summary>
        public ImageFormat ImageFormat
        {
            get { return _imageFormats[cmbImageFormat.SelectedIndex]; }
        }

        #endregion
    }
}
