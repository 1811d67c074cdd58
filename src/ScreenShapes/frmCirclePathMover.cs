/*
 * Shows a borderless, topmost circular dial that lets the user set a rotation angle, then rotates
 * an image and asks its owning form to redraw. A global mouse hook feeds
 * MouseAndKeyBoardHook_OnMouseActivity, which turns the pointer position into an angle around
 * _pointOfOrigin while a left-button drag is active. It then moves the form along a circle of
 * _radius and repaints the angle text over the skin image. Typed digits build an angle in
 * _enteredDistance, which Return applies. After a change, ApplyRotationFilter rotates the
 * ImageHolder bitmap and invokes REDRAW_BACK_IMAGE on the form that owns it. Angle, drag flags and
 * the shared formBitmap and g fields are read and written by all of these paths.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ApplicationGeneral;
using GarmeDor.PrimaryProjects;
using GarmeDor.ScreenShapes.Properties;

using System.Drawing.Imaging;
using System.IO;

using AForge.Imaging;

namespace GarmeDor.ScreenShapes
{
    public class frmCirclePathMover : AppGeneralForm
    {
        /// <summary>
        /// Link to the divider state that owns the image to rotate and the forms to notify; when
        /// null, ApplyRotationFilter does nothing.
        /// </summary>
        AppDividerOperations _myOwnDividerOperations;

        #region public AppDividerOperations MyOwnDividerOperations {get;set;}
        public AppDividerOperations MyOwnDividerOperations
        {
            get
            {
                return this._myOwnDividerOperations;
            }
            set
            {
                this._myOwnDividerOperations = value;
            }
        }
        #endregion

        public string _fileNameForSkin;

        IntPtr handle;

        #region public bool _isDragging
        /// <summary>
        /// Set by a left-button MouseDown and cleared on MouseUp; the mouse hook handler follows
        /// the pointer only while this is true.
        /// </summary>
        public bool _isDragging;
        #endregion

        #region public int _startDraggingX
        public int _startDraggingX;
        #endregion

        #region public int _startDraggingY
        public int _startDraggingY;
        #endregion

        /// <summary>
        /// _afterDraggingOnce is cleared on MouseDown and set by the first hook event after
        /// release, so the form is placed and redrawn once more after a drag ends.
        /// </summary>
        private bool _mouseTrapped;
        private int _radius;
        private Point _pointOfOrigin;
        private Image _backgroundImage;
        private double _fontSize;
        private Brush _brushForSkin;
        private string _skinName;
        private Brush _alphaWhiteBrush;
        private string _angleTmpStr;
        private string _enteredDistance;
        private string _enteredDistanceError;
        private bool _afterDraggingOnce;
        /// <summary>
        /// Current angle in degrees; the hook and the Return key write it, and ModifyLeftAndTop and
        /// RedrawAngle read it.
        /// </summary>
        private double angle;

        #region Constructor - frmCirclePathMover()
        /// <summary>
        /// Builds the dial with angle 270, radius 250 and origin (500, 300); ChangeSkinTo runs
        /// before those last two are set because it only uses the form's size.
        /// </summary>
        public frmCirclePathMover()
        {
            this.angle = 270;

            this.InitializeComponent();

            this.Icon = AppPrimaryDefs.APPLICATION_ICON;

            this._afterDraggingOnce = false;
            this._alphaWhiteBrush = new SolidBrush(Color.FromArgb(190, 255, 255, 255));

            this._enteredDistance = string.Empty;
            this._enteredDistanceError = string.Empty;

            ChangeSkinTo(AppCurrentContext.GetInstance().SkinName
                        , AppCurrentContext.GetInstance().DefaultFontColor
                        , AppCurrentContext.GetInstance().DefaultFontSize);

            this._isDragging = false;
            this._startDraggingX = 0;
            this._startDraggingY = 0;
            this._radius = 100;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // White is the transparency key, so white pixels of the skin image and of the drawn
            // bitmap let clicks and the desktop through.
            this.TransparencyKey = Color.White;
            this.BackColor = Color.White;
            this._angleTmpStr = string.Empty;

            this._pointOfOrigin = new Point(500, 300);

            this._radius = 250;
        }
        #endregion

        #region public ChangeSkinTo()
        /// <summary>
        /// Loads bigCircle.gif from the skin's folder, or the embedded resource when the file is
        /// missing. It swaps in a new text brush, disposing the old one, and repaints at the
        /// current size.
        /// </summary>
        public void ChangeSkinTo(string skinName, Color color, double fontSize)
        {
            // An empty skin name falls back to the skin stored in the current context.
            if (skinName.Equals(string.Empty))
            {
                skinName = AppCurrentContext.GetInstance().SkinName;
            }
            
            this._skinName = skinName;
            this._fileNameForSkin = System.IO.Path.Combine(AppCurrentContext.GetInstance().FolderSkins, skinName);
            
            this._fileNameForSkin = System.IO.Path.Combine(this._fileNameForSkin, "bigCircle.gif");

            if (System.IO.File.Exists(this._fileNameForSkin))
            {
                this._backgroundImage = Image.FromFile(this._fileNameForSkin, true);
            }
            else
            {
                this._backgroundImage = Resources.bigCircle;
            }

            this._fontSize = fontSize;

            if (this._brushForSkin != null)
            {
                this._brushForSkin.Dispose();
            }
            this._brushForSkin = new SolidBrush(color);

            // This reloads the same skin image and redraws the background; RedrawAngle then
            // repaints it with the angle text on top.
            ResizeFormAndApplyBackgroundImageToASizeOf(this.Width, this.Height);
            RedrawAngle();
        }
        #endregion

        #region public bool InitializeForm()
        public bool InitializeForm()
        {   
            return true;
        }
        #endregion

        #region public void ResizeFormAndApplyBackgroundImageToASizeOf(int width, int height)
        /// <summary>
        /// Sets the form size, draws the skin image at the top-left of a new bitmap of that size
        /// and uses it as the form background. The image is not scaled, so a larger form shows
        /// blank, and so transparent, margins.
        /// </summary>
        public void ResizeFormAndApplyBackgroundImageToASizeOf(int width, int height)
        {
            this.Size = new Size(width, height);

            this.formBitmap = new Bitmap(this.Width, this.Height);

            this.g = Graphics.FromImage(this.formBitmap);

            if (System.IO.File.Exists(this._fileNameForSkin))
            {
                this._backgroundImage = Image.FromFile(this._fileNameForSkin, true);
            }
            else
            {
                this._backgroundImage = GarmeDor.ScreenShapes.Properties.Resources.bigCircle;
            }
            g.DrawImage(this._backgroundImage, 0, 0);
            
            g.Dispose();

            this.BackgroundImage = formBitmap;
        }
        #endregion

        #region private void frmCirclePathMover_MouseDown(object sender, MouseEventArgs e)
        /// <summary>
        /// Only the left button starts a drag; other buttons leave the context menu and the hook
        /// free to act.
        /// </summary>
        private void frmCirclePathMover_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _isDragging = true;
                
                this._afterDraggingOnce = false;
            }
        }
        #endregion

        #region private void frmCirclePathMover_MouseMove(object sender, MouseEventArgs e)
        private void frmCirclePathMover_MouseMove(object sender, MouseEventArgs e)
        {
        }
        #endregion

        #region private void frmCirclePathMover_MouseUp(object sender, MouseEventArgs e)
        /// <summary>
        /// Ends a drag, sets or clears the range error for an angle outside 0 to 360, and then
        /// snaps the form and label to the final angle.
        /// </summary>
        private void frmCirclePathMover_MouseUp(object sender, MouseEventArgs e)
        {
            _isDragging = false;
            
            try
            {
                double dec = this.angle;

                if ((dec > 360) || (dec < 0))
                {
                    this._enteredDistanceError = "Please enter a valid value: between 0 and 360.";
                }
                else
                {
                    this._enteredDistanceError = string.Empty;
                }
            }
            catch (Exception ex)
            {
                this._enteredDistanceError = "Please enter a valid value: between 0 and 360.";
            }
            
            AfterModifyingAngleOnCirclePathMover();
        }
        #endregion

        /// <summary>
        /// Angles from the previous and current hook events; an unchanged angle lets the handler
        /// skip the move, the redraw and the rotation.
        /// </summary>
        double comparisonAngle;
        double comparisonAngle2, _angleTmpDbl;
        Graphics g;
        double _angleTmp;
        Bitmap formBitmap;

        #region public void MouseAndKeyBoardHook_OnMouseActivity(object sender, MouseEventArgs e)
        /// <summary>
        /// Called for every global mouse event. While dragging, it takes the angle from the origin
        /// to the pointer and wraps negatives into 0 to 360. It then moves the form, repaints,
        /// pumps messages and rotates the image, which is skipped above the pixel limit.
        /// </summary>
        public void MouseAndKeyBoardHook_OnMouseActivity(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (this._isDragging)
                {
                    this.comparisonAngle = this.comparisonAngle2;
                    
                    // The pointer's Y is mirrored about the origin (2·origin.Y − e.Y) so
                    // screen-down becomes geometric-down; with origin (500, 300), a pointer at
                    // (600, 200) is passed as (600, 400).
                    this.angle = AppGeometryOperations.GetAngleBasedOnOpositeAndNearSides(new Point(this._pointOfOrigin.X, this._pointOfOrigin.Y),
                                                                                          new Point(e.X, this._pointOfOrigin.Y + this._pointOfOrigin.Y - e.Y));
                    
                    this.comparisonAngle2 = this.angle;

                    // Mouse events that leave the angle unchanged return here, sparing the costly
                    // repaint and bicubic rotation.
                    if(this.comparisonAngle == this.comparisonAngle2)
                    {
                        return;
                    }

                    this._angleTmp = this.angle;
                    // A negative result is mapped onto 0 to 360, e.g. −30 becomes 330.
                    if (this._angleTmp < 0)
                    {
                        this._angleTmp = 360 + this._angleTmp;
                    }
                    this.angle = this._angleTmp;

                    ModifyLeftAndTop(this.angle);

                    ModifyLeftAndTopForCirclePathMoverHelperForms(this.angle);

                    RedrawAngle();

                    // Lets pending paint and move messages run so the dial follows the pointer
                    // before the slower rotation starts.
                    Application.DoEvents();

                    ApplyRotationFilter(false);
                }
                else if (this._afterDraggingOnce == false)
                {
                    this._afterDraggingOnce = true;

                    this.ModifyLeftAndTop(this.angle);

                    this.ModifyLeftAndTopForCirclePathMoverHelperForms(this.angle);

                    RedrawAngle();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " " + ex.StackTrace);   
            }
        }
        #endregion

        #region public void ApplyRotationFilter(bool anyway)
        /// <summary>
        /// Rotates the ImageHolder image by the current angle with AForge bicubic rotation and
        /// stores the result as its filtered image. Images above 250000 pixels are skipped unless
        /// anyway is true, e.g. 500×500 passes and 501×500 does not.
        /// </summary>
        public void ApplyRotationFilter(bool anyway)
        {
            bool applyFilter = true;

            if (this._myOwnDividerOperations != null)
            {
                if (this._myOwnDividerOperations.ImageHolder != null)
                {
                    Bitmap bitMuis = this._myOwnDividerOperations.ImageHolder.GetImage();

                    if (bitMuis.Width * bitMuis.Height > 250000)
                    {
                        applyFilter = false;
                    }

                    if (anyway == true)
                    {
                        applyFilter = true;
                    }

                    if (applyFilter == true)
                    {
                        // The image is redrawn into a 24bpp RGB copy on a white fill before AForge
                        // rotates it.
                        bitMuis = ConvertBitmapFromXBPPToYBPP(bitMuis, System.Drawing.Imaging.PixelFormat.Format24bppRgb);

                        Bitmap filteringBitmap;

                        // create filter                        
                        AForge.Imaging.Filters.RotateBicubic _filter = new AForge.Imaging.Filters.RotateBicubic(this.angle, false);
                        _filter.FillColor = Color.Transparent;

                        // apply the filter
                        filteringBitmap = _filter.Apply(bitMuis);

                        this._myOwnDividerOperations.ImageHolder.SetFilteredImage(filteringBitmap);

                        // The image holder's owner decides which form is told to redraw its
                        // background; a null or disposed target is skipped.
                        if (this._myOwnDividerOperations.ImageHolderBelongsTo == ApplicationGeneral.AppDefs.IMAGE_HOLDER_BELONGS_TO.CREATE_SHAPES_FORM)
                        {
                            if (this._myOwnDividerOperations.FrmCreateShapes != null)
                            {
                                if (this._myOwnDividerOperations.FrmCreateShapes.IsDisposed == false)
                                {
                                    // Invoke runs the redraw instruction on the target form's UI
                                    // thread and waits for it to finish.
                                    this._myOwnDividerOperations.FrmCreateShapes.Invoke(this._myOwnDividerOperations.FrmCreateShapes._receiveInstructionsDelegate, "REDRAW_BACK_IMAGE", null, null, null);
                                }
                            }
                        }
                        else
                        {
                            if (this._myOwnDividerOperations.FrmElementDragger != null)
                            {
                                if (this._myOwnDividerOperations.FrmElementDragger.IsDisposed == false)
                                {
                                    this._myOwnDividerOperations.FrmElementDragger.Invoke(this._myOwnDividerOperations.FrmElementDragger._receiveInstructionsDelegate, "REDRAW_BACK_IMAGE", null, null, null);
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region public void AfterModifyingAngleOnCirclePathMover()
        /// <summary>
        /// Brings 360 to 0 and takes 360 off once from larger values, e.g. 370 becomes 10. It then
        /// moves the form to the angle and repaints the label.
        /// </summary>
        public void AfterModifyingAngleOnCirclePathMover()
        {
            if (this.angle == 360)
            {
                this.angle = 0;
            }

            if (this.angle > 360)
            {
                this.angle = this.angle - 360;
            }

            ModifyLeftAndTop(this.angle);

            ModifyLeftAndTopForCirclePathMoverHelperForms(this.angle);

            this.RedrawAngle();
        }
        #endregion

        #region public void RedrawAngle()
        /// <summary>
        /// Repaints the skin with the angle truncated to two decimals (123.456 becomes "123.45°")
        /// and the typed entry below it. The entry is drawn in red while a range or parse error is
        /// set.
        /// </summary>
        public void RedrawAngle()
        {
            this.formBitmap = new Bitmap(this.Width, this.Height);

            this.g = Graphics.FromImage(this.formBitmap);

            if (this._backgroundImage != null)
            {
                g.DrawImage(this._backgroundImage, 0, 0);
            }

            this._angleTmpDbl = this.angle;
            this._angleTmpDbl = Math.Floor(this._angleTmpDbl * 100.0) / 100.0;

            if (this._angleTmpDbl < 0)
            {
                this._angleTmpDbl = 360 + this._angleTmpDbl;
            }

            this._angleTmpStr = this._angleTmpDbl.ToString() + "°";

            // When the license key or PrimaryA is empty, angles inside 205–235, 105–135 or 280–315
            // show "Trial" instead of the number.
            if (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty)
                || AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty))
            {
                if ((this._angleTmpDbl > 205) && (this._angleTmpDbl < 235))
                {
                    this._angleTmpStr = "Trial";
                }
                else if ((this._angleTmpDbl > 105) && (this._angleTmpDbl < 135))
                {
                    this._angleTmpStr = "Trial";
                }
                else if ((this._angleTmpDbl > 280) && (this._angleTmpDbl < 315))
                {
                    this._angleTmpStr = "Trial";
                }
            }

            // The text's x position moves left as the string grows, so longer labels still fit:
            // "90°" (3 chars) starts at 25 and "123.45°" (7 chars) at 5.
            if (this._angleTmpStr.Length <= 1)
            {
                g.DrawString(_angleTmpStr, new Font("Verdana", (float)this._fontSize, FontStyle.Bold), this._brushForSkin, 30, 27);
            }
            else if (this._angleTmpStr.Length == 2)
            {
                g.DrawString(_angleTmpStr, new Font("Verdana", (float)this._fontSize, FontStyle.Bold), this._brushForSkin, 30, 27);
            }
            else if (this._angleTmpStr.Length == 3)
            {
                g.DrawString(_angleTmpStr, new Font("Verdana", (float)this._fontSize, FontStyle.Bold), this._brushForSkin, 25, 27);
            }
            else if (this._angleTmpStr.Length == 4)
            {
                g.DrawString(_angleTmpStr, new Font("Verdana", (float)this._fontSize, FontStyle.Bold), this._brushForSkin, 20, 27);
            }
            else if (this._angleTmpStr.Length == 5)
            {
                g.DrawString(_angleTmpStr, new Font("Verdana", (float)this._fontSize, FontStyle.Bold), this._brushForSkin, 15, 27);
            }
            else if (this._angleTmpStr.Length == 6)
            {
                g.DrawString(_angleTmpStr, new Font("Verdana", (float)this._fontSize, FontStyle.Bold), this._brushForSkin, 10, 27);
            }
            else
            {
                g.DrawString(_angleTmpStr, new Font("Verdana", (float)this._fontSize, FontStyle.Bold), this._brushForSkin, 5, 27);
            }

            if (this._enteredDistanceError.Equals(string.Empty))
            {
                g.DrawString(this._enteredDistance, new Font("Verdana", (float)this._fontSize, FontStyle.Bold), this._brushForSkin, 20, 45);
            }
            else
            {
                g.DrawString(this._enteredDistance, new Font("Verdana", (float)this._fontSize, FontStyle.Bold), Brushes.Red, 20, 45);
            }

            g.Dispose();

            this.BackgroundImage = formBitmap;
        }
        #endregion

        /// <summary>
        /// Older repaint that floors the angle to a whole degree, has no "Trial" text, and draws
        /// every label of four or more characters at x 20.
        /// </summary>
        public void RedrawAngleBACKUP()
        {
            Bitmap bigCircle = new Bitmap(this.Width, this.Height);

            this.g = Graphics.FromImage(bigCircle);

            double tmpFontSize = this._fontSize;

            Brush tmpBrushForSkin = this._brushForSkin;
            
            if (this._backgroundImage != null)
            {
                g.DrawImage(this._backgroundImage, 0, 0);
            }

            this._angleTmpDbl = this.angle;
            this._angleTmpDbl = Math.Floor(this._angleTmpDbl);

            if (this._angleTmpDbl < 0)
            {
                this._angleTmpDbl = 360 + this._angleTmpDbl;
            }

            this._angleTmpStr = this._angleTmpDbl.ToString() + "°";

            if (this._angleTmpStr.Length <= 1)
            {
                g.DrawString(_angleTmpStr, new Font("Verdana", (float)tmpFontSize, FontStyle.Bold), tmpBrushForSkin, 30, 27);
            }
            else if (this._angleTmpStr.Length == 2)
            {
                g.DrawString(_angleTmpStr, new Font("Verdana", (float)tmpFontSize, FontStyle.Bold), tmpBrushForSkin, 30, 27);
            }
            else if (this._angleTmpStr.Length == 3)
            {
                g.DrawString(_angleTmpStr, new Font("Verdana", (float)tmpFontSize, FontStyle.Bold), tmpBrushForSkin, 25, 27);
            }
            else if (this._angleTmpStr.Length == 4)
            {
                g.DrawString(_angleTmpStr, new Font("Verdana", (float)tmpFontSize, FontStyle.Bold), tmpBrushForSkin, 20, 27);
            }
            else
            {
                g.DrawString(_angleTmpStr, new Font("Verdana", (float)tmpFontSize, FontStyle.Bold), tmpBrushForSkin, 20, 27);
            }

            if (this._enteredDistanceError.Equals(string.Empty))
            {
                g.DrawString(this._enteredDistance, new Font("Verdana", (float)tmpFontSize, FontStyle.Bold), tmpBrushForSkin, 20, 45);
            }
            else
            {
                g.DrawString(this._enteredDistance, new Font("Verdana", (float)tmpFontSize, FontStyle.Bold), Brushes.Red, 20, 45);
            }

            g.Dispose();

            this.BackgroundImage = bigCircle;
        }

        #region public void DividerAndCirclePathMoverOperations(double angle)
        /// <summary>
        /// Moves the form to the given angle without changing the stored angle or repainting.
        /// </summary>
        public void DividerAndCirclePathMoverOperations(double angle)
        {  
            ModifyLeftAndTop(angle);

        }
        #endregion

        Point newPoint;

        #region public void ModifyLeftAndTop(double angle)
        /// <summary>
        /// Gets a point at _radius and angle around (0, 0) and centres the form on origin.X + X,
        /// origin.Y − Y. Y is subtracted because screen Y grows downward, so positive Y places the
        /// form above the origin.
        /// </summary>
        public void ModifyLeftAndTop(double angle)
        {
            this.newPoint = 
                AppGeometryOperations.MovePointOnCircle(new Point(0, 0), this._radius, 0, angle);

            this.Left = this._pointOfOrigin.X + this.newPoint.X - (this.Width / 2);
            this.Top = this._pointOfOrigin.Y - this.newPoint.Y - (this.Height / 2);
        }
        #endregion

        #region public void ModifyLeftAndTopForCirclePathMoverHelperForms(double angle)
        /// <summary>
        /// Stores in newPoint the point at half the radius for this angle; it does not move this
        /// form.
        /// </summary>
        public void ModifyLeftAndTopForCirclePathMoverHelperForms(double angle)
        {
            //WIDTH
            this.newPoint =
                AppGeometryOperations.MovePointOnCircle(new Point(0, 0), this._radius / 2, 0, angle);
        }
        #endregion

        #region public void ModifyLeftAndTopForWidthModifier45(double angle)
        /// <summary>
        /// Stores in newPoint the point on the full radius at the angle shifted back by 45 degrees;
        /// it does not move this form.
        /// </summary>
        public void ModifyLeftAndTopForWidthModifier45(double angle)
        {
            angle = angle - 45;

            newPoint =
                AppGeometryOperations.MovePointOnCircle(new Point(0, 0), this._radius, 0, angle);
        }
        #endregion

        #region public void SetDividerOpacity(double opacity)
        public void SetDividerOpacity(double opacity)
        {
            this.Opacity = opacity;
        }
        #endregion

        #region public Point PointOfOrigin
        /// <summary>
        /// Centre of the circle in screen coordinates; a change takes effect at the next move.
        /// </summary>
        public Point PointOfOrigin
        {
            get
            {
                return this._pointOfOrigin;
            }
            set
            {
                this._pointOfOrigin = value;
            }
        }
        #endregion

        #region public int Radius
        /// <summary>
        /// Radius
        /// </summary>
        public int Radius
        {
            get
            {
                return this._radius;
            }
            set
            {
                this._radius = value;
            }
        }
        #endregion

        #region private void frmCirclePathMover_KeyDown(object sender, KeyEventArgs e)
        /// <summary>
        /// Escape clears the typed entry and its error. Backspace drops the last character and
        /// checks again, so an entry left empty counts as invalid. Digits and the period build the
        /// entry. Letters only repaint, and Return applies the entry as the new angle.
        /// </summary>
        private void frmCirclePathMover_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this._enteredDistance = string.Empty;
                this._enteredDistanceError = string.Empty;
                AfterModifyingAngleOnCirclePathMover();
            }
            else if (e.KeyCode == Keys.Back &&
                     this._enteredDistance != null &&
                     this._enteredDistance.Length > 0)
            {
                this._enteredDistance = this._enteredDistance.Substring(0, this._enteredDistance.Length - 1);

                try
                {
                    decimal dec = Convert.ToDecimal(this._enteredDistance, System.Globalization.CultureInfo.InvariantCulture);

                    if (dec > 360 || dec < 0)
                    {
                        this._enteredDistanceError = "Please enter a valid value: between 0 and 360.";
                    }
                    else
                    {
                        this._enteredDistanceError = string.Empty;
                    }
                }
                catch (Exception ex)
                {
                    this._enteredDistanceError = "Please enter a valid value: between 0 and 360.";
                }

                AfterModifyingAngleOnCirclePathMover();
            }
            else
            {
                // The key is turned into text through the primary context so digit keys can be
                // appended as characters.
                string typed = AppPrimaryCurrentContext.StringFromKeyStatic(e.KeyCode);

                if (System.Char.IsNumber(typed, 0) == true ||
                    e.KeyCode == Keys.OemPeriod)
                {
                    try
                    {
                        string existingValue = this._enteredDistance;

                        if (e.KeyCode == Keys.OemPeriod)
                        {
                            // A period is appended either way. When the entry does not yet contain
                            // the typed text, the handler returns before validating or repainting;
                            // otherwise validation runs and a second period fails to parse,
                            // restoring the previous entry.
                            if (this._enteredDistance.Contains(typed) == true)
                            {
                                this._enteredDistance += ".";
                            }
                            else
                            {
                                this._enteredDistance += ".";
                                return;
                            }
                        }
                        else if (char.IsNumber(typed, 0) == true)
                        {
                            this._enteredDistance += typed;
                        }

                        try
                        {
                            decimal dec = Convert.ToDecimal(this._enteredDistance, System.Globalization.CultureInfo.InvariantCulture);

                            // An entry outside 0–360 is rejected and the previous entry restored,
                            // e.g. "36" plus "5" gives 365, so "36" is kept with the error shown.
                            if (dec > 360 || dec < 0)
                            {
                                this._enteredDistanceError = "Please enter a valid value: between 0 and 360.";

                                this._enteredDistance = existingValue;
                            }
                            else
                            {
                                this._enteredDistanceError = string.Empty;
                            }
                        }
                        catch (Exception ex)
                        {
                            this._enteredDistanceError = "Please enter a valid value: between 0 and 360.";

                            this._enteredDistance = existingValue;
                        }

                        AfterModifyingAngleOnCirclePathMover();
                    }
                    catch (Exception ex)
                    {
                        
                    }
                    return;
                }

                if (char.IsLetter(e.KeyCode.ToString(), 0) == true)
                {
                    AfterModifyingAngleOnCirclePathMover();
                }

                // Return parses the entry with the invariant culture, clears it and sets the
                // angle, then repaints and rotates, with the 250000-pixel limit in force. A failed
                // parse keeps the entry, shows an error and still repaints.
                if (e.KeyCode == Keys.Return)
                {
                    try
                    {
                        double existingAngle = this.angle;
                        double entered = Convert.ToDouble(this._enteredDistance, System.Globalization.CultureInfo.InvariantCulture);

                        // When the license key or PrimaryA is empty, typed values above 90 are
                        // replaced by the current angle.
                        if (AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty)
                            || AppPrimaryCurrentContext.GetInstance().PrimaryA.Equals(string.Empty))
                        {
                            if (entered > 90)
                            {
                                entered = existingAngle;
                            }
                        }

                        this._enteredDistance = string.Empty;
                        this._enteredDistanceError = string.Empty;

                        this.angle = entered;
                    }
                    catch (Exception ex)
                    {
                        this._enteredDistanceError = "Please enter a valid value";
                    }
                    AfterModifyingAngleOnCirclePathMover();
                    ApplyRotationFilter(false);
                }
            }
        }
        #endregion

        #region public double Angle
        /// <summary>
        /// The setter only stores the value; callers must call AfterModifyingAngleOnCirclePathMover
        /// or RedrawAngle to move and repaint.
        /// </summary>
        public double Angle
        {
            get
            {
                return this.angle;
            }
            set
            {
                this.angle = value;
            }
        }
        #endregion

        #region public String AngleTmpStr
        /// <summary>
        /// Label text from the last repaint, including "°" or "Trial"; each RedrawAngle overwrites
        /// a value set here.
        /// </summary>
        public String AngleTmpStr
        {
            get
            {
                return _angleTmpStr;
            }
            set
            {
                this._angleTmpStr = value;
            }
        }
        #endregion

        #region protected override CreateParams CreateParams
        private static int WM_QUERYENDSESSION = 0x11;
        private static bool systemShutdown = false;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds the tool-window extended style flag to the window's creation parameters.
                cp.ExStyle |= 0x80;

                return cp;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        IContainer components;
        private ToolTip toolTip2;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem hideToolStripMenuItem;
        private ToolStripMenuItem applyRotationFilterToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;

        /// <summary>
        /// A double-click shows the drag hint in toolTip2; any failure while showing it is ignored.
        /// </summary>
        private void frmCirclePathMover_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(this.toolTip2, "Click and drag this to change the angle. ", this, 2500);
            }
            catch
            {
            }
        }

        #region public static Bitmap ConvertBitmapFromXBPPToYBPP(Bitmap image, System.Drawing.Imaging.PixelFormat toPixelFormat)
        /// <summary>
        /// Returns a new bitmap in the requested format, filled white and then drawn over with the
        /// source at its own size, so transparent source pixels end up white. The caller owns the
        /// returned bitmap, and the source is left untouched.
        /// </summary>
        public static Bitmap ConvertBitmapFromXBPPToYBPP(Bitmap image, System.Drawing.Imaging.PixelFormat toPixelFormat)
        {
            Bitmap returnBitmap = new Bitmap(image.Width, image.Height, toPixelFormat);

            Graphics graphics = Graphics.FromImage(returnBitmap);

            graphics.PageUnit = GraphicsUnit.Pixel;

            graphics.FillRectangle(Brushes.White, new Rectangle(0, 0, image.Width, image.Height));

            graphics.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height));

            graphics.Dispose();

            return returnBitmap;
        }
        #endregion

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCirclePathMover));
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.applyRotationFilterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.hideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgListGeneral2020
            // 
            this.imgListGeneral2020.Images.SetKeyName(0, "infoToolTip.gif");
            this.imgListGeneral2020.Images.SetKeyName(1, "run.gif");
            this.imgListGeneral2020.Images.SetKeyName(2, "reset.gif");
            this.imgListGeneral2020.Images.SetKeyName(3, "exit2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(4, "okAdvanced.gif");
            this.imgListGeneral2020.Images.SetKeyName(5, "search2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(6, "clearSearch2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(7, "copy2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(8, "paste2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(9, "cut2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(10, "copyToClipboard.gif");
            this.imgListGeneral2020.Images.SetKeyName(11, "save2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(12, "save22020.gif");
            this.imgListGeneral2020.Images.SetKeyName(13, "browse.gif");
            this.imgListGeneral2020.Images.SetKeyName(14, "user2020.gif");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.applyRotationFilterToolStripMenuItem,
            this.toolStripSeparator1,
            this.hideToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(226, 54);
            // 
            // applyRotationFilterToolStripMenuItem
            // 
            this.applyRotationFilterToolStripMenuItem.Name = "applyRotationFilterToolStripMenuItem";
            this.applyRotationFilterToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.applyRotationFilterToolStripMenuItem.Text = "Apply Rotation Filter Anyway";
            this.applyRotationFilterToolStripMenuItem.Click += new System.EventHandler(this.applyRotationFilterToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(222, 6);
            // 
            // hideToolStripMenuItem
            // 
            this.hideToolStripMenuItem.Name = "hideToolStripMenuItem";
            this.hideToolStripMenuItem.Size = new System.Drawing.Size(225, 22);
            this.hideToolStripMenuItem.Text = "Hide";
            this.hideToolStripMenuItem.Click += new System.EventHandler(this.hideToolStripMenuItem_Click);
            // 
            // frmCirclePathMover
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(150, 50);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmCirclePathMover";
            this.ShowInTaskbar = false;
            this.Text = "frmCirclePathMover";
            this.TopMost = true;
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmCirclePathMover_MouseUp);
            this.DoubleClick += new System.EventHandler(this.frmCirclePathMover_DoubleClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmCirclePathMover_MouseDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmCirclePathMover_KeyUp);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmCirclePathMover_MouseMove);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCirclePathMover_KeyDown);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Hides the dial from the context menu; the form stays alive and can be shown again.
        /// </summary>
        private void hideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        /// <summary>
        /// Rotates even images above the 250000-pixel limit; a failure is reported through AppError
        /// instead of the hook handler's message box.
        /// </summary>
        private void applyRotationFilterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ApplyRotationFilter(true);
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_APPLY_ROTATION_FILTER, AppDefs.ERROR_GUI_COULD_NOT_APPLY_ROTATION_FILTER_DETAILS,
                                          ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_APPLY_ROTATION_FILTER_TEXT);

                this.error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Escape clears the entry on KeyDown and then hides the dial here when the key is
        /// released.
        /// </summary>
        private void frmCirclePathMover_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Hide();
            }
        }
    }
}
