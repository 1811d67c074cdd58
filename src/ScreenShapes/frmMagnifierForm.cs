/*
 * Shows a live magnified view of the desktop around a mouse position, and optionally the color of
 * the pixel under it, in a tool window. An outside caller feeds mouse events to MouseActivity. It
 * reads the zoom from the track bar, captures a screen region, scales it with nearest-neighbour
 * interpolation into a reused bitmap that the picture box displays, and can outline the center
 * pixel. The constructor must run InitializeComponent before the bitmaps are sized from the
 * picture box. The form cancels its own closing except during a session end; the close button and
 * Escape hand closing over to the main form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;
using ApplicationGeneral;

namespace GarmeDor.ScreenShapes
{
    public class frmMagnifierForm : AppGeneralForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.TrackBar trackBarZoom;
        private System.Windows.Forms.CheckBox chkMagnifierHiLite;
        private System.Windows.Forms.Label lblZoomFactor;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.PictureBox picMagnifier;
        private System.Windows.Forms.Panel pnlColors;
        private System.Windows.Forms.Label lblCurrentRGBColor;
        private System.Windows.Forms.Panel pnlCurrentColor;
        private System.Windows.Forms.Label lblCurrentHSLColor;
        private System.Windows.Forms.Label lblHTML;
        private System.Windows.Forms.Label lblHex;
        private System.Windows.Forms.CheckBox chkEnableColors;

        /// <summary>
        /// decalateX and decalateY hold the shift from the box center to the hi-lite square's
        /// corner; the two imparte fields hold how many source pixels fit across the box at the
        /// current zoom.
        /// </summary>
        private int decalateX;
        private int decalateY;
        private int imparteHeightPeZoomFactor;
        private int impartewidthPeZoomFactor;
        private int bmpMagnifyWidth;
        private int bmpMagnifyHeight;
        private float x;
        private float y;
        private Rectangle dest;
        private int w;
        private int h;
        private int offSetX;
        private int offSetY;
        private Graphics myNewGraphics;
        private int zoomFactor;
        private int zoomFactor2;
        private Bitmap myMagnifyColor;
        private Color myColorForMagnifier;

        private Bitmap _bmpPickColor;
        private Color _colorPickColor;
        private bool _bDocumentComplete;
        private bool _bIsPickElementWithMouse;
        private bool _bIsElementLocked;
        private bool _bMagnifierOn;
        /// <summary>
        /// The capture bitmap is replaced on every mouse event, while the draw-on bitmap is reused
        /// and becomes the picture box image.
        /// </summary>
        private Bitmap _bmpMagnifierCaptureFromDesktop;
        private Bitmap _bmpMagnifierDrawOnThis;
        private HtmlElement _lockedHtmlElement;
        private Graphics _graphicsShowMagnifier;
        private Pen _penToDraw;
        private bool _bAllowPaletteChanged;
        private string _sInitialDocumentSnapShot;
        private frmMain _frmMain;

        /// <summary>
        /// 17 is the Windows WM_QUERYENDSESSION message. The flag is static, so it is shared by
        /// every instance; WndProc sets it and OnClosing consumes it.
        /// </summary>
        private static int WM_QUERYENDSESSION = 17;
        private static bool systemShutdown = false;

        #region Form Members
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMagnifierForm));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.picMagnifier = new System.Windows.Forms.PictureBox();
            this.pnlColors = new System.Windows.Forms.Panel();
            this.chkEnableColors = new System.Windows.Forms.CheckBox();
            this.lblHTML = new System.Windows.Forms.Label();
            this.lblHex = new System.Windows.Forms.Label();
            this.lblCurrentHSLColor = new System.Windows.Forms.Label();
            this.lblCurrentRGBColor = new System.Windows.Forms.Label();
            this.pnlCurrentColor = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblZoomFactor = new System.Windows.Forms.Label();
            this.chkMagnifierHiLite = new System.Windows.Forms.CheckBox();
            this.trackBarZoom = new System.Windows.Forms.TrackBar();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMagnifier)).BeginInit();
            this.pnlColors.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarZoom)).BeginInit();
            this.SuspendLayout();
            // imgListGeneral2020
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
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlMain.Controls.Add(this.picMagnifier);
            this.pnlMain.Controls.Add(this.pnlColors);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(342, 194);
            this.pnlMain.TabIndex = 0;
            // 
            // picMagnifier
            // 
            this.picMagnifier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picMagnifier.Location = new System.Drawing.Point(0, 63);
            this.picMagnifier.Name = "picMagnifier";
            this.picMagnifier.Size = new System.Drawing.Size(342, 131);
            this.picMagnifier.TabIndex = 3;
            this.picMagnifier.TabStop = false;
            // 
            // pnlColors
            // 
            this.pnlColors.Controls.Add(this.chkEnableColors);
            this.pnlColors.Controls.Add(this.lblHTML);
            this.pnlColors.Controls.Add(this.lblHex);
            this.pnlColors.Controls.Add(this.lblCurrentHSLColor);
            this.pnlColors.Controls.Add(this.lblCurrentRGBColor);
            this.pnlColors.Controls.Add(this.pnlCurrentColor);
            this.pnlColors.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlColors.Location = new System.Drawing.Point(0, 28);
            this.pnlColors.Name = "pnlColors";
            this.pnlColors.Size = new System.Drawing.Size(342, 35);
            this.pnlColors.TabIndex = 2;
            // 
            // chkEnableColors
            // 
            this.chkEnableColors.AutoSize = true;
            this.chkEnableColors.Location = new System.Drawing.Point(286, 12);
            this.chkEnableColors.Name = "chkEnableColors";
            this.chkEnableColors.Size = new System.Drawing.Size(55, 17);
            this.chkEnableColors.TabIndex = 8;
            this.chkEnableColors.Text = "Colors";
            this.chkEnableColors.UseVisualStyleBackColor = true;
            // 
            // lblHTML
            // 
            this.lblHTML.AutoSize = true;
            this.lblHTML.Location = new System.Drawing.Point(179, 19);
            this.lblHTML.Name = "lblHTML";
            this.lblHTML.Size = new System.Drawing.Size(32, 13);
            this.lblHTML.TabIndex = 7;
            this.lblHTML.Text = "WEB";
            // 
            // lblHex
            // 
            this.lblHex.AutoSize = true;
            this.lblHex.Location = new System.Drawing.Point(179, 2);
            this.lblHex.Name = "lblHex";
            this.lblHex.Size = new System.Drawing.Size(32, 13);
            this.lblHex.TabIndex = 6;
            this.lblHex.Text = "HEX:";
            // 
            // lblCurrentHSLColor
            // 
            this.lblCurrentHSLColor.AutoSize = true;
            this.lblCurrentHSLColor.Location = new System.Drawing.Point(63, 20);
            this.lblCurrentHSLColor.Name = "lblCurrentHSLColor";
            this.lblCurrentHSLColor.Size = new System.Drawing.Size(31, 13);
            this.lblCurrentHSLColor.TabIndex = 5;
            this.lblCurrentHSLColor.Text = "HSL:";
            // 
            // lblCurrentRGBColor
            // 
            this.lblCurrentRGBColor.AutoSize = true;
            this.lblCurrentRGBColor.Location = new System.Drawing.Point(63, 3);
            this.lblCurrentRGBColor.Name = "lblCurrentRGBColor";
            this.lblCurrentRGBColor.Size = new System.Drawing.Size(33, 13);
            this.lblCurrentRGBColor.TabIndex = 4;
            this.lblCurrentRGBColor.Text = "RGB:";
            // 
            // pnlCurrentColor
            // 
            this.pnlCurrentColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCurrentColor.Location = new System.Drawing.Point(6, 2);
            this.pnlCurrentColor.Name = "pnlCurrentColor";
            this.pnlCurrentColor.Size = new System.Drawing.Size(51, 31);
            this.pnlCurrentColor.TabIndex = 0;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnClose);
            this.pnlTop.Controls.Add(this.lblZoomFactor);
            this.pnlTop.Controls.Add(this.chkMagnifierHiLite);
            this.pnlTop.Controls.Add(this.trackBarZoom);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(342, 28);
            this.pnlTop.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClose.ImageIndex = 3;
            this.btnClose.ImageList = this.imgListGeneral2020;
            this.btnClose.Location = new System.Drawing.Point(314, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(28, 28);
            this.btnClose.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btnClose, "Close");
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblZoomFactor
            // 
            this.lblZoomFactor.AutoSize = true;
            this.lblZoomFactor.Location = new System.Drawing.Point(3, 8);
            this.lblZoomFactor.Name = "lblZoomFactor";
            this.lblZoomFactor.Size = new System.Drawing.Size(21, 13);
            this.lblZoomFactor.TabIndex = 0;
            this.lblZoomFactor.Text = "x 2";
            // 
            // chkMagnifierHiLite
            // 
            this.chkMagnifierHiLite.AutoSize = true;
            this.chkMagnifierHiLite.Location = new System.Drawing.Point(235, 5);
            this.chkMagnifierHiLite.Name = "chkMagnifierHiLite";
            this.chkMagnifierHiLite.Size = new System.Drawing.Size(56, 17);
            this.chkMagnifierHiLite.TabIndex = 1;
            this.chkMagnifierHiLite.Text = "Hi-Lite";
            this.toolTip1.SetToolTip(this.chkMagnifierHiLite, "Show/Hide A Square For The Center Pixel");
            this.chkMagnifierHiLite.UseVisualStyleBackColor = true;
            // 
            // trackBarZoom
            // 
            this.trackBarZoom.AutoSize = false;
            this.trackBarZoom.Location = new System.Drawing.Point(25, 3);
            this.trackBarZoom.Maximum = 36;
            this.trackBarZoom.Minimum = 2;
            this.trackBarZoom.Name = "trackBarZoom";
            this.trackBarZoom.Size = new System.Drawing.Size(204, 21);
            this.trackBarZoom.TabIndex = 0;
            this.toolTip1.SetToolTip(this.trackBarZoom, "Adjust Magnifier Zoom");
            this.trackBarZoom.Value = 2;
            this.trackBarZoom.Scroll += new System.EventHandler(this.trackBarZoom_Scroll);
            // 
            // frmMagnifierForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 194);
            this.ControlBox = false;
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.Name = "frmMagnifierForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmMagnifierForm";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmMagnifierForm_KeyUp);
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picMagnifier)).EndInit();
            this.pnlColors.ResumeLayout(false);
            this.pnlColors.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarZoom)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        /// <summary>
        /// Records a session end before passing the message on, so the base handling still answers
        /// the query and OnClosing can let the form close.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (m.Msg == WM_QUERYENDSESSION)
            {
                systemShutdown = true;
            }

            base.WndProc(ref m);
        }
        #endregion
        #region Constructors and Destructors
        public frmMagnifierForm(frmMain _frmMainParam)
            : base()
        {
            InitializeComponent();

            _frmMain = _frmMainParam;

            this.Icon = AppPrimaryDefs.APPLICATION_ICON;

            _bDocumentComplete = false;
            _bIsPickElementWithMouse = false;
            _bIsElementLocked = false;
            _bMagnifierOn = false;
            _bAllowPaletteChanged = false;

            // Sized from the designer's picture box (342x131), which is why InitializeComponent
            // must run first; MouseActivity reallocates both bitmaps when the box is resized.
            _bmpMagnifierCaptureFromDesktop = new Bitmap(picMagnifier.Width, picMagnifier.Height);
            _bmpMagnifierDrawOnThis = new Bitmap(picMagnifier.Width, picMagnifier.Height);
            // One-pixel black pen used only for the hi-lite outline.
            _penToDraw = new Pen(Color.Black, 1.0f);
        }

        /// <summary>
        /// Returns false and leaves the details in the inherited error field when setting the title
        /// throws, so callers should check the result.
        /// </summary>
        public bool InitializeForm()
        {
            try
            {
                this.Text = "Magnifier Window";
            }
            catch (Exception e)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_MAGNIFIER_WINDOW, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_MAGNIFIER_WINDOW_DETAILS,
                        e.StackTrace + " " + e.Message, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_MAGNIFIER_WINDOW_TEXT);

                return false;
            }

            return true;
        }

        #endregion
        #region Magnifier Methods
        public void MouseActivity(Object sender, MouseEventArgs e)
        {
            try
            {
                if (chkEnableColors.Checked)
                {
                    //
                    // is enabled, so calculate colors
                    //
                    myMagnifyColor = GarmeDor.PrimaryProjects.AppCaptureScreen.GetDesktopImageXY(e.X, e.Y, 0, 0, new Size(1, 1));
                    // The capture is a single pixel, so (0,0) is the color under the mouse; hue is
                    // in degrees and saturation and brightness are 0 to 1, all rounded to two
                    // decimals.
                    myColorForMagnifier = myMagnifyColor.GetPixel(0, 0);
                    pnlCurrentColor.BackColor = myColorForMagnifier;
                    lblCurrentRGBColor.Text = "RGB: " + myColorForMagnifier.R + "," + myColorForMagnifier.G + "," + myColorForMagnifier.B;
                    lblCurrentHSLColor.Text = "HSL: " + Math.Round(myColorForMagnifier.GetHue(), 2) + "," + Math.Round(myColorForMagnifier.GetSaturation(), 2) + "," + Math.Round(myColorForMagnifier.GetBrightness(), 2);
                    lblHex.Text = "HEX   : " + GarmeDor.PrimaryProjects.AppGeneralOperations.WriteHexData(myColorForMagnifier);
                    lblHTML.Text = "WEB: " + GarmeDor.PrimaryProjects.AppGeneralOperations.GetWebSafeColor(myColorForMagnifier);
                }

                //
                // this is the magnifier original code
                // it captures a portion of screen near the mouse and amplifies it according to zoom factor
                // and draws in the magnifier picbox
                //
                zoomFactor = trackBarZoom.Value;
                // Integer half, e.g. zoom 5 gives 2; it is used to shift the hi-lite square when
                // the pixel count is even.
                zoomFactor2 = zoomFactor / 2;

                if ((zoomFactor >= 2) && (picMagnifier.Width >= 1) && (picMagnifier.Height >= 1))
                {
                    // Keeps both bitmaps the size of the picture box after a resize, so dest and
                    // the hi-lite position stay correct.
                    if ((_bmpMagnifierCaptureFromDesktop.Width != picMagnifier.Width) || (_bmpMagnifierCaptureFromDesktop.Height != picMagnifier.Height))
                    {
                        _bmpMagnifierCaptureFromDesktop = new Bitmap(picMagnifier.Width, picMagnifier.Height);
                        _bmpMagnifierDrawOnThis = new Bitmap(picMagnifier.Width, picMagnifier.Height);
                    }

                    // Half the number of source pixels that fit across, e.g. a 342-pixel box at
                    // zoom 2 gives 342/2/2 = 85.
                    offSetX = picMagnifier.Width / zoomFactor / 2;
                    offSetY = picMagnifier.Height / zoomFactor / 2;
                    // The previous capture is disposed before the field is replaced by the new
                    // one.
                    _bmpMagnifierCaptureFromDesktop.Dispose();
                    _bmpMagnifierCaptureFromDesktop = GarmeDor.PrimaryProjects.AppCaptureScreen.GetDesktopImageXY(e.X, e.Y, offSetX, offSetY, new Size(picMagnifier.Width, picMagnifier.Height));
                    myNewGraphics = Graphics.FromImage(_bmpMagnifierCaptureFromDesktop);

                    // Nothing is drawn on the capture; the using block only disposes this
                    // Graphics.
                    using (myNewGraphics)
                    {
                        dest = new Rectangle(0, 0, picMagnifier.Width, picMagnifier.Height);
                        // Number of screen pixels shown, e.g. 131/4 = 32 rows at zoom 4; any
                        // remainder is dropped.
                        w = picMagnifier.Width / zoomFactor;
                        h = picMagnifier.Height / zoomFactor;

                        x = picMagnifier.Left - (float)picMagnifier.Width / (float)(2 * zoomFactor) + picMagnifier.Width / zoomFactor;
                        y = picMagnifier.Top - (float)picMagnifier.Height / (float)(2 * zoomFactor) + picMagnifier.Height / zoomFactor;

                        bmpMagnifyWidth = _bmpMagnifierCaptureFromDesktop.Width;
                        bmpMagnifyHeight = _bmpMagnifierCaptureFromDesktop.Height;

                        _graphicsShowMagnifier = Graphics.FromImage(_bmpMagnifierDrawOnThis);

                        using (_graphicsShowMagnifier)
                        {
                            _graphicsShowMagnifier.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                            // Only the top-left w by h part of the capture is stretched to the
                            // whole box; nearest neighbour keeps each screen pixel a sharp
                            // zoom-by-zoom block instead of blurring it.
                            _graphicsShowMagnifier.DrawImage(_bmpMagnifierCaptureFromDesktop, dest, 0, 0, w, h, GraphicsUnit.Pixel);

                            if (chkMagnifierHiLite.Checked)
                            {
                                decalateX = 0;
                                decalateY = 0;

                                imparteHeightPeZoomFactor = bmpMagnifyHeight / zoomFactor;
                                impartewidthPeZoomFactor = bmpMagnifyWidth / zoomFactor;

                                // Shifts the square by half a block for an even pixel count and by
                                // a whole block for an odd one. For a 342x131 box at zoom 4, 32
                                // rows is even, so the top is 65 - 2 = 63; 85 columns is odd, so
                                // the left is 171 - 4 = 167.
                                if ((float)imparteHeightPeZoomFactor % 2 == 0)
                                {
                                    decalateY = zoomFactor2;
                                }
                                else
                                {
                                    decalateY = zoomFactor;
                                }

                                if ((float)impartewidthPeZoomFactor % 2 == 0)
                                {
                                    decalateX = zoomFactor2;
                                }
                                else
                                {
                                    decalateX = zoomFactor;
                                }

                                // The outline is one zoomed block, zoomFactor pixels square.
                                _graphicsShowMagnifier.DrawRectangle(_penToDraw,
                                                                     picMagnifier.Width / 2 - decalateX,
                                                                     picMagnifier.Height / 2 - decalateY,
                                                                     zoomFactor, zoomFactor);
                            }

                            // Reassigned on every event because the same bitmap is redrawn in
                            // place, or replaced after a resize.
                            picMagnifier.Image = _bmpMagnifierDrawOnThis;
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Errors are printed to the console and swallowed, so a failed capture leaves the
                // last image showing.
                Console.WriteLine(exc.StackTrace + " " + exc.Message);
            }
        }

        /// <summary>
        /// The setter swaps only the field; later MouseActivity calls size their bitmaps from, and
        /// draw into, the new box.
        /// </summary>
        public PictureBox PicMagnifier
        {
            get { return picMagnifier; }
            set { picMagnifier = value; }
        }
        #endregion
        #region Form Events

        private void trackBarZoom_Scroll(System.Object sender, EventArgs e)
        {
            // Updates only the label; MouseActivity reads the track bar itself, so a new zoom
            // shows on the next mouse event.
            lblZoomFactor.Text = "x " + trackBarZoom.Value;
        }

        /// <summary>
        /// Cancels every close request unless WndProc flagged a session end, so the window stays
        /// alive and is closed through the main form instead.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            try
            {
                base.OnClosing(e);

                if (systemShutdown)
                {
                    // Clears the shared flag so a later close request is cancelled again.
                    systemShutdown = false;
                }
                else
                {
                    e.Cancel = true;
                }
            }
            catch
            { }
        }
        #endregion

        /// <summary>
        /// Routes closing through the main form's handler with null arguments instead of closing
        /// this form directly.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // close
            _frmMain.ucMagnifier_ClickedUp(null, null, null);
        }

        //
        // close the window with ESC?. Make the frmMagnifierForm.cs keyPreview is set to true.
        //
        private void frmMagnifierForm_KeyUp(object sender, KeyEventArgs e)
        {
            // Fires even when a child control has focus, because KeyPreview is set in the
            // designer.
            if (e.KeyCode == Keys.Escape)
            {
                _frmMain.ucMagnifier_ClickedUp(null, null, null);
            }
        }
    }
}
