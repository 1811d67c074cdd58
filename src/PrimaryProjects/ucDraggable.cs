using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// <para>A small marker (the text positioning marker of a shape) the user drags with the left
    /// mouse button inside its parent; the grip in its bottom right corner resizes it. Its
    /// Location (and Move event) tell the callers where it was dropped.</para>
    /// </summary>
    public partial class ucDraggable : UserControl
    {
        #region Private data

        private bool _useButtonSelection;
        private bool _dragging;
        private bool _resizing;
        private Point _mouseDownLocation;

        #endregion

        #region Initialization

        public ucDraggable()
        {
            InitializeComponent();

            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            _useButtonSelection = true;
        }

        #endregion

        #region Dragging and resizing

        private void ucDraggable_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _dragging = true;
                _mouseDownLocation = e.Location;
            }
        }

        private void ucDraggable_MouseMove(object sender, MouseEventArgs e)
        {
            if (_dragging)
            {
                Location = new Point(Left + e.X - _mouseDownLocation.X, Top + e.Y - _mouseDownLocation.Y);
            }
        }

        private void ucDraggable_MouseUp(object sender, MouseEventArgs e)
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
        /// <para>The selection button in the top left corner (shown while UseButtonSelection is set).</para>
        /// </summary>
        public Button ButtonSelected
        {
            get { return btnSelected; }
        }

        /// <summary>
        /// <para>Whether the marker offers its selection button.</para>
        /// </summary>
        public bool UseButtonSelection
        {
            get { return _useButtonSelection; }
            set
            {
                _useButtonSelection = value;
                btnSelected.Visible = value;
            }
        }

        #endregion
    }
}
