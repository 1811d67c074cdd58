using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.ScreenShapes.UserControls
{
    /// <summary>
    /// The frame around a Windows Forms control placed inside a shape. Three of them go with every placed control:
    /// two small grips (top-left and bottom-right) that move the control, and the sizer that holds the control
    /// (docked to fill it) and resizes it by its bottom-right picture box. The shape keeps the three in step
    /// through their Move and Resize events.
    /// </summary>
    public partial class ucDraggableWinFormsUserControl : UserControl
    {
        #region Fields

        private ucDraggableWinFormsUserControl _partnerControl;
        private ucDraggableWinFormsUserControl _whenSizerPartner1;
        private ucDraggableWinFormsUserControl _whenSizerPartner2;
        private Control _winFormsControl;
        private int _lowerHeightLimit;
        private int _lowerWidthLimit;

        private bool _dragging;
        private Point _dragOffset;
        private bool _resizing;
        private Point _resizeStartMousePosition;
        private Size _resizeStartSize;

        #endregion

        #region Constructors

        public ucDraggableWinFormsUserControl()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The grip at the bottom-right corner that resizes this control.
        /// </summary>
        public PictureBox BottomRightPictureBox
        {
            get { return pictureBox1; }
        }

        /// <summary>
        /// For a grip: the other grip of the same placed control.
        /// </summary>
        public ucDraggableWinFormsUserControl PartnerControl
        {
            get { return _partnerControl; }
            set { _partnerControl = value; }
        }

        /// <summary>
        /// For the sizer: the top-left grip.
        /// </summary>
        public ucDraggableWinFormsUserControl WhenSizerPartner1
        {
            get { return _whenSizerPartner1; }
            set { _whenSizerPartner1 = value; }
        }

        /// <summary>
        /// For the sizer: the bottom-right grip.
        /// </summary>
        public ucDraggableWinFormsUserControl WhenSizerPartner2
        {
            get { return _whenSizerPartner2; }
            set { _whenSizerPartner2 = value; }
        }

        /// <summary>
        /// For a grip: the sizer it moves. For the sizer: the placed Windows Forms control.
        /// </summary>
        public Control WinFormsControl
        {
            get { return _winFormsControl; }
            set { _winFormsControl = value; }
        }

        /// <summary>
        /// The smallest height this control can be resized to.
        /// </summary>
        public int LowerHeightLimit
        {
            get { return _lowerHeightLimit; }
            set { _lowerHeightLimit = value; }
        }

        /// <summary>
        /// The smallest width this control can be resized to.
        /// </summary>
        public int LowerWidthLimit
        {
            get { return _lowerWidthLimit; }
            set { _lowerWidthLimit = value; }
        }

        #endregion

        #region Event handlers

        private void ucDraggableWinFormsUserControl_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && this.Parent != null)
            {
                Point mousePosition = this.Parent.PointToClient(Control.MousePosition);
                _dragging = true;
                _dragOffset = new Point(mousePosition.X - this.Left, mousePosition.Y - this.Top);
            }
        }

        private void ucDraggableWinFormsUserControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (_dragging && this.Parent != null)
            {
                Point mousePosition = this.Parent.PointToClient(Control.MousePosition);
                this.Location = new Point(mousePosition.X - _dragOffset.X, mousePosition.Y - _dragOffset.Y);
            }
        }

        private void ucDraggableWinFormsUserControl_MouseUp(object sender, MouseEventArgs e)
        {
            _dragging = false;
        }

        private void ucDraggableWinFormsUserControl_Resize(object sender, System.EventArgs e)
        {
            // keep the resize grip in the bottom-right corner, over the docked control
            pictureBox1.Location = new Point(this.ClientSize.Width - pictureBox1.Width, this.ClientSize.Height - pictureBox1.Height);
        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _resizing = true;
                _resizeStartMousePosition = Control.MousePosition;
                _resizeStartSize = this.Size;
            }
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            if (_resizing)
            {
                Point mousePosition = Control.MousePosition;
                this.Size = new Size(
                    System.Math.Max(_lowerWidthLimit, _resizeStartSize.Width + mousePosition.X - _resizeStartMousePosition.X),
                    System.Math.Max(_lowerHeightLimit, _resizeStartSize.Height + mousePosition.Y - _resizeStartMousePosition.Y));
            }
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            _resizing = false;
        }

        #endregion
    }
}
