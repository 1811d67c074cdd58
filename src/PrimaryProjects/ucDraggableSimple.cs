using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// <para>A small marker the user drags with the left mouse button inside its parent and
    /// resizes with the grip in its bottom right corner. Its Location (and Move event) tell
    /// the callers where it was dropped.</para>
    /// </summary>
    public partial class ucDraggableSimple : UserControl
    {
        #region Private data

        private List<ucDraggableSimple> _partners;
        private Bitmap _backImage;
        private Bitmap _imageObject;
        private Bitmap _originalImage;
        private string _imageFilePath;
        private string _tag1;

        private bool _dragging;
        private bool _resizing;
        private Point _mouseDownLocation;

        #endregion

        #region Initialization

        public ucDraggableSimple()
        {
            InitializeComponent();

            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            _partners = new List<ucDraggableSimple>();
            _imageFilePath = string.Empty;
        }

        #endregion

        #region Dragging and resizing

        private void ucDraggableSimple_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _dragging = true;
                _mouseDownLocation = e.Location;
            }
        }

        private void ucDraggableSimple_MouseMove(object sender, MouseEventArgs e)
        {
            if (_dragging)
            {
                Location = new Point(Left + e.X - _mouseDownLocation.X, Top + e.Y - _mouseDownLocation.Y);
            }
        }

        private void ucDraggableSimple_MouseUp(object sender, MouseEventArgs e)
        {
            _dragging = false;
        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _resizing = true;
                _mouseDownLocation = e.Location;
            }
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (_resizing)
            {
                int width = Math.Max(pictureBox1.Width, Width + e.X - _mouseDownLocation.X);
                int height = Math.Max(pictureBox1.Height, Height + e.Y - _mouseDownLocation.Y);
                Size = new Size(width, height);
            }
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            _resizing = false;
        }

        #endregion

        #region Properties

        /// <summary>
        /// <para>The resize grip in the bottom right corner.</para>
        /// </summary>
        public PictureBox BottomRightPictureBox
        {
            get { return pictureBox1; }
        }

        /// <summary>
        /// <para>The markers that work together with this one (for example the two ends of a gradient).</para>
        /// </summary>
        public List<ucDraggableSimple> Partners
        {
            get { return _partners; }
        }

        /// <summary>
        /// <para>The image shown in the marker.</para>
        /// </summary>
        public Bitmap BackImage
        {
            get { return _backImage; }
            set
            {
                _backImage = value;
                BackgroundImage = value;
            }
        }

        /// <summary>
        /// <para>The image the marker stands for.</para>
        /// </summary>
        public Bitmap ImageObject
        {
            get { return _imageObject; }
            set { _imageObject = value; }
        }

        /// <summary>
        /// <para>The image as it was first given to the marker.</para>
        /// </summary>
        public Bitmap OriginalImage
        {
            get { return _originalImage; }
            set { _originalImage = value; }
        }

        /// <summary>
        /// <para>Path of the file the image was loaded from.</para>
        /// </summary>
        public string ImageFilePath
        {
            get { return _imageFilePath; }
            set { _imageFilePath = value; }
        }

        /// <summary>
        /// <para>Free text the caller keeps with the marker (the address of a gathered image).</para>
        /// </summary>
        public string Tag1
        {
            get { return _tag1; }
            set { _tag1 = value; }
        }

        #endregion
    }
}
