using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Base of every window of the application: holds the window's last error, its tool tip
    /// and the general 20x20 image list the designers of the derived windows fill.
    /// </summary>
    public partial class AppGeneralForm : Form
    {
        // largest index any window uses in imgListGeneral2020 (ucPanel images of the main window)
        private const int GENERAL_IMAGES_LAST_INDEX = 206;

        #region Instance variables
        public AppError error;
        protected bool isTrial;
        protected bool isActivated;
        private bool _initializationComplete;
        #endregion

        #region Constructor
        public AppGeneralForm()
        {
            InitializeComponent();

            error = new AppError();
            isTrial = false;
            isActivated = false;
            _initializationComplete = false;

            // blank placeholders until a designer sets the image stream of the list
            Image[] placeholders = new Image[GENERAL_IMAGES_LAST_INDEX + 1];
            for (int i = 0; i < placeholders.Length; i++)
            {
                placeholders[i] = new Bitmap(20, 20);
            }
            imgListGeneral2020.Images.AddRange(placeholders);
        }
        #endregion

        #region Properties
        public AppError Error
        {
            get { return error; }
        }

        public bool InitializationComplete
        {
            get { return _initializationComplete; }
            set { _initializationComplete = value; }
        }
        #endregion

        #region Z-order
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            winapi.MoveToTopOfZOrder(Handle);
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            winapi.MoveToTopOfZOrder(Handle);
        }

        public new void BringToFront()
        {
            base.BringToFront();
            winapi.MoveToTopOfZOrder(Handle);
        }

        public new void SendToBack()
        {
            base.SendToBack();
            winapi.MoveToBottomOfZOrder(Handle);
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (IsHandleCreated)
            {
                winapi.RemoveFromZOrder(Handle);
            }
            base.OnHandleDestroyed(e);
        }
        #endregion
    }
}
