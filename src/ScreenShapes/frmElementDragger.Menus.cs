/*
 * Holds the menu, keyboard and mouse handlers of a draggable shape window, plus the properties
 * they share. Many handlers check the scene manager _showShapes and hand the work to it: saving,
 * duplicating, publishing, color filters and the element properties window. Other handlers change
 * this form's bounds, text, transparency key or background image. Changes to the text, its
 * position or the built-in background images are redrawn through ApplyPropertiesOnce(0, 0). A
 * small child control marks where the text goes, and dragging it rewrites _textToShowPosition.
 * Many handlers wrap failures in an AppError shown through HandleError(true, false) instead of
 * letting them escape the event.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using ApplicationGeneral;
using ApplicationWrapper;

using GarmeDor.PrimaryProjects;

using AForge;
using AForge.Imaging;
using AForge.Imaging.Filters;




namespace GarmeDor.ScreenShapes
{
    public partial class frmElementDragger : AppGeneralForm
    {
        #region Properties (public)

        /// <summary>
        /// Size used for _textToShow; the setter only stores the value and no redraw happens here.
        /// </summary>
        public float TextToShowFontSize
        {
            get { return _textToShowFontSize; }
            set { _textToShowFontSize = value; }
        }

        #endregion




        #region Text

        /// <summary>
        /// The first call creates the marker; every later call flips its visibility instead, so the
        /// menu item acts as a show/hide toggle. In both cases, if this shape is the scene
        /// manager's last clicked shape, the element properties window is refreshed to match.
        /// </summary>
        public void CreateTextPositioningControlIfNecessary()
        {
            if (this._textPositioningControl == null)
            {
                // First call: build the small draggable marker whose location is the text
                // position.
                this._textPositioningControl = new ucDraggable();

                // As a child of this form, the marker's Top and Left are client coordinates of
                // this form, the same space _textToShowPosition is kept in, since the Move handler
                // copies Location back into it.
                this.Controls.Add(this._textPositioningControl as System.Windows.Forms.Control);


                // Sending to back and then bringing to front leaves the marker on top of the
                // form's other child controls.
                this._textPositioningControl.SendToBack();
                this._textPositioningControl.BringToFront();
                this._textPositioningControl.Visible = true;
                // Placed at the current text position so the marker starts where the text is
                // drawn.
                this._textPositioningControl.Top = _textToShowPosition.Y;
                this._textPositioningControl.Left = _textToShowPosition.X;



                // The selection button and the bottom-right picture box are switched off so the
                // marker shows as a plain 20 by 20 colored square.
                this._textPositioningControl.UseButtonSelection = false;
                this._textPositioningControl.ButtonSelected.Visible = false;
                this._textPositioningControl.BottomRightPictureBox.Visible = false;

                this._textPositioningControl.Width = 20;
                this._textPositioningControl.Height = 20;
                // Uses the text color as given, fully opaque here;
                // ChangeBackColorOfTextPositioningControl later applies alpha 128.
                this._textPositioningControl.BackColor = this._textToShowColor;

                // Hooked only after Top and Left are set, so the initial placement neither runs
                // the handler nor triggers a redraw; any later move copies the new location into
                // _textToShowPosition.
                this._textPositioningControl.Move += new EventHandler(_textPositioningControl_Move);
            }
            else
            {
                // Later calls only toggle visibility; position, size and color stay as they were.
                this._textPositioningControl.Visible = !this._textPositioningControl.Visible;
            }


            // the element properties window must update if necessary

            if (this._showShapes != null && this._showShapes.LastClickedShape == this)
            {
                this._showShapes.UpdateElementPropertiesWindow();
            }
        }

        /// <summary>
        /// Menu entry for showing or hiding the text marker; an exception is reported through
        /// AppError instead of escaping the click event.
        /// </summary>
        public void textPositioningControlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.CreateTextPositioningControlIfNecessary();

            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_TEXT_POSITIONING_CONTROL,
                                     AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_TEXT_POSITIONING_CONTROL_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_TEXT_POSITIONING_CONTROL_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Keeps _textToShowPosition equal to the marker's location. For example, a marker dragged
        /// to (120, 45) makes the text position (120, 45), and the shape is redrawn right away.
        /// </summary>
        public void _textPositioningControl_Move(object sender, EventArgs e)
        {
            this._textToShowPosition = this._textPositioningControl.Location;

            this.ApplyPropertiesOnce(0, 0);
        }

        /// <summary>
        /// Alpha 128 of 255 makes the marker about half transparent in the chosen color, so Red
        /// becomes ARGB (128, 255, 0, 0). Does nothing before the marker exists or after it has
        /// been disposed.
        /// </summary>
        public void ChangeBackColorOfTextPositioningControl(Color backColor)
        {
            if (this._textPositioningControl != null && !this._textPositioningControl .IsDisposed)
            {
                this._textPositioningControl.BackColor = Color.FromArgb(128, backColor);
            }
        }

        /// <summary>
        /// Setting this only stores the point; it neither moves the marker nor redraws.
        /// </summary>
        public Point TextToShowPosition
        {
            get { return _textToShowPosition; }
            set { _textToShowPosition = value; }
        }

        /// <summary>
        /// Only raises the _positionTextControl flag; this method does not reset it.
        /// </summary>
        private void positionTheTextControlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _positionTextControl = true;
        }

        #endregion Text




        #region properties

        /// <summary>
        /// Holds the original and filtered background images; it can be null until
        /// SetBackgroundImageTo or setBackgroundImageToCurrentImageToolStripMenuItem_Click creates
        /// one.
        /// </summary>
        public AppImageHolder ImageHolder
        {
            set { _imageHolder = value; }
            get { return _imageHolder; }
        }

        #endregion properties



        #region Event Handling

        /// <summary>
        /// Dispatch point for string instructions. Matching goes through ToUpper, so
        /// "redraw_back_image" also redraws, and any other instruction is ignored. The three
        /// parameters are not used, and instruction must not be null because ToUpper is called on
        /// it.
        /// </summary>
        public void ReceiveInstructionHandler(string instruction,
                                              object firstParam,
                                              object secondParam,
                                              object thirdParam)
        {
            if (instruction.ToUpper().Equals("REDRAW_BACK_IMAGE"))
            {
                this.ApplyPropertiesOnce(0, 0);
            }
        }

        /// <summary>
        /// Passes this shape to the scene manager, which does the attaching; nothing happens when
        /// there is no manager.
        /// </summary>
        private void attachRotateControlToMeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this._showShapes != null)
            {
                this._showShapes.AttachRotateControlToThisDragger(this);
            }
        }

        /// <summary>
        /// Keyboard nudging and resizing. With Ctrl alone the step is 5 pixels and Ctrl+Q
        /// duplicates the shape. With Ctrl+Shift the arrow keys resize by 1 pixel instead of
        /// moving. In every other case, Shift alone included, the step is 1 pixel.
        /// </summary>
        private void frmElementDragger_KeyDown(object sender, KeyEventArgs e)
        {
            int offsetAmount = 1;
            bool shiftMoveShape = false;

            // Modifiers must equal Control with nothing else, so Ctrl+Shift fails this test and
            // keeps the step at 1.
            if (e.Modifiers == Keys.Control)
            {
                shiftMoveShape = true;
                offsetAmount = 5;
            }


            // Q matches none of the move keys below, so Ctrl+Q only duplicates and does not also
            // move the shape.
            if (shiftMoveShape && e.KeyCode == Keys.Q)
            {
                if (this._showShapes != null)
                {
                    // this duplicates the shape

                    this.DuplicateShape();
                }
            }



            bool resizeShape = false;

            // Unlike the exact test above, e.Control and e.Shift are each true whenever that key
            // is held, so Ctrl+Shift+Alt also counts as resize.
            if (e.Control && e.Shift)
            {
                resizeShape = true;
            }

            if (!resizeShape)
            {
                #region move the shape
                
                // WASD and the arrow keys move by offsetAmount, and X is a second key for moving
                // down. For example, Ctrl+D moves the window 5 pixels right and D alone moves it 1
                // pixel.
                if (e.KeyCode == Keys.A)
                {
                    this.Left -= offsetAmount;
                }

                else if (e.KeyCode == Keys.D)
                {
                    this.Left += offsetAmount;
                }

                else if (e.KeyCode == Keys.W)
                {
                    this.Top -= offsetAmount;
                }

                else if (e.KeyCode == Keys.S || e.KeyCode == Keys.X)
                {
                    this.Top += offsetAmount;
                }


                else if (e.KeyCode == Keys.Right)
                {
                    this.Left += offsetAmount;
                }
                else if (e.KeyCode == Keys.Left)
                {
                    this.Left -= offsetAmount;
                }
                else if (e.KeyCode == Keys.Up)
                {
                    this.Top -= offsetAmount;
                }
                else if (e.KeyCode == Keys.Down)
                {
                    this.Top += offsetAmount;
                }

                #endregion
            }
            else
            {
                #region resize the shape
                
                // arrow keys shrink or enlarge the shape
                if (e.KeyCode == Keys.Left)
                {
                    // Shrinking stops at a 40-pixel minimum: a width of 41 becomes 40, while a
                    // width of 40 fails the test and stays. Up does the same for height. Right and
                    // Down grow with no upper limit. SetBounds keeps Left and Top, so the window
                    // resizes from its top-left corner.
                    if (this.Width - 1 > 39)
                    {
                        this.SetBounds(this.Left, this.Top, this.Width - 1, this.Height);
                    }
                }
                else if(e.KeyCode == Keys.Right)
                {
                    this.SetBounds(this.Left, this.Top, this.Width + 1, this.Height);
                }
                else if(e.KeyCode == Keys.Up)
                {
                    if (this.Height - 1 > 39)
                    {
                        this.SetBounds(this.Left, this.Top, this.Width, this.Height - 1);
                    }
                }
                else if(e.KeyCode == Keys.Down)
                {
                    this.SetBounds(this.Left, this.Top, this.Width, this.Height + 1);
                }

                #endregion
            }
        }

        /// <summary>
        /// Public entry point for opening the text prompt from outside the menu; sender and event
        /// args are passed as null and the handler does not use them.
        /// </summary>
        public void Call_enterTextToolStripMenuItem_Click()
        {
            enterTextToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// Opens a modal prompt preloaded with the current text. Only OK stores the new text and
        /// redraws; any other result leaves _textToShow unchanged. The properties window is
        /// refreshed either way when this is the last clicked shape.
        /// </summary>
        private void enterTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns at once when the shape has already been closed, which matters when the
                // call arrives through Call_enterTextToolStripMenuItem_Click rather than from this
                // form's own menu.
                if (this.IsDisposed)
                {
                    return;
                }

                frmCustomEnterString frmEnterString = new frmCustomEnterString();

                // Kept above other windows and out of the taskbar while it waits for input.
                frmEnterString.TopMost = true;
                frmEnterString.TopLevel = true;
                frmEnterString.ShowInTaskbar = false;

                // If the prompt cannot be initialized, its own error is shown and nothing is
                // changed.
                if (!frmEnterString.InitializeForm("Enter text", this._textToShow))
                {
                    frmEnterString.error.HandleError(true, false);
                    return;
                }
                frmEnterString.ShowDialog();

                if (frmEnterString.DialogResult == DialogResult.OK)
                {
                    this._textToShow = frmEnterString.TheString;

                    this.ApplyPropertiesOnce(0, 0);
                }





                // the element properties window must update if necessary

                if (this._showShapes != null && this._showShapes.LastClickedShape == this)
                {
                    this._showShapes.UpdateElementPropertiesWindow();
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_HANDLE_TEXT_EDITING,
                                     AppDefs.ERROR_GUI_COULD_NOT_HANDLE_TEXT_EDITING_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_HANDLE_TEXT_EDITING_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Null until CreateTextPositioningControlIfNecessary first runs. The setter does not hook
        /// the Move event, so moving a control assigned here does not update _textToShowPosition
        /// through this class's handler.
        /// </summary>
        public ucDraggable TextPositioningControl
        {
            get { return _textPositioningControl; }
            set { _textPositioningControl = value; }
        }

        /// <summary>
        /// Hands saving to the scene manager; an exception is shown as a save-scene error.
        /// </summary>
        private void saveSceneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._showShapes != null)
                {
                    this._showShapes.SaveScene();
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_SCENE,
                                     AppDefs.ERROR_GUI_COULD_NOT_SAVE_SCENE_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_SAVE_SCENE_TEXT);
                error.HandleError(true, false);
            }
        }

        public bool IsClickThrough
        {
            get { return _isClickThrough; }
            set { _isClickThrough = value; }
        }

        public int ZOrder
        {
            get { return _zOrder; }
            set { _zOrder = value; }
        }

        /// <summary>
        /// Read by setBackgroundImageToCurrentImageToolStripMenuItem_Click, which copies it into
        /// the image holder.
        /// </summary>
        public Bitmap LastDrawnBitmap
        {
            get { return _lastDrawnBitmap; }
            set { _lastDrawnBitmap = value; }
        }

        /// <summary>
        /// Saves with the SCENE_NAME mode, while the handler further down passes SELECT_FILE_NAME;
        /// both report failures with the same save-scene error.
        /// </summary>
        private void saveSceneAsImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._showShapes != null)
                {
                    this._showShapes.SaveSceneAsImage(AppDefs.SAVE_SCENE_AS_IMAGE.SCENE_NAME);
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_SCENE,
                                     AppDefs.ERROR_GUI_COULD_NOT_SAVE_SCENE_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_SAVE_SCENE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Tracks whether a transparency key is in use; clearTransparencyKeyToolStripMenuItem_Click
        /// resets it together with TransparencyKey.
        /// </summary>
        public bool IsTransparencyKey
        {
            get { return _isTransparencyKey; }
            set { _isTransparencyKey = value; }
        }

        /// <summary>
        /// With Color.Empty as TransparencyKey no color is keyed out. The flag is reset alongside
        /// it and Invalidate repaints. Exceptions are swallowed without any message.
        /// </summary>
        private void clearTransparencyKeyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.TransparencyKey = Color.Empty;
                this._isTransparencyKey = false;
                this.Invalidate();
            }
            catch
            {
                
            }
        }

        /// <summary>
        /// Path and bitmap of a second background image; these accessors only store and return
        /// them.
        /// </summary>
        public string BackGroundImage2FullPath
        {
            get { return _backGroundImage2FullPath; }
            set { _backGroundImage2FullPath = value; }
        }

        public Bitmap BackGroundImage2
        {
            get { return _backGroundImage2; }
            set { _backGroundImage2 = value; }
        }

        public string BackGroundImageFullPath
        {
            get { return _backGroundImageFullPath; }
            set { _backGroundImageFullPath = value; }

        }

        private void saveSceneAsImageSelectImageNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._showShapes != null)
                {
                    this._showShapes.SaveSceneAsImage(AppDefs.SAVE_SCENE_AS_IMAGE.SELECT_FILE_NAME);
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SAVE_SCENE,
                                     AppDefs.ERROR_GUI_COULD_NOT_SAVE_SCENE_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_SAVE_SCENE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Flips one flag on the shared AppCurrentContext instance, so the change reaches every
        /// shape and later scenes, not only this one, and then asks the scene manager to re-render.
        /// A second click restores the previous state.
        /// </summary>
        private void toggleSceneCornersAffectsAllShapesAndNewScenesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AppCurrentContext.GetInstance().HasCorners = !AppCurrentContext.GetInstance().HasCorners;

            if (this._showShapes != null)
            {
                this._showShapes.RenderShapesBecauseCornersToggled();
            }
        }

        /// <summary>
        /// Asks a question-type AppError first, and only on confirmation closes every shape and
        /// clears the main form's CurrentScene. A failure is reported without the exception text.
        /// </summary>
        private void closeActiveSceneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.error = new AppError(AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_THE_ACTIVE_SCENE,
                                          AppPrimaryDefs.ERROR_TYPE_QUESTION,
                                          AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_THE_ACTIVE_SCENE_DETAILS,
                                          AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_THE_ACTIVE_SCENE_DETAILS,
                                          AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_THE_ACTIVE_SCENE_TEXT);
                error.HandleError(true, false);

                // IsOkOrCancel is read after HandleError has shown the question; when it is false
                // nothing is closed.
                if (error.IsOkOrCancel)
                {
                    if (this._showShapes != null)
                    {
                        this._showShapes.CloseAllShapes();
                        // Clearing CurrentScene after closing the shapes leaves the main form with
                        // no active scene.
                        this._showShapes.FrmMainForm.CurrentScene = null;
                    }
                }
            }
            catch (Exception)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CLOSE_ACTIVE_SCENE,
                                          AppDefs.ERROR_GUI_COULD_NOT_CLOSE_ACTIVE_SCENE_DETAILS,
                                          AppDefs.ERROR_GUI_COULD_NOT_CLOSE_ACTIVE_SCENE_DETAILS,
                                          AppDefs.ERROR_GUI_COULD_NOT_CLOSE_ACTIVE_SCENE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Picks one of the built-in resource bitmaps by enum value and makes it both the original
        /// and the filtered image, so any earlier filtering is dropped. An enum value with no
        /// branch leaves bitmap null, and that null goes to the holder.
        /// </summary>
        public void SetBackgroundImageTo(AppDefs.SET_BACKGROUND_IMAGE setBackgroundImage)
        {
            // changing background image according to the choice of the user

            if (this._imageHolder == null)
            {
                // Created on demand so the call also works before any image was loaded.
                this._imageHolder = new AppImageHolder();
            }

            Bitmap bitmap = null;


            if (setBackgroundImage == AppDefs.SET_BACKGROUND_IMAGE.DIANA)
            {
                bitmap = GarmeDor.ScreenShapes.Properties.Resources.diana;
            }
            else if (setBackgroundImage == AppDefs.SET_BACKGROUND_IMAGE.COLORPRO)
            {
                bitmap = GarmeDor.ScreenShapes.Properties.Resources.colorProAdvert;
            }
            else if (setBackgroundImage == AppDefs.SET_BACKGROUND_IMAGE.CLIPSTORY)
            {
                bitmap = GarmeDor.ScreenShapes.Properties.Resources.clipstoryAdvert;
            }
            else if (setBackgroundImage == AppDefs.SET_BACKGROUND_IMAGE.DOMAINE_EXTRACTOR_BASIC)
            {
                bitmap = GarmeDor.ScreenShapes.Properties.Resources.domainExtractorBasicAdvert;
            }
            else if (setBackgroundImage == AppDefs.SET_BACKGROUND_IMAGE.FAST_WHOIS)
            {
                bitmap = GarmeDor.ScreenShapes.Properties.Resources.fastWhoIsAdvert;
            }
            else if (setBackgroundImage == AppDefs.SET_BACKGROUND_IMAGE.IMAGE_FILTER_PRO)
            {
                bitmap = GarmeDor.ScreenShapes.Properties.Resources.imageFilterProAdvert;
            }
            else if (setBackgroundImage == AppDefs.SET_BACKGROUND_IMAGE.LINE_READER)
            {
                bitmap = GarmeDor.ScreenShapes.Properties.Resources.lineReaderAdvert;
            }
            else if (setBackgroundImage == AppDefs.SET_BACKGROUND_IMAGE.SCREEN_DIVIDER)
            {
                bitmap = GarmeDor.ScreenShapes.Properties.Resources.screenDividerAdvert;
            }
            else if (setBackgroundImage == AppDefs.SET_BACKGROUND_IMAGE.WEBSITE_STYLER)
            {
                bitmap = GarmeDor.ScreenShapes.Properties.Resources.websitestylerAdvert;
            }
            else if (setBackgroundImage == AppDefs.SET_BACKGROUND_IMAGE.WINDOW_NUDGER)
            {
                bitmap = GarmeDor.ScreenShapes.Properties.Resources.windowNudgerAdvert;
            }


            // The same bitmap instance goes into both the original and the filtered slot.
            this._imageHolder.SetImage(bitmap);
            this._imageHolder.SetFilteredImage(bitmap);

            // ApplyPropertiesOnce(0, 0) redraws the shape with the new image, and Invalidate then
            // schedules a repaint.
            this.ApplyPropertiesOnce(0, 0);

            this.Invalidate();
        }

        /// <summary>
        /// Each of these menu handlers only passes its enum value on to SetBackgroundImageTo.
        /// </summary>
        private void addDianaAsDefaultBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SetBackgroundImageTo(AppDefs.SET_BACKGROUND_IMAGE.DIANA);
        }

        private void addColorProAsDefaultBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SetBackgroundImageTo(AppDefs.SET_BACKGROUND_IMAGE.COLORPRO);
        }

        private void addLineReaderAsDefaultBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SetBackgroundImageTo(AppDefs.SET_BACKGROUND_IMAGE.LINE_READER);
        }

        private void addImageFilterProAsDefaultBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SetBackgroundImageTo(AppDefs.SET_BACKGROUND_IMAGE.IMAGE_FILTER_PRO);
        }

        private void addScreenDividerAsDefaultBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SetBackgroundImageTo(AppDefs.SET_BACKGROUND_IMAGE.SCREEN_DIVIDER);
        }

        private void addClipstoryAsDefaultBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SetBackgroundImageTo(AppDefs.SET_BACKGROUND_IMAGE.CLIPSTORY);
        }

        private void addWebsiteStylerAsDefaultBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SetBackgroundImageTo(AppDefs.SET_BACKGROUND_IMAGE.WEBSITE_STYLER);
        }

        private void addWindowNudgerAsDefaultBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SetBackgroundImageTo(AppDefs.SET_BACKGROUND_IMAGE.WINDOW_NUDGER);
        }

        private void addDomainExtractorBasicAsDefaultBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SetBackgroundImageTo(AppDefs.SET_BACKGROUND_IMAGE.DOMAINE_EXTRACTOR_BASIC);
        }

        /// <summary>
        /// Captures the scene as an image in the publishing mode and hands it to the scene manager
        /// to publish; a null image skips publishing.
        /// </summary>
        private void publishSceneToFacebookToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._showShapes != null)
                {
                    Bitmap bitmap = this._showShapes.SaveSceneAsImage(AppDefs.SAVE_SCENE_AS_IMAGE.FACEBOOK_PUBLISH_PNG);

                    if (bitmap != null)
                    {
                        this._showShapes.PublishOnFacebook(bitmap);
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_PUBLISH_SCENE_TO_FACEBOOK,
                                       AppDefs.ERROR_GUI_COULD_NOT_PUBLISH_SCENE_TO_FACEBOOK_DETAILS,
                                       ex.Message + " " + ex.StackTrace,
                                       AppDefs.ERROR_GUI_COULD_NOT_PUBLISH_SCENE_TO_FACEBOOK_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// These four handlers switch the shape to a predefined outline through ChangeShapeTo.
        /// </summary>
        private void verticalLinesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.VERTICAL_LINES);
        }

        private void horizontalLinesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.HORIZONTAL_LINES);
        }

        private void parallelogramToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.PARALLELOGRAM);
        }

        private void trapezoidToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.TRAPEZOID);
        }

        /// <summary>
        /// Shows or hides the color filter selection window owned by the main form.
        /// </summary>
        private void colorFiltersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._showShapes != null && this._showShapes.FrmMainForm != null)
                {
                    this._showShapes.FrmMainForm.ShowHideColorFilterSelectionWindow();
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_COLOR_FILTERS_WINDOW,
                                       AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_COLOR_FILTERS_WINDOW_DETAILS,
                                       ex.Message + " " + ex.StackTrace,
                                       AppDefs.ERROR_GUI_COULD_NOT_SHOW_HIDE_COLOR_FILTERS_WINDOW_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Adds one new shape per selected color filter and applies that single filter to the new
        /// shape. For example, three selected filters give three new shapes, each built from this
        /// shape's color, size and location and carrying one filter.
        /// </summary>
        private void duplicateShapeAndApplyEachSelectedColorFilterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts true only when the manager and main form exist, then turns false when the
                // filter window is missing, disposed or hidden, so filters are taken only from a
                // window the user can see.
                bool allowDuplication = this._showShapes != null && this._showShapes.FrmMainForm != null;

                if (this._showShapes != null && this._showShapes.FrmMainForm != null)
                {
                    if (this._showShapes.FrmMainForm.ColorFilters != null)
                    {
                        if (this._showShapes.FrmMainForm.ColorFilters.IsDisposed)
                        {
                            allowDuplication = false;
                        }
                        else if (!this._showShapes.FrmMainForm.ColorFilters.Visible)
                        {
                            allowDuplication = false;
                        }
                    }
                    else
                    {
                        allowDuplication = false;
                    }
                }

                // Warns and stops instead of duplicating without a filter source.
                if (!allowDuplication)
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_COLOR_FILTERS_FORM_IS_NOT_VISIBLE,
                                              AppPrimaryDefs.ERROR_TYPE_WARNING,
                                              AppDefs.ERROR_GUI_COLOR_FILTERS_FORM_IS_NOT_VISIBLE_DETAILS,
                                              AppDefs.ERROR_GUI_COLOR_FILTERS_FORM_IS_NOT_VISIBLE_DETAILS,
                                              AppDefs.ERROR_GUI_COLOR_FILTERS_FORM_IS_NOT_VISIBLE_TEXT);
                    this.error.HandleError(true, false);
                    return;
                }

                // A visible window with nothing selected also stops here with its own warning, so
                // zero selections give a message instead of silently doing nothing.
                if (this._showShapes != null &&
                    this._showShapes.FrmMainForm != null &&
                    this._showShapes.FrmMainForm.ColorFilters != null &&
                    this._showShapes.FrmMainForm.ColorFilters.SelectedColorFiltersCount == 0)
                {
                    this.error = new AppError(AppDefs.ERROR_GUI_THERE_ARE_NO_FILTERS_SELECTED,
                                              AppPrimaryDefs.ERROR_TYPE_WARNING,
                                              AppDefs.ERROR_GUI_THERE_ARE_NO_FILTERS_SELECTED_DETAILS,
                                              AppDefs.ERROR_GUI_THERE_ARE_NO_FILTERS_SELECTED_DETAILS,
                                              AppDefs.ERROR_GUI_THERE_ARE_NO_FILTERS_SELECTED_TEXT);
                    this.error.HandleError(true, false);
                    return;
                }

                List<IFPFilter> filters = this._showShapes.FrmMainForm.ColorFilters.SelectedColorFiltersAsListViewItems;

                foreach (IFPFilter filter in filters)
                {
                    // Each new shape is built from this shape's current color, size and location.
                    Color color = this.BackColor;
                    Size size = this.Size;
                    Point location = this.Location;


                    if (this._showShapes != null)
                    {
                        frmElementDragger frmDragger = this._showShapes.AddShapeToScene(this,
                                                                                        color,
                                                                                        size,
                                                                                        location,
                                                                                        this.ShapeType,
                                                                                        this.PredefinedShape,
                                                                                        this._shape,
                                                                                        this,
                                                                                        null);

                        // The filter is applied to the new shape returned by AddShapeToScene.
                        this._showShapes.ApplyFilterToImage(frmDragger, filter);
                    }
                }

            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_DUPLICATE_SHAPE,
                                     AppDefs.ERROR_GUI_COULD_NOT_DUPLICATE_SHAPE_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_DUPLICATE_SHAPE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// The three save handlers differ only in the SAVE_BACKGROUND_IMAGE_MODE value; this shape
        /// is passed so the manager knows whose image to save.
        /// </summary>
        private void saveOriginalBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this._showShapes != null)
            {
                this._showShapes.SaveBackgroundImage(AppDefs.SAVE_BACKGROUND_IMAGE_MODE.ORIGINAL, this);
            }
        }

        private void filteredImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this._showShapes != null)
            {
                this._showShapes.SaveBackgroundImage(AppDefs.SAVE_BACKGROUND_IMAGE_MODE.FILTERED, this);
            }
        }

        private void filteredImageDependingOnRegionAndTransparencyKeyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this._showShapes != null)
            {
                this._showShapes.SaveBackgroundImage(AppDefs.SAVE_BACKGROUND_IMAGE_MODE.FILTERED_WITH_REGION_AND_TRANSPARENCY_KEY, this);
            }
        }

        /// <summary>
        /// Copies the last drawn bitmap into the holder, so later changes to _lastDrawnBitmap do
        /// not alter the stored image, and the filtered slot then points at that same copy. Nothing
        /// happens while no bitmap has been drawn.
        /// </summary>
        private void setBackgroundImageToCurrentImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._lastDrawnBitmap != null)
                {
                    if (this._imageHolder == null)
                    {
                        this._imageHolder = new AppImageHolder();
                    }

                    this._imageHolder.SetImage(new Bitmap(this._lastDrawnBitmap));
                    this._imageHolder.SetFilteredImage(this._imageHolder.GetImage());
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SET_BACKGROUND_IMAGE,
                                     AppDefs.ERROR_GUI_COULD_NOT_SET_BACKGROUND_IMAGE_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_SET_BACKGROUND_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Asks the scene manager to handle the element properties window.
        /// </summary>
        private void elementPropertiesWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._showShapes != null)
                {
                    this._showShapes.HandleElementPropertiesWindow();
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_HANDLE_PROPERTIES_WINDOW,
                                     AppDefs.ERROR_GUI_COULD_NOT_HANDLE_PROPERTIES_WINDOW_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_HANDLE_PROPERTIES_WINDOW_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Keeps the properties window in step while this shape moves, by mouse or by keys, but
        /// only when it is the last clicked shape and not disposed.
        /// </summary>
        private void frmElementDragger_Move(object sender, EventArgs e)
        {
            if (this._showShapes != null && this._showShapes.LastClickedShape == this && !this._showShapes.LastClickedShape.IsDisposed)
            {
                this._showShapes.UpdateElementPropertiesWindow();
            }
        }

        /// <summary>
        /// Each double click grows the window by 1 pixel in width and height with its top-left
        /// corner fixed; errors are ignored.
        /// </summary>
        private void frmElementDragger_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ////enlarge by 1

            try
            {
                this.SetBounds(this.Left, this.Top, this.Width + 1, this.Height + 1);
            }
            catch
            {
                
            }
        }

        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }

        /// <summary>
        /// Stores this shape in the main form's GetImageFromOtherShape property; this handler
        /// copies no image itself.
        /// </summary>
        private void getBackgroundImageFromAnotherShapeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this._showShapes != null)
            {
                this._showShapes.FrmMainForm.GetImageFromOtherShape = this;
            }
        }

        /// <summary>
        /// Adds a new shape to the scene built from this shape's color, size, location, shape type,
        /// predefined shape and _shape, passing this as the source. The shape returned by
        /// AddShapeToScene is not kept here. Ctrl+Q calls this, and being public it can be called
        /// from elsewhere too.
        /// </summary>
        public void DuplicateShape()
        {
            try
            {
                Color color = this.BackColor;
                Size size = this.Size;
                Point location = this.Location;

                if (this._showShapes != null)
                {

                    this._showShapes.AddShapeToScene(this,
                                                     color,
                                                     size,
                                                     location,
                                                     this.ShapeType,
                                                     this.PredefinedShape,
                                                     this._shape,
                                                     this,
                                                     null);
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_DUPLICATE_SHAPE,
                                     AppDefs.ERROR_GUI_COULD_NOT_DUPLICATE_SHAPE_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_DUPLICATE_SHAPE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void addFastWhoisAsDefaultBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SetBackgroundImageTo(AppDefs.SET_BACKGROUND_IMAGE.FAST_WHOIS);
        }

        /// <summary>
        /// Public entry point for the snapshot menu action; sender and event args are passed as
        /// null.
        /// </summary>
        public void Call_takeSnapshotAccordingToThisShapeAndSetAsBackgroundImageToolStripMenuItem_Click()
        {
            takeSnapshotAccordingToThisShapeAndSetAsBackgroundImageToolStripMenuItem_Click(null, null);
        }

        #endregion

    }//EOC
}//EON
