using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// <para>The big command button of the application windows: an image above a caption.</para>
    /// <para>The image changes when the mouse is over it and when it is pressed; releasing the
    /// mouse over it raises ClickedUp.</para>
    /// </summary>
    public partial class ucPanel : UserControl
    {
        #region Delegates and events

        /// <summary>
        /// <para>Handler of a click on the panel; extra carries the panel's Tag.</para>
        /// </summary>
        public delegate void FunctionToHandle(object sender, EventArgs e, object extra);

        /// <summary>
        /// <para>Raised once when the left mouse button is released over the panel.</para>
        /// </summary>
        public event FunctionToHandle ClickedUp;

        #endregion

        #region Private data

        private int _imageIndexInactive;
        private int _imageIndexActive;
        private int _imageIndexClicked;
        private string _buttonCaption;
        private string _toolTip;
        private int _sizeX;
        private int _sizeY;
        private bool _mouseOver;
        private bool _mouseDown;

        #endregion

        #region Initialization

        public ucPanel()
        {
            InitializeComponent();

            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);

            _imageIndexInactive = -1;
            _imageIndexActive = -1;
            _imageIndexClicked = -1;
            _buttonCaption = string.Empty;
            _toolTip = string.Empty;
        }

        /// <summary>
        /// <para>Sets the images shown when the panel is idle, under the mouse and pressed, and its tooltip.</para>
        /// </summary>
        public void SetUpPanel(int imageIndexInactive, int imageIndexActive, int imageIndexClicked, string toolTip)
        {
            _imageIndexInactive = imageIndexInactive;
            _imageIndexActive = imageIndexActive;
            _imageIndexClicked = imageIndexClicked;
            ToolTip = toolTip;

            Invalidate();
        }

        #endregion

        #region Mouse

        protected override void OnMouseEnter(EventArgs e)
        {
            _mouseOver = true;

            // the tooltip goes through the window's own tooltip, so it follows "tooltips on/off"
            if (!string.IsNullOrEmpty(_toolTip))
            {
                AppGeneralForm form = FindForm() as AppGeneralForm;
                if (form != null && form.toolTip1 != null && form.toolTip1.GetToolTip(this) != _toolTip)
                {
                    form.toolTip1.SetToolTip(this, _toolTip);
                }
            }

            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _mouseOver = false;
            _mouseDown = false;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _mouseDown = true;
                Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            bool wasPressed = _mouseDown;
            _mouseDown = false;
            Invalidate();

            base.OnMouseUp(e);

            if (wasPressed && e.Button == MouseButtons.Left && ClientRectangle.Contains(e.Location))
            {
                if (ClickedUp != null)
                {
                    ClickedUp(this, e, Tag);
                }

                // a window the click opened (a dialog) took the mouse without a MouseLeave
                if (!IsDisposed && !ClientRectangle.Contains(PointToClient(MousePosition)))
                {
                    _mouseOver = false;
                    Invalidate();
                }
            }
        }

        #endregion

        #region Drawing

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            int imageIndex = _imageIndexInactive;
            if (_mouseDown)
            {
                imageIndex = _imageIndexClicked;
            }
            else if (_mouseOver)
            {
                imageIndex = _imageIndexActive;
            }

            int captionHeight = Font.Height + 2;
            int imageSide = Math.Max(0, Math.Min(Math.Min(imgListPanel.ImageSize.Width, Width - 4), Height - captionHeight - 4));
            Rectangle imageRect = new Rectangle((Width - imageSide) / 2, 2, imageSide, imageSide);

            if (imageIndex >= 0 && imageIndex < imgListPanel.Images.Count)
            {
                e.Graphics.DrawImage(imgListPanel.Images[imageIndex], imageRect);
            }
            else if (imageSide > 0)
            {
                // the panel images came from a resource file that is not available: draw a plain placeholder
                Color fill = _mouseDown ? Color.SteelBlue : (_mouseOver ? Color.LightSkyBlue : Color.LightSteelBlue);
                using (SolidBrush brush = new SolidBrush(fill))
                {
                    e.Graphics.FillRectangle(brush, imageRect);
                }
                e.Graphics.DrawRectangle(SystemPens.ControlDark, imageRect.X, imageRect.Y, imageRect.Width - 1, imageRect.Height - 1);
            }

            if (_mouseOver)
            {
                e.Graphics.DrawRectangle(_mouseDown ? SystemPens.ControlDarkDark : SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            }

            Rectangle captionRect = new Rectangle(0, Height - captionHeight, Width, captionHeight);
            TextRenderer.DrawText(e.Graphics, _buttonCaption, Font, captionRect, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        #endregion

        #region Properties

        /// <summary>
        /// <para>Caption written under the image.</para>
        /// </summary>
        public string ButtonCaption
        {
            get { return _buttonCaption; }
            set
            {
                _buttonCaption = value == null ? string.Empty : value;
                Invalidate();
            }
        }

        /// <summary>
        /// <para>Image shown while the mouse is over the panel.</para>
        /// </summary>
        public int ImageIndexActive
        {
            get { return _imageIndexActive; }
            set
            {
                _imageIndexActive = value;
                Invalidate();
            }
        }

        /// <summary>
        /// <para>Image shown while the panel is idle.</para>
        /// </summary>
        public int ImageIndexInactive
        {
            get { return _imageIndexInactive; }
            set
            {
                _imageIndexInactive = value;
                Invalidate();
            }
        }

        /// <summary>
        /// <para>Width of the panel.</para>
        /// </summary>
        public int SizeX
        {
            get { return _sizeX; }
            set
            {
                _sizeX = value;
                Width = value;
            }
        }

        /// <summary>
        /// <para>Height of the panel.</para>
        /// </summary>
        public int SizeY
        {
            get { return _sizeY; }
            set
            {
                _sizeY = value;
                Height = value;
            }
        }

        /// <summary>
        /// <para>Tooltip shown (through the window's tooltip) when the mouse is over the panel.</para>
        /// </summary>
        public string ToolTip
        {
            get { return _toolTip; }
            set
            {
                _toolTip = value == null ? string.Empty : value;

                AppGeneralForm form = FindForm() as AppGeneralForm;
                if (form != null && form.toolTip1 != null && !_toolTip.Equals(string.Empty))
                {
                    form.toolTip1.SetToolTip(this, _toolTip);
                }
            }
        }

        #endregion
    }
}
