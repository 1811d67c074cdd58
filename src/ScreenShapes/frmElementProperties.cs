/*
 * A top-most tool window that shows the properties of the shape last clicked in the main window
 * and lets the user change that shape's opacity. The main window reference must be set through
 * FrmMainForm before InitializeForm, which reads LastClickedShape and fills the labels through
 * UpdatePropertiesFor. The alpha track bar writes back to that same last-clicked shape, while the
 * top track bar changes only this window's own opacity. A failure during initialization is stored
 * in the inherited error field and reported as false.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;
using ApplicationGeneral;

namespace GarmeDor.ScreenShapes
{
    public class frmElementProperties : AppGeneralForm
    {
        #region Class Members

        #region Private Components Members

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Label lblLocationX;
        private System.Windows.Forms.Label lblLocationYValue;
        private System.Windows.Forms.Label lblLocationY;
        private System.Windows.Forms.Label lblLocationXValue;
        private System.Windows.Forms.Label lblHeightValue;
        private System.Windows.Forms.Label lblHeight;
        private System.Windows.Forms.Label lblWidthValue;
        private System.Windows.Forms.Label lblWidth;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.Panel pnlOpacity;
        private System.Windows.Forms.Label lblAlphaValue;
        private System.Windows.Forms.Label lblAlpha;
        private System.Windows.Forms.TrackBar trackBarAlpha;
        private System.Windows.Forms.Button btnTransparencyKey;
        private System.Windows.Forms.Label lblTransparencyKey;
        private System.Windows.Forms.Label lblIsClickThroughValue;
        private System.Windows.Forms.Label lblIsClickThrough;
        private System.Windows.Forms.Label lblTextPositionControlPresent;
        private System.Windows.Forms.Label lblPositioningControlYValue;
        private System.Windows.Forms.Label lblPositioningControlY;
        private System.Windows.Forms.Label lblPositioningControlXValue;
        private System.Windows.Forms.Label lblPositioningControlX;
        private System.Windows.Forms.Button btnTextColor;
        private System.Windows.Forms.Label lblTextColor;
        private System.Windows.Forms.Label lblTextFontSizeValue;
        private System.Windows.Forms.Label lblTextFontSize;
        private System.Windows.Forms.Label lblFontFamilyNameValue;
        private System.Windows.Forms.Label lblFontFamilyName;
        private System.Windows.Forms.Label lblTextToShowValue;
        private System.Windows.Forms.Label lblTextToShow;
        private System.Windows.Forms.Label lblTextPositioningControlValue;
        private System.Windows.Forms.Label lblTextPositioningControl;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion Private Components Members

        #region Private Variable Members

        /// <summary>
        /// Source of the shape that is read on initialization and changed on alpha scroll; while it
        /// is null, both paths do nothing.
        /// </summary>
        private frmMain               _frmMainForm;

        #endregion Private Variable Members

        #endregion Class Members

        #region Construstors
        public frmElementProperties()
        {
            InitializeComponent();

            base.Icon = AppPrimaryDefs.APPLICATION_ICON;
        }
        #endregion Constructors

        #region Public Functions
        /// <summary>
        /// Used to initialize form
        /// </summary>
        /// <returns>True if successful, false otherwise</returns>
        public bool InitializeForm()
        {
            try
            {
                // Each link is checked in turn, so a missing main window, shape set or selection
                // leaves the labels at their designer defaults and still returns true.
                if (_frmMainForm != null
                    && _frmMainForm.ShowShapes != null
                    && _frmMainForm.ShowShapes.LastClickedShape != null)
                {
                    UpdatePropertiesFor(_frmMainForm.ShowShapes.LastClickedShape);
                }
            }
            catch (Exception ex)
            {
                // Any exception raised while filling the labels ends here; its stack trace and
                // message are kept in the inherited error, and the caller gets false.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_ELEMENT_PROPERTIES_WINDOW,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_ELEMENT_PROPERTIES_WINDOW_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_ELEMENT_PROPERTIES_WINDOW_TEXT);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Update the window with the latest shape properties
        /// </summary>
        public void UpdatePropertiesFor(frmElementDragger shape)
        {
            // The shape must not be null, since its members are read with no check.
            lblLocationXValue.Text = shape.Location.X.ToString();
            lblLocationYValue.Text = shape.Location.Y.ToString();
            lblWidthValue.Text     = shape.Width.ToString();
            lblHeightValue.Text    = shape.Height.ToString();
            lblTextFontSizeValue.Text = shape.TextToShowFontSize.ToString();

            // Opacity runs from 0 to 1 and is shown as an alpha from 0 to 255; for example, 0.5
            // gives Floor(127.5) = 127.
            lblAlphaValue.Text     =  Math.Floor(shape.Opacity * 255).ToString();
            btnTextColor.BackColor = shape.TextToShowColor;

            lblIsClickThroughValue.Text = shape.IsClickThrough ? "TRUE" : "FALSE";
            btnTransparencyKey.BackColor = shape.TransparencyKey;

            try
            {
                // The slider only accepts 30..255, so an opacity below 30/255 throws on
                // assignment. The empty catch swallows that, and the label above still shows the
                // real alpha while the slider keeps its old position.
                trackBarAlpha.Value    = (int)(shape.Opacity * 255);
            }
            catch { }

            // Only whether text exists is shown, not the text itself.
            if (shape.TextToShow.Equals(String.Empty))
            {
                lblTextToShowValue.Text = "Empty";
            }
            else
            {
                lblTextToShowValue.Text = "Content";
            }
            
            lblFontFamilyNameValue.Text = shape.TextToShowFontFamilyName;

            // In the else branch, the X and Y labels keep their previous values, such as those of
            // a shape that was shown earlier.
            if (shape.TextPositioningControl != null
                && shape.TextPositioningControl.Visible == true)
            {
                lblTextPositioningControlValue.Text = "True";
                lblPositioningControlXValue.Text    = shape.TextPositioningControl.Location.X.ToString();
                lblPositioningControlYValue.Text    = shape.TextPositioningControl.Location.Y.ToString();
            }
            else
            {
                lblTextPositioningControlValue.Text = "False";
            }
        }
        #endregion Public Functions

        #region Public Properties

        /// <summary>
        /// Set the reference to the main window
        /// </summary>
        public frmMain FrmMainForm
        {
            get{ return _frmMainForm; }
            set{ _frmMainForm = value; }
        }

        #endregion Public Properties

        #region Event Handlers
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            int trackBarValue =  trackBar1.Value;
            // This changes this window's own opacity, not the shape's. The slider's range of
            // 40..255 keeps it between about 0.157 and 1.0; for example, 128 gives 0.502.
            this.Opacity = trackBarValue / 255.0;
        }
        private void trackBarAlpha_Scroll(object sender, EventArgs e)
        {
            try
            {
                // IsDisposed is checked as well, because the last-clicked shape can be closed
                // while this window stays open.
                if (_frmMainForm != null
                    && _frmMainForm.ShowShapes != null
                    && _frmMainForm.ShowShapes.LastClickedShape != null
                    && !_frmMainForm.ShowShapes.LastClickedShape.IsDisposed)
                {
                    frmElementDragger shape = _frmMainForm.ShowShapes.LastClickedShape;

                    shape.SetAlpha(trackBarAlpha.Value);
                    // The label is read back from shape.Opacity after SetAlpha, not from the
                    // slider, so it shows the value the shape actually took.
                    lblAlphaValue.Text     = Math.Floor(shape.Opacity * 255).ToString();
                }
            }
            catch { }
        }
        #endregion Event Handlers

        #region Component Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Both sliders start at 255. The alpha slider allows 30..255 and the window slider
        /// 40..255, and they are the only controls here with Scroll handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmElementProperties));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.btnTransparencyKey = new System.Windows.Forms.Button();
            this.lblTransparencyKey = new System.Windows.Forms.Label();
            this.lblIsClickThroughValue = new System.Windows.Forms.Label();
            this.lblIsClickThrough = new System.Windows.Forms.Label();
            this.lblTextPositionControlPresent = new System.Windows.Forms.Label();
            this.lblPositioningControlYValue = new System.Windows.Forms.Label();
            this.lblPositioningControlY = new System.Windows.Forms.Label();
            this.lblPositioningControlXValue = new System.Windows.Forms.Label();
            this.lblPositioningControlX = new System.Windows.Forms.Label();
            this.btnTextColor = new System.Windows.Forms.Button();
            this.lblTextColor = new System.Windows.Forms.Label();
            this.lblTextFontSizeValue = new System.Windows.Forms.Label();
            this.lblTextFontSize = new System.Windows.Forms.Label();
            this.lblFontFamilyNameValue = new System.Windows.Forms.Label();
            this.lblFontFamilyName = new System.Windows.Forms.Label();
            this.lblTextToShowValue = new System.Windows.Forms.Label();
            this.lblTextToShow = new System.Windows.Forms.Label();
            this.lblTextPositioningControlValue = new System.Windows.Forms.Label();
            this.lblTextPositioningControl = new System.Windows.Forms.Label();
            this.pnlOpacity = new System.Windows.Forms.Panel();
            this.lblAlphaValue = new System.Windows.Forms.Label();
            this.lblAlpha = new System.Windows.Forms.Label();
            this.trackBarAlpha = new System.Windows.Forms.TrackBar();
            this.lblHeightValue = new System.Windows.Forms.Label();
            this.lblHeight = new System.Windows.Forms.Label();
            this.lblWidthValue = new System.Windows.Forms.Label();
            this.lblWidth = new System.Windows.Forms.Label();
            this.lblLocationYValue = new System.Windows.Forms.Label();
            this.lblLocationY = new System.Windows.Forms.Label();
            this.lblLocationXValue = new System.Windows.Forms.Label();
            this.lblLocationX = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.pnlMain.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            this.pnlOpacity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarAlpha)).BeginInit();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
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
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlMiddle);
            this.pnlMain.Controls.Add(this.pnlBottom);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(256, 268);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.btnTransparencyKey);
            this.pnlMiddle.Controls.Add(this.lblTransparencyKey);
            this.pnlMiddle.Controls.Add(this.lblIsClickThroughValue);
            this.pnlMiddle.Controls.Add(this.lblIsClickThrough);
            this.pnlMiddle.Controls.Add(this.lblTextPositionControlPresent);
            this.pnlMiddle.Controls.Add(this.lblPositioningControlYValue);
            this.pnlMiddle.Controls.Add(this.lblPositioningControlY);
            this.pnlMiddle.Controls.Add(this.lblPositioningControlXValue);
            this.pnlMiddle.Controls.Add(this.lblPositioningControlX);
            this.pnlMiddle.Controls.Add(this.btnTextColor);
            this.pnlMiddle.Controls.Add(this.lblTextColor);
            this.pnlMiddle.Controls.Add(this.lblTextFontSizeValue);
            this.pnlMiddle.Controls.Add(this.lblTextFontSize);
            this.pnlMiddle.Controls.Add(this.lblFontFamilyNameValue);
            this.pnlMiddle.Controls.Add(this.lblFontFamilyName);
            this.pnlMiddle.Controls.Add(this.lblTextToShowValue);
            this.pnlMiddle.Controls.Add(this.lblTextToShow);
            this.pnlMiddle.Controls.Add(this.lblTextPositioningControlValue);
            this.pnlMiddle.Controls.Add(this.lblTextPositioningControl);
            this.pnlMiddle.Controls.Add(this.pnlOpacity);
            this.pnlMiddle.Controls.Add(this.lblHeightValue);
            this.pnlMiddle.Controls.Add(this.lblHeight);
            this.pnlMiddle.Controls.Add(this.lblWidthValue);
            this.pnlMiddle.Controls.Add(this.lblWidth);
            this.pnlMiddle.Controls.Add(this.lblLocationYValue);
            this.pnlMiddle.Controls.Add(this.lblLocationY);
            this.pnlMiddle.Controls.Add(this.lblLocationXValue);
            this.pnlMiddle.Controls.Add(this.lblLocationX);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 26);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(256, 241);
            this.pnlMiddle.TabIndex = 4;
            // 
            // btnTransparencyKey
            // 
            this.btnTransparencyKey.FlatAppearance.BorderSize = 0;
            this.btnTransparencyKey.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnTransparencyKey.Location = new System.Drawing.Point(126, 137);
            this.btnTransparencyKey.Name = "btnTransparencyKey";
            this.btnTransparencyKey.Size = new System.Drawing.Size(50, 16);
            this.btnTransparencyKey.TabIndex = 40;
            this.btnTransparencyKey.UseVisualStyleBackColor = true;
            // 
            // lblTransparencyKey
            // 
            this.lblTransparencyKey.AutoSize = true;
            this.lblTransparencyKey.Location = new System.Drawing.Point(3, 138);
            this.lblTransparencyKey.Name = "lblTransparencyKey";
            this.lblTransparencyKey.Size = new System.Drawing.Size(93, 13);
            this.lblTransparencyKey.TabIndex = 45;
            this.lblTransparencyKey.Text = "Transparency Key";
            // 
            // lblIsClickThroughValue
            // 
            this.lblIsClickThroughValue.AutoSize = true;
            this.lblIsClickThroughValue.Location = new System.Drawing.Point(126, 223);
            this.lblIsClickThroughValue.Name = "lblIsClickThroughValue";
            this.lblIsClickThroughValue.Size = new System.Drawing.Size(13, 13);
            this.lblIsClickThroughValue.TabIndex = 44;
            this.lblIsClickThroughValue.Text = "?";
            this.lblIsClickThroughValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblIsClickThrough
            // 
            this.lblIsClickThrough.AutoSize = true;
            this.lblIsClickThrough.Location = new System.Drawing.Point(3, 223);
            this.lblIsClickThrough.Name = "lblIsClickThrough";
            this.lblIsClickThrough.Size = new System.Drawing.Size(84, 13);
            this.lblIsClickThrough.TabIndex = 43;
            this.lblIsClickThrough.Text = "Is Click-Through";
            // 
            // lblTextPositionControlPresent
            // 
            this.lblTextPositionControlPresent.AutoSize = true;
            this.lblTextPositionControlPresent.Location = new System.Drawing.Point(62, 174);
            this.lblTextPositionControlPresent.Name = "lblTextPositionControlPresent";
            this.lblTextPositionControlPresent.Size = new System.Drawing.Size(43, 13);
            this.lblTextPositionControlPresent.TabIndex = 42;
            this.lblTextPositionControlPresent.Text = "Present";
            // 
            // lblPositioningControlYValue
            // 
            this.lblPositioningControlYValue.AutoSize = true;
            this.lblPositioningControlYValue.Location = new System.Drawing.Point(126, 207);
            this.lblPositioningControlYValue.Name = "lblPositioningControlYValue";
            this.lblPositioningControlYValue.Size = new System.Drawing.Size(13, 13);
            this.lblPositioningControlYValue.TabIndex = 41;
            this.lblPositioningControlYValue.Text = "?";
            this.lblPositioningControlYValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPositioningControlY
            // 
            this.lblPositioningControlY.AutoSize = true;
            this.lblPositioningControlY.Location = new System.Drawing.Point(62, 207);
            this.lblPositioningControlY.Name = "lblPositioningControlY";
            this.lblPositioningControlY.Size = new System.Drawing.Size(58, 13);
            this.lblPositioningControlY.TabIndex = 40;
            this.lblPositioningControlY.Text = "Location Y";
            // 
            // lblPositioningControlXValue
            // 
            this.lblPositioningControlXValue.AutoSize = true;
            this.lblPositioningControlXValue.Location = new System.Drawing.Point(126, 190);
            this.lblPositioningControlXValue.Name = "lblPositioningControlXValue";
            this.lblPositioningControlXValue.Size = new System.Drawing.Size(13, 13);
            this.lblPositioningControlXValue.TabIndex = 39;
            this.lblPositioningControlXValue.Text = "?";
            this.lblPositioningControlXValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblPositioningControlX
            // 
            this.lblPositioningControlX.AutoSize = true;
            this.lblPositioningControlX.Location = new System.Drawing.Point(62, 190);
            this.lblPositioningControlX.Name = "lblPositioningControlX";
            this.lblPositioningControlX.Size = new System.Drawing.Size(58, 13);
            this.lblPositioningControlX.TabIndex = 38;
            this.lblPositioningControlX.Text = "Location X";
            // 
            // btnTextColor
            // 
            this.btnTextColor.FlatAppearance.BorderSize = 0;
            this.btnTextColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnTextColor.Location = new System.Drawing.Point(126, 117);
            this.btnTextColor.Name = "btnTextColor";
            this.btnTextColor.Size = new System.Drawing.Size(50, 16);
            this.btnTextColor.TabIndex = 30;
            this.btnTextColor.UseVisualStyleBackColor = true;
            // 
            // lblTextColor
            // 
            this.lblTextColor.AutoSize = true;
            this.lblTextColor.Location = new System.Drawing.Point(3, 118);
            this.lblTextColor.Name = "lblTextColor";
            this.lblTextColor.Size = new System.Drawing.Size(55, 13);
            this.lblTextColor.TabIndex = 36;
            this.lblTextColor.Text = "Text Color";
            // 
            // lblTextFontSizeValue
            // 
            this.lblTextFontSizeValue.AutoSize = true;
            this.lblTextFontSizeValue.Location = new System.Drawing.Point(127, 100);
            this.lblTextFontSizeValue.Name = "lblTextFontSizeValue";
            this.lblTextFontSizeValue.Size = new System.Drawing.Size(13, 13);
            this.lblTextFontSizeValue.TabIndex = 35;
            this.lblTextFontSizeValue.Text = "0";
            this.lblTextFontSizeValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTextFontSize
            // 
            this.lblTextFontSize.AutoSize = true;
            this.lblTextFontSize.Location = new System.Drawing.Point(3, 100);
            this.lblTextFontSize.Name = "lblTextFontSize";
            this.lblTextFontSize.Size = new System.Drawing.Size(51, 13);
            this.lblTextFontSize.TabIndex = 34;
            this.lblTextFontSize.Text = "Font Size";
            // 
            // lblFontFamilyNameValue
            // 
            this.lblFontFamilyNameValue.AutoSize = true;
            this.lblFontFamilyNameValue.Location = new System.Drawing.Point(127, 82);
            this.lblFontFamilyNameValue.Name = "lblFontFamilyNameValue";
            this.lblFontFamilyNameValue.Size = new System.Drawing.Size(36, 13);
            this.lblFontFamilyNameValue.TabIndex = 33;
            this.lblFontFamilyNameValue.Text = "Empty";
            this.lblFontFamilyNameValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFontFamilyName
            // 
            this.lblFontFamilyName.AutoSize = true;
            this.lblFontFamilyName.Location = new System.Drawing.Point(3, 82);
            this.lblFontFamilyName.Name = "lblFontFamilyName";
            this.lblFontFamilyName.Size = new System.Drawing.Size(60, 13);
            this.lblFontFamilyName.TabIndex = 32;
            this.lblFontFamilyName.Text = "Font Family";
            // 
            // lblTextToShowValue
            // 
            this.lblTextToShowValue.AutoSize = true;
            this.lblTextToShowValue.Location = new System.Drawing.Point(127, 65);
            this.lblTextToShowValue.Name = "lblTextToShowValue";
            this.lblTextToShowValue.Size = new System.Drawing.Size(36, 13);
            this.lblTextToShowValue.TabIndex = 31;
            this.lblTextToShowValue.Text = "Empty";
            this.lblTextToShowValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTextToShow
            // 
            this.lblTextToShow.AutoSize = true;
            this.lblTextToShow.Location = new System.Drawing.Point(3, 65);
            this.lblTextToShow.Name = "lblTextToShow";
            this.lblTextToShow.Size = new System.Drawing.Size(28, 13);
            this.lblTextToShow.TabIndex = 30;
            this.lblTextToShow.Text = "Text";
            // 
            // lblTextPositioningControlValue
            // 
            this.lblTextPositioningControlValue.AutoSize = true;
            this.lblTextPositioningControlValue.Location = new System.Drawing.Point(126, 174);
            this.lblTextPositioningControlValue.Name = "lblTextPositioningControlValue";
            this.lblTextPositioningControlValue.Size = new System.Drawing.Size(13, 13);
            this.lblTextPositioningControlValue.TabIndex = 29;
            this.lblTextPositioningControlValue.Text = "?";
            this.lblTextPositioningControlValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTextPositioningControl
            // 
            this.lblTextPositioningControl.AutoSize = true;
            this.lblTextPositioningControl.Location = new System.Drawing.Point(3, 158);
            this.lblTextPositioningControl.Name = "lblTextPositioningControl";
            this.lblTextPositioningControl.Size = new System.Drawing.Size(118, 13);
            this.lblTextPositioningControl.TabIndex = 28;
            this.lblTextPositioningControl.Text = "Text Positioning Control";
            // 
            // pnlOpacity
            // 
            this.pnlOpacity.Controls.Add(this.lblAlphaValue);
            this.pnlOpacity.Controls.Add(this.lblAlpha);
            this.pnlOpacity.Controls.Add(this.trackBarAlpha);
            this.pnlOpacity.Location = new System.Drawing.Point(0, 33);
            this.pnlOpacity.Name = "pnlOpacity";
            this.pnlOpacity.Size = new System.Drawing.Size(255, 23);
            this.pnlOpacity.TabIndex = 14;
            // 
            // lblAlphaValue
            // 
            this.lblAlphaValue.AutoSize = true;
            this.lblAlphaValue.Location = new System.Drawing.Point(67, 6);
            this.lblAlphaValue.Name = "lblAlphaValue";
            this.lblAlphaValue.Size = new System.Drawing.Size(13, 13);
            this.lblAlphaValue.TabIndex = 3;
            this.lblAlphaValue.Text = "0";
            this.lblAlphaValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAlpha
            // 
            this.lblAlpha.AutoSize = true;
            this.lblAlpha.Location = new System.Drawing.Point(3, 5);
            this.lblAlpha.Name = "lblAlpha";
            this.lblAlpha.Size = new System.Drawing.Size(43, 13);
            this.lblAlpha.TabIndex = 2;
            this.lblAlpha.Text = "Opacity";
            // 
            // trackBarAlpha
            // 
            this.trackBarAlpha.Dock = System.Windows.Forms.DockStyle.Right;
            this.trackBarAlpha.Location = new System.Drawing.Point(99, 0);
            this.trackBarAlpha.Maximum = 255;
            this.trackBarAlpha.Minimum = 30;
            this.trackBarAlpha.Name = "trackBarAlpha";
            this.trackBarAlpha.Size = new System.Drawing.Size(156, 23);
            this.trackBarAlpha.TabIndex = 20;
            this.trackBarAlpha.Value = 255;
            this.trackBarAlpha.Scroll += new System.EventHandler(this.trackBarAlpha_Scroll);
            // 
            // lblHeightValue
            // 
            this.lblHeightValue.AutoSize = true;
            this.lblHeightValue.Location = new System.Drawing.Point(203, 19);
            this.lblHeightValue.Name = "lblHeightValue";
            this.lblHeightValue.Size = new System.Drawing.Size(13, 13);
            this.lblHeightValue.TabIndex = 7;
            this.lblHeightValue.Text = "0";
            this.lblHeightValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHeight
            // 
            this.lblHeight.AutoSize = true;
            this.lblHeight.Location = new System.Drawing.Point(147, 19);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(38, 13);
            this.lblHeight.TabIndex = 6;
            this.lblHeight.Text = "Height";
            // 
            // lblWidthValue
            // 
            this.lblWidthValue.AutoSize = true;
            this.lblWidthValue.Location = new System.Drawing.Point(203, 3);
            this.lblWidthValue.Name = "lblWidthValue";
            this.lblWidthValue.Size = new System.Drawing.Size(13, 13);
            this.lblWidthValue.TabIndex = 5;
            this.lblWidthValue.Text = "0";
            this.lblWidthValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblWidth
            // 
            this.lblWidth.AutoSize = true;
            this.lblWidth.Location = new System.Drawing.Point(147, 3);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(35, 13);
            this.lblWidth.TabIndex = 4;
            this.lblWidth.Text = "Width";
            // 
            // lblLocationYValue
            // 
            this.lblLocationYValue.AutoSize = true;
            this.lblLocationYValue.Location = new System.Drawing.Point(67, 19);
            this.lblLocationYValue.Name = "lblLocationYValue";
            this.lblLocationYValue.Size = new System.Drawing.Size(13, 13);
            this.lblLocationYValue.TabIndex = 3;
            this.lblLocationYValue.Text = "0";
            this.lblLocationYValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLocationY
            // 
            this.lblLocationY.AutoSize = true;
            this.lblLocationY.Location = new System.Drawing.Point(3, 19);
            this.lblLocationY.Name = "lblLocationY";
            this.lblLocationY.Size = new System.Drawing.Size(58, 13);
            this.lblLocationY.TabIndex = 2;
            this.lblLocationY.Text = "Location Y";
            // 
            // lblLocationXValue
            // 
            this.lblLocationXValue.AutoSize = true;
            this.lblLocationXValue.Location = new System.Drawing.Point(67, 3);
            this.lblLocationXValue.Name = "lblLocationXValue";
            this.lblLocationXValue.Size = new System.Drawing.Size(13, 13);
            this.lblLocationXValue.TabIndex = 1;
            this.lblLocationXValue.Text = "0";
            this.lblLocationXValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblLocationX
            // 
            this.lblLocationX.AutoSize = true;
            this.lblLocationX.Location = new System.Drawing.Point(3, 3);
            this.lblLocationX.Name = "lblLocationX";
            this.lblLocationX.Size = new System.Drawing.Size(58, 13);
            this.lblLocationX.TabIndex = 0;
            this.lblLocationX.Text = "Location X";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 267);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(256, 1);
            this.pnlBottom.TabIndex = 3;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.trackBar1);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(256, 26);
            this.pnlTop.TabIndex = 0;
            // 
            // trackBar1
            // 
            this.trackBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trackBar1.Location = new System.Drawing.Point(0, 0);
            this.trackBar1.Maximum = 255;
            this.trackBar1.Minimum = 40;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(256, 26);
            this.trackBar1.TabIndex = 10;
            this.trackBar1.Value = 255;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // frmElementProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(256, 268);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmElementProperties";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Selected Shape Properties";
            this.TopMost = true;
            this.pnlMain.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.pnlMiddle.PerformLayout();
            this.pnlOpacity.ResumeLayout(false);
            this.pnlOpacity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarAlpha)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Component Designer generated code
    }
}
