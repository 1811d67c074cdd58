/*
 * Implements a borderless shape window that the user can move with the left mouse button, resize
 * through a corner grip, and paint on with the right mouse button. Its visible outline is a Region
 * built either from a predefined shape or from the point lists, ellipses and arcs stored in
 * _shape, scaled from the shape's stored size to the form's current size, and each resize rebuilds
 * that region. Painting goes through an AppImageHolder whose filtered bitmap becomes the form's
 * BackgroundImage and is created on first use by EnsureBackgroundImage. InitializeForm reads
 * _shapeType, _predefinedShape and _shape, so those must be set before it runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using ApplicationWrapper;
using ApplicationGeneral;
using GarmeDor.PrimaryProjects;
using System.Collections.Concurrent;
using System.Linq;

namespace GarmeDor.ScreenShapes
{
    public partial class frmElementDragger : AppGeneralForm
    {
        #region constructor
        /// <summary>
        /// Fields are seeded before InitializeComponent, but pictureBox1 and the menu item are only
        /// touched after it, because the designer code creates those controls.
        /// </summary>
        public frmElementDragger()
        {
            penFormForm = new Pen(Color.Red, 1);
            _pictureBoxWidth = 20;
            _pictureBoxHeight = 20;
            alowEnterInControlMove = true;

            InitializeComponent();

            this.Icon = AppPrimaryDefs.APPLICATION_ICON;

            _isClickThrough = false;

            _positionTextControl = false;
            _textToShow = string.Empty;
            _textToShowColor = Color.White;
            _textToShowFontFamilyName = "Verdana";
            _textToShowFontSize = 8.25f;
            _textToShowPosition = new Point(10, 10);

            _shape = null;
            _marginOffset = 10;

            // An _alpha of 255 becomes Opacity 255 / 255.0 = 1.0, a fully opaque window.
            _alpha = 255;
            _predefinedShape = AppDefs.PREDEFINED_SHAPE.NONE;
            _selectedBackgroundImageLayout = ImageLayout.Stretch;

            _isDragging = false;
            _startDraggingX = 0;
            _startDraggingY = 0;
            // The corner grip starts 20 pixels in from the right and bottom edges, the same size
            // as _pictureBoxWidth and _pictureBoxHeight; BuildRegionFromCustomeShape later moves
            // it to the shape's corner location.
            pictureBox1.Left = this.Width - 20;
            pictureBox1.Top = this.Height - 20;
            // Lets BackColor carry an alpha value below 255 without the control rejecting it.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this._alpha = 255;
            _isDragging = false;
            _referencePointText = string.Empty;
            _referencePointText = "Reference Point";
            // Starts with an empty list, so ReferencePoints is never null unless a caller assigns
            // null through the setter.
            _referencePoints = new System.Collections.Generic.List<frmElementDragger>();
            whenChangingColorChangeBackgroundColorToolStripMenuItem.Checked = true;

            _zOrder = int.MaxValue;

            _backGroundImage2 = null;
            _backGroundImage2FullPath = string.Empty;
            _backGroundImageFullPath = string.Empty;

            _url = string.Empty;

        }
        #endregion

        #region Methods
        /// <summary>
        /// Stores the colour in _colorFormColor as well as BackColor, then lets ApplyPropertiesOnce
        /// react before the window is repainted.
        /// </summary>
        public void SetBackgroundColor(Color myColor)
        {

            this._colorFormColor = myColor;
            this.BackColor = myColor;
            // Opacity is recomputed from the stored _alpha so a colour change keeps the current
            // transparency; for example _alpha 128 gives 128 / 255.0, about 0.502.
            this.Opacity = this._alpha / 255.0;

            ApplyPropertiesOnce(0,0);
            this.Invalidate();
        }
        /// <summary>
        /// Expects alpha in the 0 to 255 range, mapped linearly to Opacity 0.0 to 1.0.
        /// </summary>
        public void SetAlpha(int alpha)
        {
            try
            {
                // _alpha is assigned before Opacity, so if setting Opacity throws, the swallowed
                // exception leaves _alpha updated while the window keeps its old opacity.
                this._alpha = alpha;
                this.Opacity = this._alpha / 255.0;
                this.Invalidate();
            }
            catch
            {
            }
        }
        #region Shape
        /// <summary>
        /// Returns true when the region was built or when the shape type is neither PREDEFINED nor
        /// DEFINED_BY_POINTS, in which case no region is built; returns false only after an
        /// exception, with the details stored in error.
        /// </summary>
        public bool InitializeForm()
        {
            try
            {
                // The delegate is assigned first so it is in place even when region building below
                // throws.
                this._receiveInstructionsDelegate = ReceiveInstructionHandler;
                if (this._shapeType == AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED)
                {
                    // Both branches pass true for withCorner, so the first build always places and
                    // shows the corner grip, unlike the resize handler which follows the context's
                    // HasCorners flag.
                    this.BuildRegionFromPredefinedShape(this._predefinedShape, true);
                }
                else if (this._shapeType == AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.DEFINED_BY_POINTS)
                {
                    this.BuildRegionFromCustomeShape(true);
                }

            }
            catch (Exception ex)
            {
                // The stack trace and message are joined into one detail string; callers learn of
                // the failure only through the false return and this error field.
                this.error = new AppError(ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_NEW_SHAPE_FORM, ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_NEW_SHAPE_FORM_DETAILS, ex.StackTrace + " " + ex.Message, ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_NEW_SHAPE_FORM_TEXT);
                return false;
            }
            return true;
        }
        private void addNewDraggerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The context menu's add item duplicates this shape through DuplicateShape.
            this.DuplicateShape();
        }
        /// <summary>
        /// The setter replaces the list reference itself, so any caller holding the old list no
        /// longer sees later changes.
        /// </summary>
        public List<frmElementDragger> ReferencePoints
        {
            get
            {
                return _referencePoints;
            }
            set
            {
                _referencePoints = value;
            }
        }
        #region Mouse Events
        /// <summary>
        /// Only the left button starts a drag; the press offset inside the window is kept so the
        /// same point stays under the cursor while moving.
        /// </summary>
        private void frmLineDragger_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _startDraggingX = e.X;
                _startDraggingY = e.Y;
                _startDraggingLeft = this.Left;
                _startDraggingTop = this.Top;
                _isDragging = true;
            }
        }
        /// <summary>
        /// Any button release ends the drag, including a release of a button other than the one
        /// that started it.
        /// </summary>
        private void frmLineDragger_MouseUp(object sender, MouseEventArgs e)
        {
            _isDragging = false;
        }
        private void frmLineDragger_MouseMove(object sender, MouseEventArgs e)
        {
            if (_isDragging)
            {
                // Adding Left and Top puts the pointer in the same coordinate space as the window
                // position, and subtracting the press offset keeps the grab point under the
                // cursor; for example, pressed at x 10 with Left 100, a move to x 14 gives tmpX
                // 114 and a new Left of 104.
                int tmpX = e.X + this.Left;
                int tmpY = e.Y + this.Top;
                this.Top = tmpY - this._startDraggingY;
                this.Left = tmpX - this._startDraggingX;
            }

            // Painting happens on every mouse move while the right button is held and the shared
            // context has StartDrawingOnShape set; a drag with the left button and painting can
            // run in the same event.
            if (e.Button == MouseButtons.Right && AppCurrentContext.GetInstance().StartDrawingOnShape)
            {

                this.EnsureBackgroundImage();

                // Draws straight into the holder's filtered bitmap, which is later shown as the
                // background, so strokes build up across events.
                Graphics graph = Graphics.FromImage(this._imageHolder.GetFilteredImage());

                // Defaults when no tip value matches below: radius 2, filled, circle.
                int drawingTip = 2;
                bool filledShape = true;
                AppDefs.DRAWING_SHAPE drawingShape = AppDefs.DRAWING_SHAPE.CIRCLE;
                // Four separate if chains each cover one family of tips (filled circle, empty
                // circle, filled square, empty square); a tip matches at most one chain, and the
                // numbers 2, 4, 8 and 16 are the half-size of the stamp.
                if (AppCurrentContext.GetInstance().DrawingTip == AppDefs.DRAWING_TIP.SMALL_FILLED_CIRCLE)
                {
                    drawingTip = 2;
                }
                else if (AppCurrentContext.GetInstance().DrawingTip == AppDefs.DRAWING_TIP.MEDIUM_FILLED_CIRCLE)
                {
                    drawingTip = 4;
                }
                else if (AppCurrentContext.GetInstance().DrawingTip == AppDefs.DRAWING_TIP.BIG_FILLED_CIRCLE)
                {
                    drawingTip = 8;
                }
                else if (AppCurrentContext.GetInstance().DrawingTip == AppDefs.DRAWING_TIP.EXTRA_BIG_FILLED_CIRCLE)
                {
                    drawingTip = 16;
                }

                if (AppCurrentContext.GetInstance().DrawingTip == AppDefs.DRAWING_TIP.SMALL_EMPTY_CIRCLE)
                {
                    drawingTip = 2;
                    filledShape = false;
                }
                else if (AppCurrentContext.GetInstance().DrawingTip == AppDefs.DRAWING_TIP.MEDIUM_EMPTY_CIRCLE)
                {
                    drawingTip = 4;
                    filledShape = false;
                }
                else if (AppCurrentContext.GetInstance().DrawingTip == AppDefs.DRAWING_TIP.BIG_EMPTY_CIRCLE)
                {
                    drawingTip = 8;
                    filledShape = false;
                }
                else if (AppCurrentContext.GetInstance().DrawingTip == AppDefs.DRAWING_TIP.EXTRA_BIG_EMPTY_CIRCLE)
                {
                    drawingTip = 16;
                    filledShape = false;
                }

                if (AppCurrentContext.GetInstance().DrawingTip == AppDefs.DRAWING_TIP.SMALL_FILLED_SQUARE)
                {
                    drawingTip = 2;
                    drawingShape = AppDefs.DRAWING_SHAPE.SQUARE;
                }
                else if (AppCurrentContext.GetInstance().DrawingTip == AppDefs.DRAWING_TIP.MEDIUM_FILLED_SQUARE)
                {
                    drawingTip = 4;
                    drawingShape = AppDefs.DRAWING_SHAPE.SQUARE;
                }
                else if (AppCurrentContext.GetInstance().DrawingTip == AppDefs.DRAWING_TIP.BIG_FILLED_SQUARE)
                {
                    drawingTip = 8;
                    drawingShape = AppDefs.DRAWING_SHAPE.SQUARE;
                }
                else if (AppCurrentContext.GetInstance().DrawingTip == AppDefs.DRAWING_TIP.EXTRA_BIG_FILLED_SQUARE)
                {
                    drawingTip = 16;
                    drawingShape = AppDefs.DRAWING_SHAPE.SQUARE;
                }

                if (AppCurrentContext.GetInstance().DrawingTip == AppDefs.DRAWING_TIP.SMALL_EMPTY_SQUARE)
                {
                    drawingTip = 2;
                    drawingShape = AppDefs.DRAWING_SHAPE.SQUARE;
                    filledShape = false;
                }
                else if (AppCurrentContext.GetInstance().DrawingTip == AppDefs.DRAWING_TIP.MEDIUM_EMPTY_SQUARE)
                {
                    drawingTip = 4;
                    drawingShape = AppDefs.DRAWING_SHAPE.SQUARE;
                    filledShape = false;
                }
                else if (AppCurrentContext.GetInstance().DrawingTip == AppDefs.DRAWING_TIP.BIG_EMPTY_SQUARE)
                {
                    drawingTip = 8;
                    drawingShape = AppDefs.DRAWING_SHAPE.SQUARE;
                    filledShape = false;
                }
                else if (AppCurrentContext.GetInstance().DrawingTip == AppDefs.DRAWING_TIP.EXTRA_BIG_EMPTY_SQUARE)
                {
                    drawingTip = 16;
                    drawingShape = AppDefs.DRAWING_SHAPE.SQUARE;
                    filledShape = false;
                }



                // Each stamp is centred on the pointer with side 2 * drawingTip; for example, a
                // medium tip (4) at (50, 50) covers the rectangle starting at (46, 46) with size 8
                // x 8.
                if (drawingShape == AppDefs.DRAWING_SHAPE.CIRCLE)
                {
                    if (filledShape)
                    {
                        graph.FillEllipse(new SolidBrush(AppCurrentContext.GetInstance().DrawingTipColor), new Rectangle(e.X - drawingTip, e.Y - drawingTip, drawingTip * 2, drawingTip * 2));
                    }
                    else
                    {
                        graph.DrawEllipse(new Pen(AppCurrentContext.GetInstance().DrawingTipColor), new Rectangle(e.X - drawingTip, e.Y - drawingTip, drawingTip * 2, drawingTip * 2));
                    }
                }
                else if (drawingShape == AppDefs.DRAWING_SHAPE.SQUARE)
                {
                    if (filledShape)
                    {
                        graph.FillRectangle(new SolidBrush(AppCurrentContext.GetInstance().DrawingTipColor), new Rectangle(e.X - drawingTip, e.Y - drawingTip, drawingTip * 2, drawingTip * 2));
                    }
                    else
                    {
                        graph.DrawRectangle(new Pen(AppCurrentContext.GetInstance().DrawingTipColor), new Rectangle(e.X - drawingTip, e.Y - drawingTip, drawingTip * 2, drawingTip * 2));
                    }
                }

                // When _textToShow is set, the text is drawn again at the fixed
                // _textToShowPosition on every stamp, so it stays on top of the paint.
                if (!string.IsNullOrEmpty(_textToShow))
                {
                    graph.DrawString(_textToShow, new Font(_textToShowFontFamilyName, _textToShowFontSize), new SolidBrush(_textToShowColor), _textToShowPosition);
                }

                graph.Dispose();
                // The layout is set before the image so the new background is shown with
                // _selectedBackgroundImageLayout, Stretch by default.
                this.BackgroundImageLayout = _selectedBackgroundImageLayout;
                this.BackgroundImage = this._imageHolder.GetFilteredImage();
                // The same filtered bitmap object is passed on to KeepLastDrawnBitmap after
                // becoming the background.
                KeepLastDrawnBitmap(this._imageHolder.GetFilteredImage());
                this.Invalidate();
            }
        }
        #endregion
        /// <summary>
        /// Creates the holder if missing, then, only when it holds no image, creates both the image
        /// and the filtered image at the form's current size, each filled with the current
        /// BackColor. Once created, the bitmaps keep that size even if the form is resized later.
        /// </summary>
        public void EnsureBackgroundImage()
        {
            if (this._imageHolder == null)
            {
                this._imageHolder = new PrimaryProjects.AppImageHolder();
            }

            if (this._imageHolder.GetImage() == null)
            {
                this._imageHolder.SetImage(new Bitmap(this.Width, this.Height));
                Graphics graph = Graphics.FromImage(this._imageHolder.GetImage());
                graph.FillRectangle(new SolidBrush(this.BackColor), new Rectangle(new Point(0, 0), this.Size));
                graph.Dispose();
                this._imageHolder.SetFilteredImage(new Bitmap(this.Width, this.Height));
                Graphics filteredGraph = Graphics.FromImage(this._imageHolder.GetFilteredImage());
                filteredGraph.FillRectangle(new SolidBrush(this.BackColor), new Rectangle(new Point(0, 0), this.Size));
                filteredGraph.Dispose();
            }
        }

        #region Fill with parts with Select drawing tool
        /// <summary>
        /// Gives the window an elliptical outline that fills its bounds, with a round hole cut out
        /// of its centre.
        /// </summary>
        public void SetRegion()
        {
            GraphicsPath gp = new GraphicsPath();

            gp.AddEllipse(new Rectangle(0, 0, this.Width, this.Height));
            Region region = new Region(gp);


            //Calculate your graphics path      
            GraphicsPath butDontUseThisOne = new GraphicsPath();
            // The hole is a 20-pixel circle centred on the form; for a 200 x 100 form it spans x
            // 90 to 110 and y 40 to 60.
            butDontUseThisOne.AddEllipse(new Rectangle(this.Width / 2 - 10, this.Height / 2 - 10, 20, 20));
            region.Exclude(butDontUseThisOne);
            this.Region = region;
        }
        #endregion
        #region Resizer
        /// <summary>
        /// Without a license key or PrimaryA value, each side is limited to 150 pixels; the outline
        /// is then rebuilt for the new size and the owning scene is told this shape was last
        /// touched.
        /// </summary>
        public void frmLineDragger_Resize(object sender, EventArgs e)
        {
            bool _needsHeight;
            bool _needsWidth;

            //Only allow form Width*Height > 150 if we have a license
            if (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty) ||
                AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty))
            {
                _needsHeight = false;
                _needsWidth = false;
                if (this.Width > 150)
                {
                    _needsWidth = true;
                }
                if (this.Height > 150)
                {
                    _needsHeight = true;
                }
                if (_needsHeight && _needsWidth)
                {
                    // Changing the bounds resizes the form again, and on that pass neither side
                    // exceeds 150, so no further clamping occurs.
                    this.SetBounds(this.Location.X, this.Location.Y, 150, 150);
                }
                else if (_needsWidth)
                {
                    this.SetBounds(this.Location.X, this.Location.Y, 150, this.Height);
                }
                else if (_needsHeight)
                {
                    this.SetBounds(this.Location.X, this.Location.Y, this.Width, 150);
                }
            }

            // The corner setting comes from the shared context here, so resizing hides or shows
            // the grip according to HasCorners.
            bool withCorner = AppCurrentContext.GetInstance().HasCorners;
            // The branch is chosen by _predefinedShape, not by _shapeType as in InitializeForm; a
            // shape with predefined shape NONE is always rebuilt from its custom points.
            if (this._predefinedShape == AppDefs.PREDEFINED_SHAPE.NONE)
            {
                this.BuildRegionFromCustomeShape(withCorner);
            }
            else
            {
                this.BuildRegionFromPredefinedShape(this._predefinedShape, withCorner);
            }
            // Only when the window belongs to a scene does it become the scene's last clicked
            // shape and refresh the properties window with the new size.
            if (_showShapes != null)
            {
                _showShapes.LastClickedShape = this;
                _showShapes.UpdateElementPropertiesWindow();
            }
        }
        #endregion

        protected override CreateParams CreateParams
        {
            get
            {
                // Turn on WS_EX_TOOLWINDOW
                CreateParams cp = base.CreateParams;
                // 0x80 is the extended style that makes the window a tool window, which keeps it
                // out of the taskbar and the Alt+Tab list.
                cp.ExStyle |= 0x80;
                return cp;
            }
        }

        /// <summary>
        /// Copies this shape's colour, size, location, shape type, predefined shape and _shape into
        /// a new scene shape; nothing happens if the window has no owning scene.
        /// </summary>
        private void startNewDraggerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Drawing.Color myColor = this.BackColor;
            System.Drawing.Size mySize = this.Size;
            System.Drawing.Point myLocation = this.Location;
            if (_showShapes != null)
            {
                _showShapes.AddShapeToScene(null, myColor, mySize, myLocation, this.ShapeType, this.PredefinedShape, this._shape);
            }
        }
        private void frmElementDragger_LocationChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Defaults to "Reference Point", set in the constructor.
        /// </summary>
        public string ReferencePointText
        {
            get
            {
                return _referencePointText;
            }
            set
            {
                _referencePointText = value;
            }
        }
        /// <summary>
        /// Closing errors are ignored so the menu action never throws back into the menu.
        /// </summary>
        private void closeDraggerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Records the press point inside the grip and the form size at that moment, then shows an
        /// outline of the same size over the form so the user sees the new size before it is
        /// applied.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            startResizePoint = new Point(e.X, e.Y);
            startResizeSize = Size;
            // PointToScreen(Location) minus Location leaves the screen position of the client
            // origin; subtracting 1 more places the outline one pixel outside the top-left corner.
            Point pt = this.PointToScreen(this.Location);
            GarmeDor.PrimaryProjects.Outline.Show(new Point(pt.X - this.Location.X - 1,
             this.PointToScreen(this.Location).Y - this.Location.Y - 1), this.Size);
        }
        /// <summary>
        /// The form size only changes on release of the left button; moves in between only resize
        /// the outline.
        /// </summary>
        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            // The pointer travel since the press is added to the current size; for example, a
            // width of 100 with a press at x 5 and a release at x 25 gives 120.
            int newWidth = this.Width + e.X - startResizePoint.X;
            int newHeight = this.Height + e.Y - startResizePoint.Y;
            // Each side is kept at 30 pixels or more, so dragging the grip past the top-left
            // corner cannot invert or collapse the form.
            if (newWidth < 30)
            {
                newWidth = 30;
            }
            if (newHeight < 30)
            {
                newHeight = 30;
            }
            this.Size = new Size(newWidth, newHeight);
            // Setting Size above raises the resize handler, which rebuilds the region before the
            // outline is hidden.
            GarmeDor.PrimaryProjects.Outline.Hide();
        }
        /// <summary>
        /// Resizes the outline from the size recorded at press time plus the pointer travel, using
        /// the last recorded press values.
        /// </summary>
        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            GarmeDor.PrimaryProjects.Outline.Resize(new Size(startResizeSize.Width + e.X - startResizePoint.X, startResizeSize.Height + e.Y - startResizePoint.Y));
        }
        /// <summary>
        /// Builds the custom region and lets ApplyPropertiesOnce apply its top properties.
        /// </summary>
        public void BuildRegionFromCustomeShape(bool withCorner)
        {
            BuildRegionFromCustomeShape(withCorner, true);
        }
        /// <summary>
        /// Each entry in _shape.Points is converted from the shape's stored size to the form's size
        /// through whole percentages, added to an include path or, for keys listed in
        /// ExcludeRegionKeys, to an exclude path, and the region becomes include minus exclude.
        /// Nothing changes when a predefined shape is set or _shape is null.
        /// </summary>
        public void BuildRegionFromCustomeShape(bool withCorner, bool applyTopProperties)
        {
            //Some times _shape is null
            if (this._predefinedShape == AppDefs.PREDEFINED_SHAPE.NONE && this._shape != null)
            {
                GraphicsPath graphicsPathInclude = new GraphicsPath();
                GraphicsPath graphicsPathExclude = new GraphicsPath();

                // The stored shape size is the reference all coordinates are measured against;
                // each point becomes a percentage of it.
                int width = this._shape.Size.Width;
                int height = this._shape.Size.Height;
                if (this._shape.Points.Keys.Count > 0)
                {
                    List<Point> tmpPoints = new List<Point>();

                    foreach (string key in this._shape.Points.Keys)
                    { 
                        // tmpPoints is reused for every key and holds that key's points as whole
                        // percentages.
                        tmpPoints.Clear();
                        if (this._shape.Points[key] != null)
                        {
                            // A value can be a point list, an AppEllipse or an AppArc; values of
                            // any other type are skipped.
                            if (this._shape.Points[key] is List<Point>)
                            {
                                List<Point> line = (List<Point>)this._shape.Points[key];
                                if (line != null)
                                {
                                    // (-9999, -9999) marks that no point of this list has been
                                    // seen yet, so the first point is only recorded and each later
                                    // point forms a segment with the one before it.
                                    Point previous = new Point(-9999, -9999);
                                    foreach (Point p in line)
                                    {
                                        if (previous.X == -9999 && previous.Y == -9999)
                                        {
                                            previous = p;
                                            // Percentages are truncated to whole numbers; for
                                            // example, a point at x 50 in a stored width of 200
                                            // becomes 25.
                                            double previousX3 = 1.0 * previous.X * 100 / width;
                                            double previousY3 = 1.0 * previous.Y * 100 / height;

                                            tmpPoints.Add(new Point((int)previousX3, (int)previousY3));
                                        }
                                        else
                                        {
                                            double previousX = 1.0 * previous.X * 100 / width;
                                            double previousY = 1.0 * previous.Y * 100 / height;

                                            double actualX = 1.0 * p.X * 100 / width;
                                            double actualY = 1.0 * p.Y * 100 / height;

                                            tmpPoints.Add(new Point((int)actualX, (int)actualY));
                                            // Keys beginning with BEZIER or CLOSED_CURVE, compared
                                            // case-insensitively, are not added segment by segment
                                            // here; their collected points are used after the
                                            // loop.
                                            if (!key.ToUpper().StartsWith("BEZIER") &&
                                                !key.ToUpper().StartsWith("CLOSED_CURVE"))
                                            {

                                                if (!this._shape.ExcludeRegionKeys.Contains(key))
                                                {
                                                    // The whole percentage is scaled to the current size
                                                    // with integer division; for example, 25 percent of
                                                    // a 400-pixel width gives x 100, while 33 percent of
                                                    // 300 gives 99.
                                                    graphicsPathInclude.AddLine(new Point(this.Width * (int)previousX / 100,
                                         this.Height * (int)previousY / 100), new Point(this.Width * (int)actualX / 100, this.Height * (int)actualY / 100));
                                                }
                                                else
                                                {
                                                    graphicsPathExclude.AddLine(new Point(this.Width * (int)previousX / 100,
                                         this.Height * (int)previousY / 100), new Point(this.Width * (int)actualX / 100, this.Height * (int)actualY / 100));
                                                }
                                            }
                                            previous = p;
                                        }
                                    }

                                    //Some points realy are bezier points
                                    if (key.ToUpper().StartsWith("BEZIER"))
                                    {
                                        List<Point> tempPoints = new List<Point>();
                                        foreach (Point p in tmpPoints)
                                        {
                                            tempPoints.Add(new Point(this.Width * p.X / 100, this.Height * p.Y / 100));
                                        }
                                        //DRAW BEZIER
                                        if (line.Count == 4)
                                        {

                                            if (!this._shape.ExcludeRegionKeys.Contains(key))
                                            {
                                                graphicsPathInclude.AddBezier(tempPoints[0],
                                                 tempPoints[1], tempPoints[2], tempPoints[3]);
                                            }
                                            else
                                            {
                                                graphicsPathExclude.AddBezier(tempPoints[0],
                                                tempPoints[1], tempPoints[2], tempPoints[3]);
                                            }
                                        }
                                        else
                                        {
                                            if (!this._shape.ExcludeRegionKeys.Contains(key))
                                            {
                                                graphicsPathInclude.AddLines(tempPoints.ToArray());
                                            }
                                            else
                                            {
                                                graphicsPathExclude.AddLines(tempPoints.ToArray());
                                            }
                                        }
                                    }
                                    else if (key.ToUpper().StartsWith("CLOSED_CURVE"))
                                    {
                                        // A closed curve needs at least three points; with fewer
                                        // the key adds nothing.
                                        if (tmpPoints.Count >= 3)
                                        {
                                            List<Point> tempPoints = new List<Point>();
                                            foreach (Point p in tmpPoints)
                                            {
                                                tempPoints.Add(new Point(this.Width * p.X / 100, this.Height * p.Y / 100));
                                            }

                                            if (!this._shape.ExcludeRegionKeys.Contains(key))
                                            {
                                                graphicsPathInclude.AddClosedCurve(tempPoints.ToArray());
                                            }
                                            else
                                            {
                                                graphicsPathExclude.AddClosedCurve(tempPoints.ToArray());
                                            }
                                        }
                                    }
                                    // Both paths close their current figure after every key so
                                    // figures from different keys are never joined by a connecting
                                    // line.
                                    graphicsPathInclude.CloseFigure();
                                    graphicsPathExclude.CloseFigure();
                                }
                            }
                            else if (this._shape.Points[key] is AppEllipse)
                            {
                                // The ellipse's bounding rectangle goes through the same
                                // whole-percentage scaling as the points, so an ellipse stored at
                                // half the shape's width stays at half the form's width.
                                AppEllipse cl = (AppEllipse)this._shape.Points[key];
                                double x = 1.0 * cl.ContainingRectangle.X * 100 / width;
                                double y = 1.0 * cl.ContainingRectangle.Y * 100 / height;
                                double cw = 1.0 * cl.ContainingRectangle.Width * 100 / width;
                                double ch = 1.0 * cl.ContainingRectangle.Height * 100 / height;
                                Rectangle r = new Rectangle(this.Width * (int)x / 100, this.Height * (int)y / 100, this.Width * (int)cw / 100, this.Height * (int)ch / 100);

                                if (!this._shape.ExcludeRegionKeys.Contains(key))
                                {
                                    graphicsPathInclude.AddEllipse(r);
                                }
                                else
                                {
                                    graphicsPathExclude.AddEllipse(r);
                                }
                                graphicsPathInclude.CloseFigure();
                                graphicsPathExclude.CloseFigure();
                            }
                            else if (this._shape.Points[key] is AppArc)
                            {
                                // Arcs are scaled like ellipses; StartAngle and SweepAngle are
                                // passed unchanged, in degrees, so resizing stretches an arc but
                                // does not change its angles.
                                AppArc arc = (AppArc)this._shape.Points[key];
                                double x = 1.0 * arc.ContainingRectangle.X * 100 / width;
                                double y = 1.0 * arc.ContainingRectangle.Y * 100 / height;
                                double cw = 1.0 * arc.ContainingRectangle.Width * 100 / width;
                                double ch = 1.0 * arc.ContainingRectangle.Height * 100 / height;
                                Rectangle r = new Rectangle(this.Width * (int)x / 100, this.Height * (int)y / 100, this.Width * (int)cw / 100, this.Height * (int)ch / 100);

                                if (!this._shape.ExcludeRegionKeys.Contains(key))
                                {
                                    graphicsPathInclude.AddArc(r, (float)arc.StartAngle, (float)arc.SweepAngle);
                                }
                                else
                                {
                                    graphicsPathExclude.AddArc(r, (float)arc.StartAngle, (float)arc.SweepAngle);
                                }
                                graphicsPathInclude.CloseFigure();
                                graphicsPathExclude.CloseFigure();
                            }
                        }
                    }
                }

                // The corner location is scaled like the points, then pulled back so the 18-pixel
                // corner area stays inside the form; for example, a form 150 wide with the corner
                // at x 140 moves it to 132.
                if (withCorner)
                {
                    //Draw corners
                    double cornerLocationXPercent = 1.0 * this._shape.CornerLocationX * 100 / width;
                    double cornerLocationYPercent = 1.0 * this._shape.CornerLocationY * 100 / height;

                    int cornerLocationXFinal = this.Width * (int)cornerLocationXPercent / 100;
                    int cornerLocationYFinal = this.Height * (int)cornerLocationYPercent / 100;

                    if (this.Width - cornerLocationXFinal < 18)
                    {
                        cornerLocationXFinal = this.Width - 18;
                    }
                    if (this.Height - cornerLocationYFinal < 18)
                    {
                        cornerLocationYFinal = this.Height - 18;
                    }
                    // Only when corners are enabled globally and the shape asks for it is a
                    // triangle with the 18-pixel square's lower-left, upper-right and lower-right
                    // corners added to the include path, keeping the grip area inside the region.
                    if (AppCurrentContext.GetInstance().HasCorners && this._shape.NeedsRegionForCorner)
                    {
                        //leftLowerCornerRegion
                        Point[] leftLowerCornerRegion = new Point[4];
                        leftLowerCornerRegion[0] = new Point(cornerLocationXFinal, cornerLocationYFinal + 18);
                        leftLowerCornerRegion[1] = new Point(cornerLocationXFinal + 18, cornerLocationYFinal);
                        leftLowerCornerRegion[2] = new Point(cornerLocationXFinal + 18, cornerLocationYFinal + 18);
                        leftLowerCornerRegion[3] = new Point(cornerLocationXFinal, cornerLocationYFinal + 18);
                        graphicsPathInclude.AddPolygon(leftLowerCornerRegion);
                    }
                    // The grip control is moved to the computed corner even when no triangle was
                    // added to the region.
                    pictureBox1.Left = cornerLocationXFinal;
                    pictureBox1.Top = cornerLocationYFinal;
                    pictureBox1.Visible = true;
                }
                else
                {
                    pictureBox1.Visible = false;
                }//End Draw corners



                // The exclude path is subtracted from the include path, so a key listed in
                // ExcludeRegionKeys cuts a hole wherever it overlaps the included figures.
                Region region = new Region(graphicsPathInclude);
                region.Exclude(graphicsPathExclude);
                this.Region = region;
                // ApplyPropertiesOnce runs only after the new region is in place, and only when
                // the custom branch ran.
                ApplyPropertiesOnce(0, 0, applyTopProperties);
            }
        }

        /// <summary>
        /// Builds the predefined region and lets ApplyPropertiesOnce apply its top properties, like
        /// the custom overload.
        /// </summary>
        public void BuildRegionFromPredefinedShape(AppDefs.PREDEFINED_SHAPE predefinedShape, bool withCorner)
        {
            BuildRegionFromPredefinedShape(predefinedShape, withCorner, true);
        }
        #endregion
        #endregion
    }
}
