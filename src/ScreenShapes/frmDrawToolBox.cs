/*
 * A small tool window that stays on top lets the user pick a drawing tip (filled or empty circle
 * or square, each in four sizes) and a tip color. It also switches drawing on shapes on and off,
 * and turns on gradients for the shape last clicked in a frmShowShapes form. Every choice is
 * written into the AppCurrentContext singleton rather than kept here, so any code reading
 * DrawingTip, DrawingTipColor or StartDrawingOnShape sees it at once. Call InitializeForm after
 * construction to hand over the frmShowShapes instance and to sync the start and stop buttons with
 * the shared drawing flag. KeyPreview lets the form see keys first, so Escape closes it from any
 * control.
 */
using System;
//ApplicationGeneral
using ApplicationGeneral;
using GarmeDor.PrimaryProjects;
//System
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.ScreenShapes
{
	public class frmDrawToolBox : AppGeneralForm
	{
		#region Member Variables
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel pnlTop;
		private System.Windows.Forms.Panel pnlMiddle;
		private System.Windows.Forms.Panel pnlColor;
		private System.Windows.Forms.Button btnColorSelection;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.Panel pnlTabPage1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel pnlEmptyRectangles;
		private System.Windows.Forms.Button btnSmallEmptySquare;
		private System.Windows.Forms.Button btnMediumEmptySquare;
		private System.Windows.Forms.Button btnBigEmptySquare;
		private System.Windows.Forms.Button btnExtraBigEmptySquare;
		private System.Windows.Forms.Panel pnlFilledRectangles;
		private System.Windows.Forms.Button btnSquareSmall;
		private System.Windows.Forms.Button btnSquareMedium;
		private System.Windows.Forms.Button btnSquareBig;
		private System.Windows.Forms.Button btnSquareExtraBig;
		private System.Windows.Forms.Panel pnlEmptyCircle;
		private System.Windows.Forms.Button btnEmptyCircleSmall;
		private System.Windows.Forms.Button btnEmptyCircleMedium;
		private System.Windows.Forms.Button btnEmptyCircleBig;
		private System.Windows.Forms.Button btnEmptyCircleExtraBig;
		private System.Windows.Forms.Panel pnlCircle;
		private System.Windows.Forms.Button btnCircleSmall;
		private System.Windows.Forms.Button btnCircleMiddle;
		private System.Windows.Forms.Button btnCircleBig;
		private System.Windows.Forms.Button btnCircleExtraBig;
		private System.Windows.Forms.Button btnEnableGradients;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.Panel pnlTabPage3;
		private System.Windows.Forms.Button btnStopDrawing;
		private System.Windows.Forms.Button btnStartDrawing;
		private System.Windows.Forms.Button btnInfo;
		private System.Windows.Forms.ToolTip toolTip2;
		/// <summary>
		/// Set only by InitializeForm and null until then, which is why the gradient handler checks
		/// it before use.
		/// </summary>
		private frmShowShapes _showShapes;
		#endregion

		#region Constructor
		public frmDrawToolBox()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Returns true on success; on an exception it stores an AppError in the inherited error
		/// field and returns false without showing it, leaving display to the caller.
		/// </summary>
		public bool InitializeForm(frmShowShapes showShapesParam)
		{
			try
			{
				_showShapes = showShapesParam;
				// Both buttons start enabled, so exactly one is disabled here to match the shared
				// flag: when drawing is already on, only Stop stays usable.
				if(AppCurrentContext.GetInstance().StartDrawingOnShape==true)
				{
					btnStartDrawing.Enabled = false;
				}
				else
				{
					btnStopDrawing.Enabled = false;
				}
			}
			catch(Exception theException)
			{
				error = new AppError(
					AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_DRAWING_TOOLBOX,					
					AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_DRAWING_TOOLBOX_DETAILS,
					theException.StackTrace + " " + theException.Message,
					AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_DRAWING_TOOLBOX_TEXT);
				return false;
			}
			return true;
		}
		#endregion
		#region Private Methods
		/// <summary>
		/// imgListGeneral2020 and toolTip1 are inherited from AppGeneralForm. Each ImageIndex
		/// points into the key list set at the top, for example 32 is start2020.gif and 33 is
		/// stop2020.gif. Each row of four buttons docks Left, so the last one added (ExtraBig) sits
		/// at x=0 and the first one added (Small) at x=105.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDrawToolBox));
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnInfo = new System.Windows.Forms.Button();
            this.btnStopDrawing = new System.Windows.Forms.Button();
            this.btnStartDrawing = new System.Windows.Forms.Button();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pnlTabPage1 = new System.Windows.Forms.Panel();
            this.pnlEmptyRectangles = new System.Windows.Forms.Panel();
            this.btnSmallEmptySquare = new System.Windows.Forms.Button();
            this.btnMediumEmptySquare = new System.Windows.Forms.Button();
            this.btnBigEmptySquare = new System.Windows.Forms.Button();
            this.btnExtraBigEmptySquare = new System.Windows.Forms.Button();
            this.pnlFilledRectangles = new System.Windows.Forms.Panel();
            this.btnSquareSmall = new System.Windows.Forms.Button();
            this.btnSquareMedium = new System.Windows.Forms.Button();
            this.btnSquareBig = new System.Windows.Forms.Button();
            this.btnSquareExtraBig = new System.Windows.Forms.Button();
            this.pnlEmptyCircle = new System.Windows.Forms.Panel();
            this.btnEmptyCircleSmall = new System.Windows.Forms.Button();
            this.btnEmptyCircleMedium = new System.Windows.Forms.Button();
            this.btnEmptyCircleBig = new System.Windows.Forms.Button();
            this.btnEmptyCircleExtraBig = new System.Windows.Forms.Button();
            this.pnlCircle = new System.Windows.Forms.Panel();
            this.btnCircleSmall = new System.Windows.Forms.Button();
            this.btnCircleMiddle = new System.Windows.Forms.Button();
            this.btnCircleBig = new System.Windows.Forms.Button();
            this.btnCircleExtraBig = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.pnlTabPage3 = new System.Windows.Forms.Panel();
            this.btnEnableGradients = new System.Windows.Forms.Button();
            this.pnlColor = new System.Windows.Forms.Panel();
            this.btnColorSelection = new System.Windows.Forms.Button();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlTop.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.pnlTabPage1.SuspendLayout();
            this.pnlEmptyRectangles.SuspendLayout();
            this.pnlFilledRectangles.SuspendLayout();
            this.pnlEmptyCircle.SuspendLayout();
            this.pnlCircle.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.pnlTabPage3.SuspendLayout();
            this.pnlColor.SuspendLayout();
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
            this.imgListGeneral2020.Images.SetKeyName(15, "circleSmall2020.png");
            this.imgListGeneral2020.Images.SetKeyName(16, "circleMiddle2020.png");
            this.imgListGeneral2020.Images.SetKeyName(17, "circleNormal2020.png");
            this.imgListGeneral2020.Images.SetKeyName(18, "circleBig2020.png");
            this.imgListGeneral2020.Images.SetKeyName(19, "palette2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(20, "emptyCircleSmall2020.png");
            this.imgListGeneral2020.Images.SetKeyName(21, "emptyCircleBig2020.png");
            this.imgListGeneral2020.Images.SetKeyName(22, "emptyCircleExtraBig2020.png");
            this.imgListGeneral2020.Images.SetKeyName(23, "emptyCircleMedium2020.png");
            this.imgListGeneral2020.Images.SetKeyName(24, "squareSmall2020.png");
            this.imgListGeneral2020.Images.SetKeyName(25, "squareBig2020.png");
            this.imgListGeneral2020.Images.SetKeyName(26, "squareExtraBig2020.png");
            this.imgListGeneral2020.Images.SetKeyName(27, "squareMedium2020.png");
            this.imgListGeneral2020.Images.SetKeyName(28, "emptySquareSmall2020.png");
            this.imgListGeneral2020.Images.SetKeyName(29, "emptySquareBig2020.png");
            this.imgListGeneral2020.Images.SetKeyName(30, "emptySquareExtraBig2020.png");
            this.imgListGeneral2020.Images.SetKeyName(31, "emptySquareMedium2020.png");
            this.imgListGeneral2020.Images.SetKeyName(32, "start2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(33, "stop2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(34, "gradient2020.png");
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.btnInfo);
            this.pnlTop.Controls.Add(this.btnStopDrawing);
            this.pnlTop.Controls.Add(this.btnStartDrawing);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(189, 67);
            this.pnlTop.TabIndex = 0;
            // 
            // btnInfo
            // 
            this.btnInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnInfo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnInfo.ImageIndex = 0;
            this.btnInfo.ImageList = this.imgListGeneral2020;
            this.btnInfo.Location = new System.Drawing.Point(154, 0);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Size = new System.Drawing.Size(35, 67);
            this.btnInfo.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btnInfo, "Extra Big Circle");
            this.btnInfo.UseVisualStyleBackColor = false;
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // btnStopDrawing
            // 
            this.btnStopDrawing.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnStopDrawing.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.btnStopDrawing.ImageIndex = 33;
            this.btnStopDrawing.ImageList = this.imgListGeneral2020;
            this.btnStopDrawing.Location = new System.Drawing.Point(81, 4);
            this.btnStopDrawing.Name = "btnStopDrawing";
            this.btnStopDrawing.Size = new System.Drawing.Size(70, 60);
            this.btnStopDrawing.TabIndex = 5;
            this.btnStopDrawing.Text = "Stop Drawing On Shape(s)";
            this.btnStopDrawing.UseVisualStyleBackColor = true;
            this.btnStopDrawing.Click += new System.EventHandler(this.btnStopDrawing_Click);
            // 
            // btnStartDrawing
            // 
            this.btnStartDrawing.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnStartDrawing.ImageAlign = System.Drawing.ContentAlignment.TopRight;
            this.btnStartDrawing.ImageIndex = 32;
            this.btnStartDrawing.ImageList = this.imgListGeneral2020;
            this.btnStartDrawing.Location = new System.Drawing.Point(4, 4);
            this.btnStartDrawing.Name = "btnStartDrawing";
            this.btnStartDrawing.Size = new System.Drawing.Size(70, 60);
            this.btnStartDrawing.TabIndex = 4;
            this.btnStartDrawing.Text = "Start Drawing On Shape(s)";
            this.btnStartDrawing.UseVisualStyleBackColor = true;
            this.btnStartDrawing.Click += new System.EventHandler(this.btnStartDrawing_Click);
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.tabControl1);
            this.pnlMiddle.Controls.Add(this.pnlColor);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 67);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(189, 219);
            this.pnlMiddle.TabIndex = 10;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(189, 184);
            this.tabControl1.TabIndex = 100;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pnlTabPage1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(181, 158);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Brushes";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // pnlTabPage1
            // 
            this.pnlTabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlTabPage1.Controls.Add(this.pnlEmptyRectangles);
            this.pnlTabPage1.Controls.Add(this.pnlFilledRectangles);
            this.pnlTabPage1.Controls.Add(this.pnlEmptyCircle);
            this.pnlTabPage1.Controls.Add(this.pnlCircle);
            this.pnlTabPage1.Controls.Add(this.panel1);
            this.pnlTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTabPage1.Location = new System.Drawing.Point(3, 3);
            this.pnlTabPage1.Name = "pnlTabPage1";
            this.pnlTabPage1.Size = new System.Drawing.Size(175, 152);
            this.pnlTabPage1.TabIndex = 110;
            // 
            // pnlEmptyRectangles
            // 
            this.pnlEmptyRectangles.Controls.Add(this.btnSmallEmptySquare);
            this.pnlEmptyRectangles.Controls.Add(this.btnMediumEmptySquare);
            this.pnlEmptyRectangles.Controls.Add(this.btnBigEmptySquare);
            this.pnlEmptyRectangles.Controls.Add(this.btnExtraBigEmptySquare);
            this.pnlEmptyRectangles.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEmptyRectangles.Location = new System.Drawing.Point(0, 115);
            this.pnlEmptyRectangles.Name = "pnlEmptyRectangles";
            this.pnlEmptyRectangles.Size = new System.Drawing.Size(175, 35);
            this.pnlEmptyRectangles.TabIndex = 160;
            // 
            // btnSmallEmptySquare
            // 
            this.btnSmallEmptySquare.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSmallEmptySquare.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSmallEmptySquare.ImageIndex = 28;
            this.btnSmallEmptySquare.ImageList = this.imgListGeneral2020;
            this.btnSmallEmptySquare.Location = new System.Drawing.Point(105, 0);
            this.btnSmallEmptySquare.Name = "btnSmallEmptySquare";
            this.btnSmallEmptySquare.Size = new System.Drawing.Size(35, 35);
            this.btnSmallEmptySquare.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btnSmallEmptySquare, "Small Circle");
            this.btnSmallEmptySquare.UseVisualStyleBackColor = true;
            this.btnSmallEmptySquare.Click += new System.EventHandler(this.btnSmallEmptySquare_Click);
            // 
            // btnMediumEmptySquare
            // 
            this.btnMediumEmptySquare.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnMediumEmptySquare.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMediumEmptySquare.ImageIndex = 31;
            this.btnMediumEmptySquare.ImageList = this.imgListGeneral2020;
            this.btnMediumEmptySquare.Location = new System.Drawing.Point(70, 0);
            this.btnMediumEmptySquare.Name = "btnMediumEmptySquare";
            this.btnMediumEmptySquare.Size = new System.Drawing.Size(35, 35);
            this.btnMediumEmptySquare.TabIndex = 5;
            this.toolTip1.SetToolTip(this.btnMediumEmptySquare, "Medium Circle");
            this.btnMediumEmptySquare.UseVisualStyleBackColor = true;
            this.btnMediumEmptySquare.Click += new System.EventHandler(this.btnMediumEmptySquare_Click);
            // 
            // btnBigEmptySquare
            // 
            this.btnBigEmptySquare.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnBigEmptySquare.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBigEmptySquare.ImageIndex = 29;
            this.btnBigEmptySquare.ImageList = this.imgListGeneral2020;
            this.btnBigEmptySquare.Location = new System.Drawing.Point(35, 0);
            this.btnBigEmptySquare.Name = "btnBigEmptySquare";
            this.btnBigEmptySquare.Size = new System.Drawing.Size(35, 35);
            this.btnBigEmptySquare.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btnBigEmptySquare, "Big Circle");
            this.btnBigEmptySquare.UseVisualStyleBackColor = true;
            this.btnBigEmptySquare.Click += new System.EventHandler(this.btnBigEmptySquare_Click);
            // 
            // btnExtraBigEmptySquare
            // 
            this.btnExtraBigEmptySquare.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnExtraBigEmptySquare.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnExtraBigEmptySquare.ImageIndex = 30;
            this.btnExtraBigEmptySquare.ImageList = this.imgListGeneral2020;
            this.btnExtraBigEmptySquare.Location = new System.Drawing.Point(0, 0);
            this.btnExtraBigEmptySquare.Name = "btnExtraBigEmptySquare";
            this.btnExtraBigEmptySquare.Size = new System.Drawing.Size(35, 35);
            this.btnExtraBigEmptySquare.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnExtraBigEmptySquare, "Extra Big Circle");
            this.btnExtraBigEmptySquare.UseVisualStyleBackColor = true;
            this.btnExtraBigEmptySquare.Click += new System.EventHandler(this.btnExtraBigEmptySquare_Click);
            // 
            // pnlFilledRectangles
            // 
            this.pnlFilledRectangles.Controls.Add(this.btnSquareSmall);
            this.pnlFilledRectangles.Controls.Add(this.btnSquareMedium);
            this.pnlFilledRectangles.Controls.Add(this.btnSquareBig);
            this.pnlFilledRectangles.Controls.Add(this.btnSquareExtraBig);
            this.pnlFilledRectangles.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilledRectangles.Location = new System.Drawing.Point(0, 80);
            this.pnlFilledRectangles.Name = "pnlFilledRectangles";
            this.pnlFilledRectangles.Size = new System.Drawing.Size(175, 35);
            this.pnlFilledRectangles.TabIndex = 150;
            // 
            // btnSquareSmall
            // 
            this.btnSquareSmall.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSquareSmall.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSquareSmall.ImageIndex = 24;
            this.btnSquareSmall.ImageList = this.imgListGeneral2020;
            this.btnSquareSmall.Location = new System.Drawing.Point(105, 0);
            this.btnSquareSmall.Name = "btnSquareSmall";
            this.btnSquareSmall.Size = new System.Drawing.Size(35, 35);
            this.btnSquareSmall.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btnSquareSmall, "Small Circle");
            this.btnSquareSmall.UseVisualStyleBackColor = true;
            this.btnSquareSmall.Click += new System.EventHandler(this.btnSquareSmall_Click);
            // 
            // btnSquareMedium
            // 
            this.btnSquareMedium.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSquareMedium.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSquareMedium.ImageIndex = 27;
            this.btnSquareMedium.ImageList = this.imgListGeneral2020;
            this.btnSquareMedium.Location = new System.Drawing.Point(70, 0);
            this.btnSquareMedium.Name = "btnSquareMedium";
            this.btnSquareMedium.Size = new System.Drawing.Size(35, 35);
            this.btnSquareMedium.TabIndex = 5;
            this.toolTip1.SetToolTip(this.btnSquareMedium, "Medium Circle");
            this.btnSquareMedium.UseVisualStyleBackColor = true;
            this.btnSquareMedium.Click += new System.EventHandler(this.btnSquareMedium_Click);
            // 
            // btnSquareBig
            // 
            this.btnSquareBig.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSquareBig.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSquareBig.ImageIndex = 25;
            this.btnSquareBig.ImageList = this.imgListGeneral2020;
            this.btnSquareBig.Location = new System.Drawing.Point(35, 0);
            this.btnSquareBig.Name = "btnSquareBig";
            this.btnSquareBig.Size = new System.Drawing.Size(35, 35);
            this.btnSquareBig.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btnSquareBig, "Big Circle");
            this.btnSquareBig.UseVisualStyleBackColor = true;
            this.btnSquareBig.Click += new System.EventHandler(this.btnSquareBig_Click);
            // 
            // btnSquareExtraBig
            // 
            this.btnSquareExtraBig.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSquareExtraBig.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSquareExtraBig.ImageIndex = 26;
            this.btnSquareExtraBig.ImageList = this.imgListGeneral2020;
            this.btnSquareExtraBig.Location = new System.Drawing.Point(0, 0);
            this.btnSquareExtraBig.Name = "btnSquareExtraBig";
            this.btnSquareExtraBig.Size = new System.Drawing.Size(35, 35);
            this.btnSquareExtraBig.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnSquareExtraBig, "Extra Big Circle");
            this.btnSquareExtraBig.UseVisualStyleBackColor = true;
            this.btnSquareExtraBig.Click += new System.EventHandler(this.btnSquareExtraBig_Click);
            // 
            // pnlEmptyCircle
            // 
            this.pnlEmptyCircle.Controls.Add(this.btnEmptyCircleSmall);
            this.pnlEmptyCircle.Controls.Add(this.btnEmptyCircleMedium);
            this.pnlEmptyCircle.Controls.Add(this.btnEmptyCircleBig);
            this.pnlEmptyCircle.Controls.Add(this.btnEmptyCircleExtraBig);
            this.pnlEmptyCircle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEmptyCircle.Location = new System.Drawing.Point(0, 45);
            this.pnlEmptyCircle.Name = "pnlEmptyCircle";
            this.pnlEmptyCircle.Size = new System.Drawing.Size(175, 35);
            this.pnlEmptyCircle.TabIndex = 140;
            // 
            // btnEmptyCircleSmall
            // 
            this.btnEmptyCircleSmall.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEmptyCircleSmall.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEmptyCircleSmall.ImageIndex = 20;
            this.btnEmptyCircleSmall.ImageList = this.imgListGeneral2020;
            this.btnEmptyCircleSmall.Location = new System.Drawing.Point(105, 0);
            this.btnEmptyCircleSmall.Name = "btnEmptyCircleSmall";
            this.btnEmptyCircleSmall.Size = new System.Drawing.Size(35, 35);
            this.btnEmptyCircleSmall.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btnEmptyCircleSmall, "Small Circle");
            this.btnEmptyCircleSmall.UseVisualStyleBackColor = true;
            this.btnEmptyCircleSmall.Click += new System.EventHandler(this.btnEmptyCircleSmall_Click);
            // 
            // btnEmptyCircleMedium
            // 
            this.btnEmptyCircleMedium.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEmptyCircleMedium.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEmptyCircleMedium.ImageIndex = 23;
            this.btnEmptyCircleMedium.ImageList = this.imgListGeneral2020;
            this.btnEmptyCircleMedium.Location = new System.Drawing.Point(70, 0);
            this.btnEmptyCircleMedium.Name = "btnEmptyCircleMedium";
            this.btnEmptyCircleMedium.Size = new System.Drawing.Size(35, 35);
            this.btnEmptyCircleMedium.TabIndex = 5;
            this.toolTip1.SetToolTip(this.btnEmptyCircleMedium, "Medium Circle");
            this.btnEmptyCircleMedium.UseVisualStyleBackColor = true;
            this.btnEmptyCircleMedium.Click += new System.EventHandler(this.btnEmptyCircleMedium_Click);
            // 
            // btnEmptyCircleBig
            // 
            this.btnEmptyCircleBig.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEmptyCircleBig.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEmptyCircleBig.ImageIndex = 21;
            this.btnEmptyCircleBig.ImageList = this.imgListGeneral2020;
            this.btnEmptyCircleBig.Location = new System.Drawing.Point(35, 0);
            this.btnEmptyCircleBig.Name = "btnEmptyCircleBig";
            this.btnEmptyCircleBig.Size = new System.Drawing.Size(35, 35);
            this.btnEmptyCircleBig.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btnEmptyCircleBig, "Big Circle");
            this.btnEmptyCircleBig.UseVisualStyleBackColor = true;
            this.btnEmptyCircleBig.Click += new System.EventHandler(this.btnEmptyCircleBig_Click);
            // 
            // btnEmptyCircleExtraBig
            // 
            this.btnEmptyCircleExtraBig.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnEmptyCircleExtraBig.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEmptyCircleExtraBig.ImageIndex = 22;
            this.btnEmptyCircleExtraBig.ImageList = this.imgListGeneral2020;
            this.btnEmptyCircleExtraBig.Location = new System.Drawing.Point(0, 0);
            this.btnEmptyCircleExtraBig.Name = "btnEmptyCircleExtraBig";
            this.btnEmptyCircleExtraBig.Size = new System.Drawing.Size(35, 35);
            this.btnEmptyCircleExtraBig.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnEmptyCircleExtraBig, "Extra Big Circle");
            this.btnEmptyCircleExtraBig.UseVisualStyleBackColor = true;
            this.btnEmptyCircleExtraBig.Click += new System.EventHandler(this.btnEmptyCircleExtraBig_Click);
            // 
            // pnlCircle
            // 
            this.pnlCircle.Controls.Add(this.btnCircleSmall);
            this.pnlCircle.Controls.Add(this.btnCircleMiddle);
            this.pnlCircle.Controls.Add(this.btnCircleBig);
            this.pnlCircle.Controls.Add(this.btnCircleExtraBig);
            this.pnlCircle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlCircle.Location = new System.Drawing.Point(0, 10);
            this.pnlCircle.Name = "pnlCircle";
            this.pnlCircle.Size = new System.Drawing.Size(175, 35);
            this.pnlCircle.TabIndex = 130;
            // 
            // btnCircleSmall
            // 
            this.btnCircleSmall.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCircleSmall.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCircleSmall.ImageIndex = 15;
            this.btnCircleSmall.ImageList = this.imgListGeneral2020;
            this.btnCircleSmall.Location = new System.Drawing.Point(105, 0);
            this.btnCircleSmall.Name = "btnCircleSmall";
            this.btnCircleSmall.Size = new System.Drawing.Size(35, 35);
            this.btnCircleSmall.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btnCircleSmall, "Small Circle");
            this.btnCircleSmall.UseVisualStyleBackColor = true;
            this.btnCircleSmall.Click += new System.EventHandler(this.btnCircleSmall_Click);
            // 
            // btnCircleMiddle
            // 
            this.btnCircleMiddle.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCircleMiddle.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCircleMiddle.ImageIndex = 16;
            this.btnCircleMiddle.ImageList = this.imgListGeneral2020;
            this.btnCircleMiddle.Location = new System.Drawing.Point(70, 0);
            this.btnCircleMiddle.Name = "btnCircleMiddle";
            this.btnCircleMiddle.Size = new System.Drawing.Size(35, 35);
            this.btnCircleMiddle.TabIndex = 5;
            this.toolTip1.SetToolTip(this.btnCircleMiddle, "Medium Circle");
            this.btnCircleMiddle.UseVisualStyleBackColor = true;
            this.btnCircleMiddle.Click += new System.EventHandler(this.btnCircleMiddle_Click);
            // 
            // btnCircleBig
            // 
            this.btnCircleBig.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCircleBig.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCircleBig.ImageIndex = 17;
            this.btnCircleBig.ImageList = this.imgListGeneral2020;
            this.btnCircleBig.Location = new System.Drawing.Point(35, 0);
            this.btnCircleBig.Name = "btnCircleBig";
            this.btnCircleBig.Size = new System.Drawing.Size(35, 35);
            this.btnCircleBig.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btnCircleBig, "Big Circle");
            this.btnCircleBig.UseVisualStyleBackColor = true;
            this.btnCircleBig.Click += new System.EventHandler(this.btnCircleBig_Click);
            // 
            // btnCircleExtraBig
            // 
            this.btnCircleExtraBig.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnCircleExtraBig.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCircleExtraBig.ImageIndex = 18;
            this.btnCircleExtraBig.ImageList = this.imgListGeneral2020;
            this.btnCircleExtraBig.Location = new System.Drawing.Point(0, 0);
            this.btnCircleExtraBig.Name = "btnCircleExtraBig";
            this.btnCircleExtraBig.Size = new System.Drawing.Size(35, 35);
            this.btnCircleExtraBig.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btnCircleExtraBig, "Extra Big Circle");
            this.btnCircleExtraBig.UseVisualStyleBackColor = true;
            this.btnCircleExtraBig.Click += new System.EventHandler(this.btnCircleExtraBig_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(175, 10);
            this.panel1.TabIndex = 120;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.pnlTabPage3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(181, 158);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Others";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // pnlTabPage3
            // 
            this.pnlTabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlTabPage3.Controls.Add(this.btnEnableGradients);
            this.pnlTabPage3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTabPage3.Location = new System.Drawing.Point(0, 0);
            this.pnlTabPage3.Name = "pnlTabPage3";
            this.pnlTabPage3.Size = new System.Drawing.Size(181, 158);
            this.pnlTabPage3.TabIndex = 200;
            // 
            // btnEnableGradients
            // 
            this.btnEnableGradients.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEnableGradients.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEnableGradients.ImageIndex = 34;
            this.btnEnableGradients.ImageList = this.imgListGeneral2020;
            this.btnEnableGradients.Location = new System.Drawing.Point(5, 3);
            this.btnEnableGradients.Name = "btnEnableGradients";
            this.btnEnableGradients.Size = new System.Drawing.Size(170, 30);
            this.btnEnableGradients.TabIndex = 210;
            this.btnEnableGradients.Text = "Enable Gradients On Shape";
            this.btnEnableGradients.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEnableGradients.UseVisualStyleBackColor = true;
            this.btnEnableGradients.Click += new System.EventHandler(this.btnEnableGradients_Click);
            // 
            // pnlColor
            // 
            this.pnlColor.BackColor = System.Drawing.Color.Yellow;
            this.pnlColor.Controls.Add(this.btnColorSelection);
            this.pnlColor.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlColor.Location = new System.Drawing.Point(0, 184);
            this.pnlColor.Name = "pnlColor";
            this.pnlColor.Size = new System.Drawing.Size(189, 35);
            this.pnlColor.TabIndex = 170;
            this.pnlColor.Click += new System.EventHandler(this.btnColorSelection_Click);
            // 
            // btnColorSelection
            // 
            this.btnColorSelection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.btnColorSelection.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnColorSelection.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnColorSelection.ImageIndex = 19;
            this.btnColorSelection.ImageList = this.imgListGeneral2020;
            this.btnColorSelection.Location = new System.Drawing.Point(154, 0);
            this.btnColorSelection.Name = "btnColorSelection";
            this.btnColorSelection.Size = new System.Drawing.Size(35, 35);
            this.btnColorSelection.TabIndex = 180;
            this.toolTip1.SetToolTip(this.btnColorSelection, "Extra Big Circle");
            this.btnColorSelection.UseVisualStyleBackColor = false;
            this.btnColorSelection.Click += new System.EventHandler(this.btnColorSelection_Click);
            // 
            // toolTip2
            // 
            this.toolTip2.IsBalloon = true;
            // 
            // frmDrawToolBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(189, 286);
            this.Controls.Add(this.pnlMiddle);
            this.Controls.Add(this.pnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDrawToolBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Drawing Toolbox";
            this.TopMost = true;
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmDrawToolBox_KeyUp);
            this.pnlTop.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.pnlTabPage1.ResumeLayout(false);
            this.pnlEmptyRectangles.ResumeLayout(false);
            this.pnlFilledRectangles.ResumeLayout(false);
            this.pnlEmptyCircle.ResumeLayout(false);
            this.pnlCircle.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.pnlTabPage3.ResumeLayout(false);
            this.pnlColor.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
		#region Event Handling
		/*Click Handling*/
		private void btnCircleExtraBig_Click(object sender, EventArgs e)
		{
			// Each shape button maps to exactly one DRAWING_TIP value through SetDrawingTip.
			SetDrawingTip(AppDefs.DRAWING_TIP.EXTRA_BIG_FILLED_CIRCLE);
		}
		private void btnCircleBig_Click(object sender, EventArgs e)
		{
			SetDrawingTip(AppDefs.DRAWING_TIP.BIG_FILLED_CIRCLE);
		}
		private void btnCircleMiddle_Click(object sender, EventArgs e)
		{
			SetDrawingTip(AppDefs.DRAWING_TIP.MEDIUM_FILLED_CIRCLE);
		}
		private void btnCircleSmall_Click(object sender, EventArgs e)
		{
			SetDrawingTip(AppDefs.DRAWING_TIP.SMALL_FILLED_CIRCLE);
		}
		/// <summary>
		/// Also wired to pnlColor.Click, so clicking the color strip opens the same picker.
		/// </summary>
		private void btnColorSelection_Click(object sender, EventArgs e)
		{
			try
			{
				AppColorOperationsPrimary appColorOperationsPrimaryObj = new AppColorOperationsPrimary();
				Color selectedColor = appColorOperationsPrimaryObj.SelectColor();
				// SelectColor returns Black both for a real choice and for a failure. The error
				// number tells them apart: a cancel returns silently, any other nonzero error is
				// shown, and zero means black was really picked and falls through to be applied.
				if (selectedColor == Color.Black)
				{
					if (appColorOperationsPrimaryObj.Error.ErrorNumber == AppPrimaryDefs.ERROR_GUI_COLOR_SELECTION_CANCELED)
					{
						return;
					}
					else
					{
						if (appColorOperationsPrimaryObj.Error.ErrorNumber != 0)
						{
							appColorOperationsPrimaryObj.Error.HandleError(true,false);
							return;
						}
					}
				}
				// The panel's background doubles as the visible swatch for the current tip color,
				// so it is kept in step with the shared context.
				this.pnlColor.BackColor = selectedColor;
				AppCurrentContext.GetInstance().DrawingTipColor = selectedColor;				
			}
			catch (Exception theException)
			{
				// Any exception is reported to the user at once through HandleError(true,false)
				// instead of being passed on.
				this.error = new AppError(
							AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION,
							AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_TEXT,
							theException.StackTrace + " " + theException.Message,
							AppPrimaryDefs.ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_TEXT);
				this.error.HandleError(true,false);
			}
		}

		private void btnEmptyCircleSmall_Click(object sender, EventArgs e)
		{
			SetDrawingTip(AppDefs.DRAWING_TIP.SMALL_EMPTY_CIRCLE);
		}
		private void btnEmptyCircleMedium_Click(object sender, EventArgs e)
		{
			SetDrawingTip(AppDefs.DRAWING_TIP.MEDIUM_EMPTY_CIRCLE);
		}
		private void btnEmptyCircleBig_Click(object sender, EventArgs e)
		{
			SetDrawingTip(AppDefs.DRAWING_TIP.BIG_EMPTY_CIRCLE);
		}
		private void btnEmptyCircleExtraBig_Click(object sender, EventArgs e)
		{
			SetDrawingTip(AppDefs.DRAWING_TIP.EXTRA_BIG_EMPTY_CIRCLE);
		}

		private void btnSquareSmall_Click(object sender, EventArgs e)
		{
			SetDrawingTip(AppDefs.DRAWING_TIP.SMALL_FILLED_SQUARE);
		}
		private void btnSquareMedium_Click(object sender, EventArgs e)
		{
			SetDrawingTip(AppDefs.DRAWING_TIP.MEDIUM_FILLED_SQUARE);
		}
		private void btnSquareBig_Click(object sender, EventArgs e)
		{
			SetDrawingTip(AppDefs.DRAWING_TIP.BIG_FILLED_SQUARE);
		}
		private void btnSquareExtraBig_Click(object sender, EventArgs e)
		{
			SetDrawingTip(AppDefs.DRAWING_TIP.EXTRA_BIG_FILLED_SQUARE);
		}

		private void btnSmallEmptySquare_Click(object sender, EventArgs e)
		{
			SetDrawingTip(AppDefs.DRAWING_TIP.SMALL_EMPTY_SQUARE);
		}
		private void btnMediumEmptySquare_Click(object sender, EventArgs e)
		{
			SetDrawingTip(AppDefs.DRAWING_TIP.MEDIUM_EMPTY_SQUARE);
		}
		private void btnBigEmptySquare_Click(object sender, EventArgs e)
		{
			SetDrawingTip(AppDefs.DRAWING_TIP.BIG_EMPTY_SQUARE);
		}
		private void btnExtraBigEmptySquare_Click(object sender, EventArgs e)
		{
			SetDrawingTip(AppDefs.DRAWING_TIP.EXTRA_BIG_EMPTY_SQUARE);
		}

		private void btnEnableGradients_Click(object sender, EventArgs e)
		{
			// Gradients are refused with a warning while drawing is off, before any shape is
			// touched.
			if (AppCurrentContext.GetInstance().StartDrawingOnShape == false)
			{
                error = new AppError(	AppDefs.ERROR_GUI_IN_ORDER_TO_DRAW_YOU_MUST_FIRST_ALLOW_DRAWING, 
					AppPrimaryDefs.ERROR_TYPE_WARNING,
					AppDefs.ERROR_GUI_IN_ORDER_TO_DRAW_YOU_MUST_FIRST_ALLOW_DRAWING_DETAILS,
					AppDefs.ERROR_GUI_IN_ORDER_TO_DRAW_YOU_MUST_FIRST_ALLOW_DRAWING_DETAILS,
					AppDefs.ERROR_GUI_IN_ORDER_TO_DRAW_YOU_MUST_FIRST_ALLOW_DRAWING_TEXT);
				error.HandleError(true,false);
				return;
			}			
			// Nothing happens if no frmShowShapes was given, no shape has been clicked yet, or the
			// last clicked shape is already disposed.
			if (_showShapes!=null)
			{
				if (_showShapes.LastClickedShape!=null)
				{
					if (_showShapes.LastClickedShape.IsDisposed == false)
					{
						_showShapes.LastClickedShape.EnableGradients();
					}
				}
			}
		}
		private void btnStartDrawing_Click(object sender, EventArgs e)
		{
			// Flag and buttons change together so the start and stop buttons stay mutually
			// exclusive.
			AppCurrentContext.GetInstance().StartDrawingOnShape = true;
			this.btnStartDrawing.Enabled = false;
			this.btnStopDrawing.Enabled = true;
		}
		private void btnStopDrawing_Click(object sender, EventArgs e)
		{
			AppCurrentContext.GetInstance().StartDrawingOnShape = false;
			this.btnStartDrawing.Enabled = true;
			this.btnStopDrawing.Enabled = false; 
		}
		private void btnInfo_Click(object sender, EventArgs e)
		{
			try
			{
				// Shows a balloon tip on btnInfo for 5000 ms; any exception from showing it is
				// swallowed, so the button never raises an error.
				PrimaryProjects.AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip2, "When you start drawing on a shape, a background image is built for that shape which means that the 'Color Picker' and 'Quick Color Picker' won't have any visible effect on changing the background color of that shape until the background image of the shape is removed!", btnInfo, 5000);
			}
			catch
			{ 
			}
		}	
		#endregion

		private void frmDrawToolBox_KeyUp(object sender, KeyEventArgs e)
		{
			// Other keys are ignored.
			if(e.KeyCode == Keys.Escape)
			{
				this.Close();
			}
		}
		/// <summary>
		/// Public so other code can set the tip; the value is stored in the shared context without
		/// any check.
		/// </summary>
		public void SetDrawingTip(AppDefs.DRAWING_TIP drawingTip)
		{
			AppCurrentContext.GetInstance().DrawingTip = drawingTip;
		}
	}
}
