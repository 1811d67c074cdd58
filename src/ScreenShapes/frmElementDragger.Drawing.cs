/*
 * Draws the shape form's own background picture, stamps its hosted controls onto a kept copy of
 * that picture, and handles the shape's context-menu commands. DrawOnForm fills a form-sized
 * bitmap with _colorFormColor, or copies the filtered image from _imageHolder, and writes
 * _textToShow on it at _textToShowPosition. It shows the result as BackgroundImage and keeps a
 * separate copy in _lastDrawnBitmap. ApplyControlsInLastDrawnBitmap only works on that copy, so
 * DrawOnForm must have run first. Most menu handlers forward to the owning frmShowShapes in
 * _showShapes, and report exceptions through AppError instead of letting them escape. _imageHolder
 * holds an original image and a filtered copy, and _initialStyle and _isClickThrough pair the
 * click-through and clickable calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ApplicationGeneral;
using ApplicationWrapper;
using GarmeDor.PrimaryProjects;
using GarmeDor.ScreenShapes.UserControls;

namespace GarmeDor.ScreenShapes
{
    /// <summary>
    /// Summary description for frmElementDragger.
    /// 
    /// Contains a generic object that can be dragged.
    /// The object is actually a form that has no working buttons or no caption.
    /// User can select form, drag it around and close it.
    /// </summary>
    public partial class frmElementDragger : AppGeneralForm
    {
        /// <summary>
        /// Rebuilds the form's background from its colour, optional image and text, then repaints.
        /// Afterwards _bmpDrawForm always holds the same bitmap that BackgroundImage shows, and
        /// _lastDrawnBitmap holds a copy of it.
        /// </summary>
        public void DrawOnForm()
        {
            // BackgroundImage is the bitmap in _bmpDrawForm, so it is detached before that bitmap
            // is disposed below; otherwise the form could try to paint a disposed image.
            this.BackgroundImage = null;
            // what the last drawing showed is this method's own picture: freed before the next one is made
            if (_bmpDrawForm != null)
            {
                _bmpDrawForm.Dispose();
            }

            // Sized to the whole form's Width and Height, not the client area; a zero width or
            // height makes the Bitmap constructor throw ArgumentException.
            _bmpDrawForm = new System.Drawing.Bitmap(this.Width, this.Height);

            System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(_bmpDrawForm);
            using (g)
            {
                // The shared pen is only used for its Brush, so setting the colour here decides
                // the fill colour of the whole rectangle.
                penFormForm.Color = _colorFormColor;
                penFormForm.Width = 1.0F;

                g.FillRectangle(penFormForm.Brush, new Rectangle(0, 0, this.Width, this.Height));
                if (string.IsNullOrEmpty(_textToShow) == false)
                {
                    // Text is written in the current font family, size and colour at
                    // _textToShowPosition, in the bitmap's own pixel coordinates.
                    g.DrawString(_textToShow, new System.Drawing.Font(_textToShowFontFamilyName, _textToShowFontSize), new SolidBrush(_textToShowColor), _textToShowPosition);
                }
            }
            // With an image, the coloured fill and text drawn above are not shown: a copy of the
            // filtered image replaces them, and the text is drawn again on that copy so the text
            // still appears.
            if ((_imageHolder != null) && (_imageHolder.GetFilteredImage() != null))
            {
                // Copying keeps _imageHolder's filtered image untouched by the text drawn on it.
                // The copy has the image's size, not the form's; BackgroundImageLayout decides how
                // it is fitted.
                System.Drawing.Bitmap bmpTemp = new System.Drawing.Bitmap(_imageHolder.GetFilteredImage());
                System.Drawing.Graphics gra = System.Drawing.Graphics.FromImage(bmpTemp);

                if (string.IsNullOrEmpty(_textToShow) == false)
                {
                    gra.DrawString(_textToShow, new System.Drawing.Font(_textToShowFontFamilyName, _textToShowFontSize), new SolidBrush(_textToShowColor), _textToShowPosition);
                }

                this.BackgroundImageLayout = _selectedBackgroundImageLayout;
                this.BackgroundImage = bmpTemp;
                // The snapshot copy is taken after the text is drawn and before the form bitmap is
                // swapped, so it matches what is on screen.
                KeepLastDrawnBitmap(bmpTemp);
                gra.Dispose();
                // The plain form bitmap is no longer needed; swapping in bmpTemp keeps the
                // invariant that _bmpDrawForm is what BackgroundImage shows, so the next
                // DrawOnForm frees the right bitmap.
                _bmpDrawForm.Dispose();
                _bmpDrawForm = bmpTemp;
            }
            else
            {
                this.BackgroundImage = _bmpDrawForm;
                KeepLastDrawnBitmap(_bmpDrawForm);
            }
            g.Dispose();
            // Invalidate only queues a repaint; the new background appears on the next paint
            // message.
            this.Invalidate();
        }

        /// <summary>
        /// Keeps a copy of what the shape shows, freeing the copy kept before (it is the shape's own: others get copies of it)
        /// </summary>
        private void KeepLastDrawnBitmap(Image shown)
        {
            // Each call frees the previous snapshot before storing a new one, so only one snapshot
            // bitmap is held at a time.
            if (_lastDrawnBitmap != null)
            {
                _lastDrawnBitmap.Dispose();
            }
            // A new Bitmap is built from the shown image so that drawing controls onto the
            // snapshot never changes the displayed background.
            _lastDrawnBitmap = new Bitmap(shown);
        }

        // Applies controls to previously created bitmap in DrawOnForm
        public void ApplyControlsInLastDrawnBitmap()
        {

            // Does nothing unless the application-wide setting asks for controls in snapshots, or
            // when DrawOnForm has not yet produced a snapshot.
            if (ApplicationGeneral.AppCurrentContext.GetInstance().ShowWinFormsControlsInSnapshots == true)
            {
                if (_lastDrawnBitmap != null)
                {
                    // Maps each hosted control to the draggable container that holds it, because
                    // the control is later drawn at the container's bounds.
                    System.Collections.Generic.Dictionary<Control, Control> allControls = new System.Collections.Generic.Dictionary<Control, Control>();
                    foreach (Control containerControl in this.Controls)
                    {

                        // Only containers of the draggable user-control type that have children
                        // are considered; other controls on the form do not appear in the
                        // snapshot.
                        if ((containerControl is GarmeDor.ScreenShapes.UserControls.ucDraggableWinFormsUserControl) && (containerControl.Controls.Count > 0))
                        {
                            foreach (Control c in containerControl.Controls)
                            {
                                // Each IMyControl child is tagged with its container's child index
                                // on this form. In WinForms index 0 is the topmost control, so
                                // this index works as the draw order.
                                if (c is IMyControl)
                                {
                                    ((IMyControl)c).ControlZIndex = this.Controls.GetChildIndex(containerControl);
                                    allControls.Add(c, containerControl);
                                }
                            }
                        }
                    }
                    System.Collections.Generic.Dictionary<Control, Control> allControlsWithZIndexAsKeyValue = new System.Collections.Generic.Dictionary<Control, Control>();
                    System.Collections.Generic.List<Control> allControlsSorted = new System.Collections.Generic.List<Control>();
                    // Selection sort by ControlZIndex: each pass finds the smallest remaining
                    // index, moves that control to the sorted list and removes it from
                    // allControls, so count passes empty the dictionary.
                    int count = allControls.Keys.Count;
                    for (int zz = 0; zz < count; zz++)
                    {
                        Control minControl = null;
                        Control containerControl = null;
                        int zIndex = int.MaxValue;
                        foreach (Control lowerKey in allControls.Keys)
                        {
                            // The strict comparison keeps the first control found when two share
                            // an index, so children of the same container stay in dictionary
                            // enumeration order.
                            if (zIndex > ((IMyControl)lowerKey).ControlZIndex)
                            {
                                minControl = lowerKey;
                                containerControl = allControls[lowerKey];
                                zIndex = ((IMyControl)lowerKey).ControlZIndex;
                            }
                        }
                        if (minControl != null)
                        {
                            allControlsWithZIndexAsKeyValue.Add(minControl, containerControl);
                            allControlsSorted.Add(minControl);
                            allControls.Remove(minControl);
                        }
                    }
                    // Reversing gives descending child index, so the topmost container is drawn
                    // last and covers the others. Example: containers at indices 2 and 0 sort to
                    // [0, 2], reverse to [2, 0], and index 0 is painted over index 2.
                    allControlsSorted.Reverse();
                    foreach (Control c in allControlsSorted)
                    {
                        // Each control is drawn into the rectangle of its container's Bounds, in
                        // form coordinates, on the snapshot bitmap, never on the displayed
                        // background.
                        c.DrawToBitmap(_lastDrawnBitmap, allControlsWithZIndexAsKeyValue[c].Bounds);
                    }
                }
            }
        }

        /// <summary>
        /// Plain accessor; setting it does not rebuild the region or redraw the form.
        /// </summary>
        public AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE ShapeType
        {
            get { return _shapeType; }
            set { _shapeType = value; }
        }

        /// <summary>
        /// Plain accessor; ChangeShapeTo is the path that also rebuilds the region.
        /// </summary>
        public AppDefs.PREDEFINED_SHAPE PredefinedShape
        {
            get { return _predefinedShape; }
            set { _predefinedShape = value; }
        }

        public int MarginOffset
        {
            get { return _marginOffset; }
            set { _marginOffset = value; }
        }

        public AppShape Shape
        {
            get { return _shape; }
            set { _shape = value; }
        }

        /// <summary>
        /// Read-only access to the designer's picture box for other classes.
        /// </summary>
        public PictureBox PictureBox1
        {
            get { return this.pictureBox1; }
        }

        /// <summary>
        /// Toggles the owner's quick colour picker; without an owner the click does nothing.
        /// </summary>
        private void quickColorPickerToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (_showShapes != null)
                {
                    _showShapes.ShowHideColorPicker();
                }
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_QUICK_COLOR_PICKER,
                    AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_QUICK_COLOR_PICKER_DETAILS,
                    ex.Message + " " + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_QUICK_COLOR_PICKER_TEXT);
                error.HandleError();
                return;
            }
        }

        /// <summary>
        /// Handles two pending modes on a click: placing this shape's text, and giving this shape's
        /// image to another shape that is waiting for one.
        /// </summary>
        private void frmElementDragger_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // In text-positioning mode the click point becomes the new text position, the
            // properties are applied again, and the mode is switched off so later clicks behave
            // normally.
            if (_positionTextControl == true)
            {
                if (_textPositioningControl == null)
                {
                    // Reuses the menu handler with null arguments to create the positioning
                    // control when it does not exist yet.
                    textPositioningControlToolStripMenuItem_Click(null, null);
                }
                if (_textPositioningControl != null)
                {
                    _textPositioningControl.Location = e.Location;
                    // The stored text position is read back from the control, so the text and its
                    // marker end up at the same point.
                    _textToShowPosition = _textPositioningControl.Location;
                }
                ApplyPropertiesOnce(0, 0);
                _positionTextControl = false;
            }

            if (_showShapes != null)
            {
                // The owner is told about the click first, before any image transfer.
                _showShapes.ShapeClicked(this);

                // When the main form has a shape waiting for an image and this shape has an image
                // holder, this shape's images are copied to the waiting shape.
                if ((_showShapes.FrmMainForm.GetImageFromOtherShape != null) && (ImageHolder != null))
                {
                    if (_showShapes.FrmMainForm.GetImageFromOtherShape.ImageHolder == null)
                    {
                        _showShapes.FrmMainForm.GetImageFromOtherShape.ImageHolder = new AppImageHolder();
                    }

                    // The original image is passed as the same reference, while the filtered image
                    // is passed as a new Bitmap copy, so both shapes can filter independently.
                    _showShapes.FrmMainForm.GetImageFromOtherShape.ImageHolder.SetImage(ImageHolder.GetImage());
                    _showShapes.FrmMainForm.GetImageFromOtherShape.ImageHolder.SetFilteredImage(new Bitmap(ImageHolder.GetFilteredImage()));
                    _showShapes.FrmMainForm.GetImageFromOtherShape.ApplyPropertiesOnce(0, 0);
                    // Clearing the waiting target means only one click transfers an image; the
                    // next click on any shape does not.
                    _showShapes.FrmMainForm.GetImageFromOtherShape=null;
                    
                }
            }
        }
        
        /// <summary>
        /// Used when a shape is duplicated: the positioning control is created first, so the
        /// positioning call below has a control to move.
        /// </summary>
        public void SetupTextPositioningControlWhenDuplicating(System.Drawing.Point location)
        {
            CreateTextPositioningControlIfNecessary();
            PositionTextPositioningControl(location); 
        }
        
        /// <summary>
        /// Updates the text position even when no positioning control exists, so the text moves
        /// either way; nothing is redrawn here.
        /// </summary>
        public void PositionTextPositioningControl(System.Drawing.Point location)
        {
            if (_textPositioningControl != null)
            {
                _textPositioningControl.Location = location;
            }
            _textToShowPosition = location;
        }
        
        private void sendToBackToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Any exception from changing the window order is ignored, and nothing is reported.
            try
            {
                this.SendToBack();
            }
            catch(Exception)
            {}
        }

        private void bringToFrontToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.BringToFront();
            }
            catch(Exception)
            {}
        }
        
        /// <summary>
        /// The owner shows the colour picker when needed and applies its choice to this shape.
        /// </summary>
        private void colorPickerToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (_showShapes != null)
                {
                    _showShapes.ShowColorPickerIfNecessaryAndChangeProperties(this);
                }
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SHOW_COLOR_PICKER_FORM,
                    AppDefs.ERROR_GUI_COULD_NOT_SHOW_COLOR_PICKER_FORM_DETAILS, 
                    ex.StackTrace + " " + ex.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_SHOW_COLOR_PICKER_FORM_TEXT);
                error.HandleError();
                return;
            }
        }

        /// <summary>
        /// Plain accessor; DrawOnForm reads this colour for the background fill, but setting it
        /// does not redraw.
        /// </summary>
        public Color ColorFormColor
        {
            get { return _colorFormColor; }
            set { _colorFormColor = value; }
        }
        
        // Number from 0-255
        public int Alpha
        {
            // Nothing here checks the 0-255 range; the value is passed as is to
            // MakeShapesTheSameAlpha and to the window-style call in MakeShapeClickThroughAble.
            get { return _alpha; }
            set { _alpha = value; }
        }
        
        /// <summary>
        /// Asks for confirmation through AppError with the question type, then closes every shape
        /// through the owner.
        /// </summary>
        private void closeAllShapesToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                error = new AppError(AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES,
                        AppPrimaryDefs.ERROR_TYPE_QUESTION,
                        AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES_DETAILS,
                        AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES_DETAILS,
                        AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES_TEXT);
                error.HandleError();
                // The shapes are closed only when IsOkOrCancel is true after the question has been
                // shown; otherwise nothing changes.
                if (error.IsOkOrCancel == false)
                {
                    return;
                }
                
                if (_showShapes != null)
                {
                    _showShapes.CloseAllShapes();
                }
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CLOSE_ALL_SHAPES,
                    AppDefs.ERROR_GUI_COULD_NOT_CLOSE_ALL_SHAPES_DETAILS, 
                    ex.Message + " " + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_CLOSE_ALL_SHAPES_TEXT);
                error.HandleError();
                
                return;
            }
        }
        
        /// <summary>
        /// Shows the message as a tooltip on this form through the shared context, with 1000 as the
        /// display time argument.
        /// </summary>
        public void ShowNotification(string message)
        {
            AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip1, message, this, 1000);
        }

        /// <summary>
        /// Uses the same confirmation pattern as closing all shapes, and calls the owner's
        /// ArrangeShapes, not this class's method of the same name.
        /// </summary>
        private void arrangeShapesToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                error = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_ARRANGE_ALL_SHAPES,
                    AppPrimaryDefs.ERROR_TYPE_QUESTION,
                    AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_ARRANGE_ALL_SHAPES_DETAILS,
                    AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_ARRANGE_ALL_SHAPES_DETAILS,
                    AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_ARRANGE_ALL_SHAPES_TEXT);
                error.HandleError();
                if (error.IsOkOrCancel == false)
                {
                    return;
                }
                
                if (_showShapes != null)
                {
                    _showShapes.ArrangeShapes();
                }
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_SHAPES,
                    AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_SHAPES_DETAILS, 
                    ex.Message + " " + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_SHAPES_TEXT);
                error.HandleError();
                
                return;
            }
        }
        
        private void makeAllSameColorToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (_showShapes != null)
                {
                    // Passes the form's BackColor, which can differ from _colorFormColor, the
                    // colour DrawOnForm paints.
                    _showShapes.MakeShapesTheSameColor(this.BackColor);
                }
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_COLOR,
                    AppDefs.ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_COLOR_DETAILS, 
                    ex.Message + " " + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_COLOR_TEXT);
                error.HandleError();
                
                return;
            }
        }
        
        private void makeShapesSameOpacityToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (_showShapes != null)
                {
                    // Passes this shape's _alpha value as the shared opacity.
                    _showShapes.MakeShapesTheSameAlpha(_alpha);
                }
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_OPACITY,
                    AppDefs.ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_OPACITY_DETAILS, 
                    ex.Message + " " + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_OPACITY_TEXT);
                error.HandleError();
                
                return;
            }
        }
        
        private void setBackgroundImageToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Lets the user choose an image file; on OK it becomes this shape's original image
                // and a copy becomes the filtered image.
                System.Windows.Forms.OpenFileDialog open = new OpenFileDialog();

                open.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
                open.Title = "Select an image!";

                open.Filter = "JPG (*.jpg)|*.jpg|GIF (*.gif)|*.gif|PNG (*.png)|*.png|BMP (*.bmp)|*.bmp|All Files (*.*)|*.*";
                open.FilterIndex = 0;
                open.RestoreDirectory = false;

                if (open.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (_imageHolder == null)
                    {
                        _imageHolder = new AppImageHolder();
                    }
                    // The cast to Bitmap fails for a file that loads as a different Image type,
                    // and that failure is reported through the catch below, like any load error.
                    _imageHolder.SetImage((Bitmap)System.Drawing.Image.FromFile(open.FileName));
                    // The filtered image starts as a separate copy of the original, so later
                    // filtering leaves the original unchanged.
                    _imageHolder.SetFilteredImage(new Bitmap(_imageHolder.GetImage()));
                    ApplyPropertiesOnce(0, 0);
                }
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SET_BACKGROUND_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_SET_BACKGROUND_IMAGE_DETAILS, 
                    ex.Message + " " + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_SET_BACKGROUND_IMAGE_TEXT);
                error.HandleError();
                
                return;
            }
        }
        
        private void clearBackgroundImageToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Both images are cleared together; the properties are applied again even when
                // there is no holder, so the shape is still refreshed.
                if (_imageHolder != null)
                {
                    _imageHolder.SetImage(null);
                    _imageHolder.SetFilteredImage(null);
                }
                ApplyPropertiesOnce(0, 0);
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CLEAR_BACKGROUND_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_CLEAR_BACKGROUND_IMAGE_DETAILS, 
                    ex.Message + " " + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_CLEAR_BACKGROUND_IMAGE_TEXT);
                error.HandleError();
                
                return;
            }
        }
        
        private void makeShapesSameBackgroundImageToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                if ((_showShapes != null) && (_imageHolder != null))
                {
                    // Passes the filtered image, what this shape shows, rather than the original.
                    _showShapes.MakeShapesTheSameBackgroundImage(_imageHolder.GetFilteredImage());
                }
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_SAME_BACKGROUND_IMAGE,
                    AppDefs.ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_SAME_BACKGROUND_IMAGE_DETAILS, 
                    ex.Message + " " + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_SAME_BACKGROUND_IMAGE_TEXT);
                error.HandleError();
                
                return;
            }
        }
        
        /// <summary>
        /// Stores the bitmap by reference as the original and a new copy as the filtered image,
        /// then applies the properties so the change shows.
        /// </summary>
        public void SetBackgroundImageTo(System.Drawing.Bitmap bitmap)
        {
            if (_imageHolder == null)
            {
                _imageHolder = new AppImageHolder();
            }
            _imageHolder.SetImage(bitmap);
            _imageHolder.SetFilteredImage(new Bitmap(bitmap));
            ApplyPropertiesOnce(0, 0);
        }
        
        private void circleToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.CIRCLE);
        }

        /// <summary>
        /// Switches the shape to a predefined type before building its region, so ShapeType and
        /// PredefinedShape match the region that is built.
        /// </summary>
        public void ChangeShapeTo(AppDefs.PREDEFINED_SHAPE changeTo)
        {
            try
            {
                _shapeType = AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED;
                _predefinedShape = changeTo;
                BuildRegionFromPredefinedShape(_predefinedShape, true);
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CHANGE_SHAPE,
                    AppDefs.ERROR_GUI_COULD_NOT_CHANGE_SHAPE_DETAILS, 
                    ex.Message + " " + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_CHANGE_SHAPE_TEXT);
                error.HandleError();

                return;
            }
        }
        
        private void ellipseToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.ELLIPSE);       
        }
        
        private void rectangleToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.RECTANGLE);       
        }
        
        private void rhombusToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.RHOMBUS);       
        }
        
        private void triangleUpToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.TRIANGLE_UP);       
        }
        
        private void triangleDownToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.TRIANGLE_DOWN);       
        }
        
        private void triangleLeftToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.TRIANGLE_LEFT);
        }
        
        private void triangleRightToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.TRIANGLE_RIGHT);       
        }
        
        private void emptyCircleToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.EMPTY_CIRCLE);       
        }
        
        private void emptyEllipseToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.EMPTY_ELLIPSE);
        }
        
        private void emptyRectangleToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.EMPTY_RECTANGLE);       
        }
        
        private void emptyRhombusToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.EMPTY_RHOMBUS);       
        }
        
        private void emptyTriangleUpToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_UP);       
        }
        
        private void emptyTriangleDownToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_DOWN);       
        }
        
        private void emptyTriangleLeftToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_LEFT);       
        }
        
        private void emptyTriangleRightToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_RIGHT);       
        }
        
        /// <summary>
        /// Pumps pending window messages ten times, then reads the current extended window style
        /// and applies the click-through style together with _alpha.
        /// </summary>
        public void MakeShapeClickThroughAble()
        {
            System.Windows.Forms.Application.DoEvents();
            System.Windows.Forms.Application.DoEvents();
            System.Windows.Forms.Application.DoEvents();
            System.Windows.Forms.Application.DoEvents();
            System.Windows.Forms.Application.DoEvents();
            System.Windows.Forms.Application.DoEvents();
            System.Windows.Forms.Application.DoEvents();
            System.Windows.Forms.Application.DoEvents();
            System.Windows.Forms.Application.DoEvents();
            System.Windows.Forms.Application.DoEvents();
            // The style read here is kept in _initialStyle so that MakeShapeClickable can restore
            // it later.
            _initialStyle = User32Wrappers.GetWindowLong(this.Handle, unchecked((User32Wrappers.GWL)GWL_EXSTYLE));

            User32Wrappers.SetWindowLongOnBehalfOfForm(this.Handle, unchecked((User32Wrappers.GWL)GWL_EXSTYLE), _initialStyle, _alpha);

            this.Invalidate();
            // The flag is set only after the style call succeeds; if that call throws, the shape
            // is still treated as clickable.
            _isClickThrough = true;
        }
        
        private void makeShapeClickThroughAbleToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The context menu is closed before the message pumping and style change that
                // follow.
                contextMenuStrip1.Close();
                MakeShapeClickThroughAble();
                if (_showShapes != null)
                {
                    // Refreshes the owner's properties window so it reflects the new click-through
                    // state.
                    _showShapes.UpdateElementPropertiesWindow();
                }
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_MAKE_SHAPE_TRANSPARENT,
                    AppDefs.ERROR_GUI_COULD_NOT_MAKE_SHAPE_TRANSPARENT_DETAILS, 
                    ex.Message + " " + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_MAKE_SHAPE_TRANSPARENT_TEXT);
                error.HandleError();
                
                return;
            }
        }

        private void makeAllShapesClickableToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (_showShapes != null)
                {
                    // The owner makes every shape clickable, then the properties window is
                    // refreshed.
                    _showShapes.MakeShapesClicable();
                    if (_showShapes != null)
                    {
                        _showShapes.UpdateElementPropertiesWindow();
                    }
                }
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_CLICKABLE,
                    AppDefs.ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_CLICKABLE_DETAILS, 
                    ex.Message + " " + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_CLICKABLE_TEXT);
                error.HandleError();

                
                return;
            }
        }
        
        /// <summary>
        /// Restores the style saved by MakeShapeClickThroughAble only when the shape is
        /// click-through, so _initialStyle is never used before it has been stored. A second call
        /// does nothing.
        /// </summary>
        public void MakeShapeClickable()
        {
            if (_isClickThrough == true)
            {
                User32Wrappers.SetWindowToClickable(this.Handle, _initialStyle);
                _isClickThrough = false;
            }
        }
        
        private void makeShapeTransparentToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
        }

        public Bitmap SelectedBackgroundImage
        {
            // Returns the filtered image, the one drawn on screen, or null when no holder exists.
            get 
            {
                if (_imageHolder == null)
                {
                    return null;
                }
                return _imageHolder.GetFilteredImage();
            }
            // Always creates a holder, even when given null. A non-null value is stored as the
            // original with a copy as the filtered image; nothing is redrawn.
            set
            {
                if (_imageHolder == null)
                {
                    _imageHolder = new AppImageHolder();
                }
                if (value != null)
                {
                    _imageHolder.SetImage(value);
                    _imageHolder.SetFilteredImage(new Bitmap(value));
                }
                else
                {
                    _imageHolder.SetImage(null);
                    _imageHolder.SetFilteredImage(null);
                }
            }
        }
        
        private void setTransparencyKeyToBackgroundColorToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The form colour and the transparency key both become BackColor, so the fill
                // DrawOnForm paints in _colorFormColor matches the key and those areas become
                // see-through.
                _colorFormColor = this.BackColor;
                this.TransparencyKey = this.BackColor;
                ApplyPropertiesOnce(0, 0);
                this.Invalidate();
                _isTransparencyKey = true;
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SET_TRANSPARENCY_KEY,
                    AppDefs.ERROR_GUI_COULD_NOT_SET_TRANSPARENCY_KEY_DETAILS, 
                    ex.Message + " " + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_SET_TRANSPARENCY_KEY_TEXT);
                error.HandleError();
                
                return;
            }
        }
        
        /// <summary>
        /// Places the shapes in _referencePoints on a grid with 110-pixel steps from the top-left
        /// of the primary screen, going row by row.
        /// </summary>
        public void ArrangeShapes()
        {
            int x = 0;
            int y = 0;

            if (_referencePoints != null)
            {
                foreach (frmElementDragger frm in _referencePoints)
                {
                    frm.Location = new System.Drawing.Point(x, y);

                    x = x + 110;
                    // Starts a new row once x passes the working-area width minus 110. Example:
                    // with a width of 1920 the limit is 1810, so columns sit at x = 0 to 1760,
                    // seventeen per row.
                    if (x > (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - 110))
                    {
                        x = 0;
                        y = y + 110;
                    }
                    // Once y passes the working-area height minus 110, placement starts again at
                    // (0, 0), so later shapes are placed on top of earlier ones.
                    if (y > (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height - 110))
                    {
                        x = 0;
                        y = 0;
                    }
                }
            }
        }

        public frmShowShapes ShowShapes
        {
            get { return _showShapes; }
            set { _showShapes = value; }
        }

        public string TextToShow
        {
            get { return _textToShow; }
            set { _textToShow = value; }
        }

        /// <summary>
        /// Makes the two "when changing colour" menu items act as a radio pair: the clicked one is
        /// checked and the other unchecked. Other senders are ignored.
        /// </summary>
        public void CheckColorChangeSelectorMenu(object sender)
        {
            if (sender is System.Windows.Forms.ToolStripMenuItem)
            {
                if (sender.Equals(whenChangingColorChangeBackgroundColorToolStripMenuItem))
                {
                    whenChangingColorChangeBackgroundColorToolStripMenuItem.Checked = true;
                    whenChangingColorChangeTextColorToolStripMenuItem.Checked = false;
                }
                else if (sender.Equals(whenChangingColorChangeTextColorToolStripMenuItem))
                {
                    whenChangingColorChangeBackgroundColorToolStripMenuItem.Checked = false;
                    whenChangingColorChangeTextColorToolStripMenuItem.Checked = true;
                }
            }
        }

        private void whenChangingColorChangeBackgroundColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CheckColorChangeSelectorMenu(sender);
        }

        private void whenChangingColorChangeTextColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CheckColorChangeSelectorMenu(sender);
        }

        /// <summary>
        /// Reports which part the next colour change applies to, and defaults to the background
        /// when neither item is checked.
        /// </summary>
        public AppDefs.CHANGINING_COLOR_CHANGES ChangeColorTo
        {
            get 
            {
                if (whenChangingColorChangeBackgroundColorToolStripMenuItem.Checked == true)
                {
                    return AppDefs.CHANGINING_COLOR_CHANGES.BACKGROUND;
                }
                else if (whenChangingColorChangeTextColorToolStripMenuItem.Checked == true)
                {
                    return AppDefs.CHANGINING_COLOR_CHANGES.TEXT;
                }
                else
                {
                    return AppDefs.CHANGINING_COLOR_CHANGES.BACKGROUND;
                }
            }
        }

        public System.Drawing.Color TextToShowColor
        {
            get { return _textToShowColor; }
            set { _textToShowColor = value; }
        }

        private void quickFontPickerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (_showShapes != null)
                {
                    // The shape is registered as the last clicked shape before the font picker is
                    // toggled, so the picker has a target.
                    _showShapes.LastClickedShape = this;
                    _showShapes.ShowHideFontPicker();
                    _showShapes.UpdateElementPropertiesWindow();
                }
            }
            catch (System.Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_QUICK_COLOR_PICKER,
                    AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_QUICK_COLOR_PICKER_DETAILS,
                    ex.Message + " " + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_QUICK_COLOR_PICKER_TEXT);
                error.HandleError();
                return;
            }
        }

        /// <summary>
        /// Family name passed to the Font constructor in DrawOnForm whenever text is drawn; setting
        /// it does not redraw.
        /// </summary>
        public string TextToShowFontFamilyName
        {
            get { return _textToShowFontFamilyName; }
            set { _textToShowFontFamilyName = value;  }
        }
    }
}
