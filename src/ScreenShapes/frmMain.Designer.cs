namespace GarmeDor.ScreenShapes
{
    partial class frmMain
    {
        private System.Windows.Forms.Panel pnlTray;
        private GarmeDor.PrimaryProjects.ucPanel ucTray;
        private System.Windows.Forms.Panel pnlCalibrateUnits;
        private GarmeDor.PrimaryProjects.ucPanel ucCalibrateUnits;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlTopMenu = new System.Windows.Forms.Panel();
            this.pnlTopCommands = new System.Windows.Forms.Panel();
            this.pnlTopRight = new System.Windows.Forms.Panel();
            this.pnlAddress = new System.Windows.Forms.Panel();
            this.pnlAddressText = new System.Windows.Forms.Panel();
            this.pnlAddressTextTop = new System.Windows.Forms.Panel();
            this.pnlAddressBottom = new System.Windows.Forms.Panel();
            this.pnlAddressButton = new System.Windows.Forms.Panel();
            this.pnlAddressLabel = new System.Windows.Forms.Panel();
            this.pnlChooseShapes = new System.Windows.Forms.Panel();
            this.pnlCreateShapes = new System.Windows.Forms.Panel();
            this.pnlScenes = new System.Windows.Forms.Panel();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlRotateControl = new System.Windows.Forms.Panel();
            this.ucRotateControl = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlCommandShapeController = new System.Windows.Forms.Panel();
            this.ucShapeController = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlColorFilters = new System.Windows.Forms.Panel();
            this.ucColorFilters = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlSaveSceneAsPNG = new System.Windows.Forms.Panel();
            this.ucSaveSceneAsPNG = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlTakeSnapshot = new System.Windows.Forms.Panel();
            this.ucTakeSnapshotFromUnderTheShape = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlEnterText = new System.Windows.Forms.Panel();
            this.ucEnterText = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlWinFormsToolbox = new System.Windows.Forms.Panel();
            this.ucWinFormsToolbox = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlPaint = new System.Windows.Forms.Panel();
            this.ucDrawingToolBox = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlPublish = new System.Windows.Forms.Panel();
            this.ucPublish = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlMapScene = new System.Windows.Forms.Panel();
            this.ucMapScene = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlCalibrateUnits = new System.Windows.Forms.Panel();
            this.ucCalibrateUnits = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlAllControls = new System.Windows.Forms.Panel();
            this.ucAllControls = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlMagnifier = new System.Windows.Forms.Panel();
            this.ucMagnifier = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlQuickColorPicker = new System.Windows.Forms.Panel();
            this.ucQuickColorPicker = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlColorPicker = new System.Windows.Forms.Panel();
            this.ucColorPicker = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlClearAllShapes = new System.Windows.Forms.Panel();
            this.ucClearAllShapes = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlToolTips = new System.Windows.Forms.Panel();
            this.ucToolTips = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlSettings = new System.Windows.Forms.Panel();
            this.ucSettings = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlCommandFourth = new System.Windows.Forms.Panel();
            this.ucLicense = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlThirdCommand = new System.Windows.Forms.Panel();
            this.ucForum = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlSecondCommand = new System.Windows.Forms.Panel();
            this.ucHelpAndContact = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlTray = new System.Windows.Forms.Panel();
            this.ucTray = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlFirstCommand = new System.Windows.Forms.Panel();
            this.ucExit = new GarmeDor.PrimaryProjects.ucPanel();
            this.btnRotateIt = new System.Windows.Forms.Button();
            this.btnControlScene = new System.Windows.Forms.Button();
            this.btnColorFilters = new System.Windows.Forms.Button();
            this.btnWinForms = new System.Windows.Forms.Button();
            this.btnDrawingToolbox = new System.Windows.Forms.Button();
            this.btnPublish = new System.Windows.Forms.Button();
            this.btnToolTip = new System.Windows.Forms.Button();
            this.btnSettings = new System.Windows.Forms.Button();
            this.btnLicense = new System.Windows.Forms.Button();
            this.btnForum = new System.Windows.Forms.Button();
            this.btnTopContact = new System.Windows.Forms.Button();
            this.btnTopExit = new System.Windows.Forms.Button();
            this.btnUpDownMenu = new System.Windows.Forms.Button();
            this.btnBrowseAddress = new System.Windows.Forms.Button();
            this.btnSwitchTopBar = new System.Windows.Forms.Button();
            this.btnCollapsiblePanels = new System.Windows.Forms.Button();
            this.lblWatchVideos = new System.Windows.Forms.LinkLabel();
            this.lblWatchVideosTop = new System.Windows.Forms.LinkLabel();
            this.lnkLogoAnd = new GarmeDor.PrimaryProjects.AppMyLinkLabel();
            this.lnkLogo2 = new GarmeDor.PrimaryProjects.AppMyLinkLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblAction = new System.Windows.Forms.Label();
            this.cmbAddress = new System.Windows.Forms.ComboBox();
            this.trackBarOpacity = new System.Windows.Forms.TrackBar();
            this.lblOpacityMainForm = new System.Windows.Forms.Label();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.img09 = new System.Windows.Forms.ImageList(this.components);
            this.imgList2020 = new System.Windows.Forms.ImageList(this.components);
            this.imgListMessages4040 = new System.Windows.Forms.ImageList(this.components);
            this.imageList3030 = new System.Windows.Forms.ImageList(this.components);
            this.imgList3232 = new System.Windows.Forms.ImageList(this.components);
            this.imageList4646 = new System.Windows.Forms.ImageList(this.components);
            this.toolTipInfo = new System.Windows.Forms.ToolTip(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.mnuStartup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.showToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.runOnStartupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shapesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.minimizedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.maximizedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dontRunOnStartupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arrangeShapesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.addAllPredefinedShapesToSceneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.addCircleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addEmptyCircleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addEllipseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addEmptyEllipseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addRectangleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addEmptyRectangleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addRhombusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addEmptyRhombusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addTrianglePointingUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addEmptyTriangleUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addTriangleDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addEmptyTriangleDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addTriangleLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addEmptyTriangleLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addTriangleRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addEmptyTriangleRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.verticalLinesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.horizontalLinesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parallelogramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parallelogramLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parallelogramDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.parallelogramUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trapezoidToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trapezoidLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trapezoidDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.trapezoidRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.closeAllShapesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlMain.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.pnlTopMenu.SuspendLayout();
            this.pnlTopCommands.SuspendLayout();
            this.pnlTopRight.SuspendLayout();
            this.pnlAddress.SuspendLayout();
            this.pnlAddressText.SuspendLayout();
            this.pnlAddressTextTop.SuspendLayout();
            this.pnlAddressBottom.SuspendLayout();
            this.pnlAddressButton.SuspendLayout();
            this.pnlAddressLabel.SuspendLayout();
            this.pnlRotateControl.SuspendLayout();
            this.pnlCommandShapeController.SuspendLayout();
            this.pnlColorFilters.SuspendLayout();
            this.pnlSaveSceneAsPNG.SuspendLayout();
            this.pnlTakeSnapshot.SuspendLayout();
            this.pnlEnterText.SuspendLayout();
            this.pnlWinFormsToolbox.SuspendLayout();
            this.pnlPaint.SuspendLayout();
            this.pnlPublish.SuspendLayout();
            this.pnlMapScene.SuspendLayout();
            this.pnlCalibrateUnits.SuspendLayout();
            this.pnlAllControls.SuspendLayout();
            this.pnlMagnifier.SuspendLayout();
            this.pnlQuickColorPicker.SuspendLayout();
            this.pnlColorPicker.SuspendLayout();
            this.pnlClearAllShapes.SuspendLayout();
            this.pnlToolTips.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            this.pnlCommandFourth.SuspendLayout();
            this.pnlThirdCommand.SuspendLayout();
            this.pnlSecondCommand.SuspendLayout();
            this.pnlTray.SuspendLayout();
            this.pnlFirstCommand.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarOpacity)).BeginInit();
            this.mnuStartup.SuspendLayout();
            this.SuspendLayout();
            // 
            // img09
            // 
            this.img09.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.img09.ImageSize = new System.Drawing.Size(9, 9);
            this.img09.Images.AddStrip(new System.Drawing.Bitmap(9 * 2, 9));
            this.img09.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imgList2020
            // 
            this.imgList2020.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgList2020.ImageSize = new System.Drawing.Size(20, 20);
            this.imgList2020.Images.AddStrip(new System.Drawing.Bitmap(20 * 18, 20));
            this.imgList2020.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imgListMessages4040
            // 
            this.imgListMessages4040.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgListMessages4040.ImageSize = new System.Drawing.Size(40, 40);
            this.imgListMessages4040.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageList3030
            // 
            this.imageList3030.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList3030.ImageSize = new System.Drawing.Size(30, 30);
            this.imageList3030.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imgList3232
            // 
            this.imgList3232.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgList3232.ImageSize = new System.Drawing.Size(32, 32);
            this.imgList3232.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // imageList4646
            // 
            this.imageList4646.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList4646.ImageSize = new System.Drawing.Size(46, 46);
            this.imageList4646.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlMain.Controls.Add(this.tabMain);
            this.pnlMain.Controls.Add(this.pnlAddress);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Controls.Add(this.pnlLeft);
            this.pnlMain.Controls.Add(this.pnlRight);
            this.pnlMain.Controls.Add(this.pnlBottom);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1000, 700);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.pnlTopMenu);
            this.pnlTop.Controls.Add(this.pnlTopRight);
            this.pnlTop.Controls.Add(this.btnUpDownMenu);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1000, 120);
            this.pnlTop.TabIndex = 1;
            // 
            // pnlTopMenu
            // 
            this.pnlTopMenu.Controls.Add(this.pnlClearAllShapes);
            this.pnlTopMenu.Controls.Add(this.pnlColorPicker);
            this.pnlTopMenu.Controls.Add(this.pnlQuickColorPicker);
            this.pnlTopMenu.Controls.Add(this.pnlMagnifier);
            this.pnlTopMenu.Controls.Add(this.pnlAllControls);
            this.pnlTopMenu.Controls.Add(this.pnlCalibrateUnits);
            this.pnlTopMenu.Controls.Add(this.pnlMapScene);
            this.pnlTopMenu.Controls.Add(this.pnlPublish);
            this.pnlTopMenu.Controls.Add(this.pnlPaint);
            this.pnlTopMenu.Controls.Add(this.pnlWinFormsToolbox);
            this.pnlTopMenu.Controls.Add(this.pnlEnterText);
            this.pnlTopMenu.Controls.Add(this.pnlTakeSnapshot);
            this.pnlTopMenu.Controls.Add(this.pnlSaveSceneAsPNG);
            this.pnlTopMenu.Controls.Add(this.pnlColorFilters);
            this.pnlTopMenu.Controls.Add(this.pnlCommandShapeController);
            this.pnlTopMenu.Controls.Add(this.pnlRotateControl);
            this.pnlTopMenu.Controls.Add(this.pnlTopCommands);
            this.pnlTopMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTopMenu.Name = "pnlTopMenu";
            this.pnlTopMenu.Size = new System.Drawing.Size(985, 120);
            this.pnlTopMenu.TabIndex = 0;
            // 
            // pnlTopCommands
            // 
            this.pnlTopCommands.Controls.Add(this.pnlFirstCommand);
            this.pnlTopCommands.Controls.Add(this.pnlTray);
            this.pnlTopCommands.Controls.Add(this.pnlSecondCommand);
            this.pnlTopCommands.Controls.Add(this.pnlThirdCommand);
            this.pnlTopCommands.Controls.Add(this.pnlCommandFourth);
            this.pnlTopCommands.Controls.Add(this.pnlSettings);
            this.pnlTopCommands.Controls.Add(this.pnlToolTips);
            this.pnlTopCommands.Controls.Add(this.pictureBox1);
            this.pnlTopCommands.Controls.Add(this.lblWatchVideos);
            this.pnlTopCommands.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTopCommands.Name = "pnlTopCommands";
            this.pnlTopCommands.Size = new System.Drawing.Size(985, 60);
            this.pnlTopCommands.TabIndex = 0;
            // 
            // pnlRotateControl
            // 
            this.pnlRotateControl.Controls.Add(this.ucRotateControl);
            this.pnlRotateControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlRotateControl.Name = "pnlRotateControl";
            this.pnlRotateControl.Size = new System.Drawing.Size(61, 60);
            this.pnlRotateControl.TabIndex = 0;
            // 
            // ucRotateControl
            // 
            this.ucRotateControl.BackColor = System.Drawing.Color.Transparent;
            this.ucRotateControl.ButtonCaption = "Rotate";
            this.ucRotateControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRotateControl.Name = "ucRotateControl";
            this.ucRotateControl.Size = new System.Drawing.Size(60, 53);
            this.ucRotateControl.SizeX = 60;
            this.ucRotateControl.SizeY = 53;
            this.ucRotateControl.TabIndex = 0;
            this.ucRotateControl.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucRotateControl_ClickedUp);
            // 
            // pnlCommandShapeController
            // 
            this.pnlCommandShapeController.Controls.Add(this.ucShapeController);
            this.pnlCommandShapeController.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlCommandShapeController.Name = "pnlCommandShapeController";
            this.pnlCommandShapeController.Size = new System.Drawing.Size(61, 60);
            this.pnlCommandShapeController.TabIndex = 1;
            // 
            // ucShapeController
            // 
            this.ucShapeController.BackColor = System.Drawing.Color.Transparent;
            this.ucShapeController.ButtonCaption = "Scene Ctrl";
            this.ucShapeController.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucShapeController.Name = "ucShapeController";
            this.ucShapeController.Size = new System.Drawing.Size(60, 53);
            this.ucShapeController.SizeX = 60;
            this.ucShapeController.SizeY = 53;
            this.ucShapeController.TabIndex = 0;
            this.ucShapeController.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucShapeController_ClickedUp);
            // 
            // pnlColorFilters
            // 
            this.pnlColorFilters.Controls.Add(this.ucColorFilters);
            this.pnlColorFilters.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlColorFilters.Name = "pnlColorFilters";
            this.pnlColorFilters.Size = new System.Drawing.Size(61, 60);
            this.pnlColorFilters.TabIndex = 2;
            // 
            // ucColorFilters
            // 
            this.ucColorFilters.BackColor = System.Drawing.Color.Transparent;
            this.ucColorFilters.ButtonCaption = "Filters";
            this.ucColorFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucColorFilters.Name = "ucColorFilters";
            this.ucColorFilters.Size = new System.Drawing.Size(60, 53);
            this.ucColorFilters.SizeX = 60;
            this.ucColorFilters.SizeY = 53;
            this.ucColorFilters.TabIndex = 0;
            this.ucColorFilters.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucColorFilters_ClickedUp);
            // 
            // pnlSaveSceneAsPNG
            // 
            this.pnlSaveSceneAsPNG.Controls.Add(this.ucSaveSceneAsPNG);
            this.pnlSaveSceneAsPNG.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSaveSceneAsPNG.Name = "pnlSaveSceneAsPNG";
            this.pnlSaveSceneAsPNG.Size = new System.Drawing.Size(61, 60);
            this.pnlSaveSceneAsPNG.TabIndex = 3;
            // 
            // ucSaveSceneAsPNG
            // 
            this.ucSaveSceneAsPNG.BackColor = System.Drawing.Color.Transparent;
            this.ucSaveSceneAsPNG.ButtonCaption = "Save PNG";
            this.ucSaveSceneAsPNG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSaveSceneAsPNG.Name = "ucSaveSceneAsPNG";
            this.ucSaveSceneAsPNG.Size = new System.Drawing.Size(60, 53);
            this.ucSaveSceneAsPNG.SizeX = 60;
            this.ucSaveSceneAsPNG.SizeY = 53;
            this.ucSaveSceneAsPNG.TabIndex = 0;
            this.ucSaveSceneAsPNG.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucSaveSceneAsPNG_ClickedUp);
            // 
            // pnlTakeSnapshot
            // 
            this.pnlTakeSnapshot.Controls.Add(this.ucTakeSnapshotFromUnderTheShape);
            this.pnlTakeSnapshot.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTakeSnapshot.Name = "pnlTakeSnapshot";
            this.pnlTakeSnapshot.Size = new System.Drawing.Size(61, 60);
            this.pnlTakeSnapshot.TabIndex = 4;
            // 
            // ucTakeSnapshotFromUnderTheShape
            // 
            this.ucTakeSnapshotFromUnderTheShape.BackColor = System.Drawing.Color.Transparent;
            this.ucTakeSnapshotFromUnderTheShape.ButtonCaption = "Snapshot";
            this.ucTakeSnapshotFromUnderTheShape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTakeSnapshotFromUnderTheShape.Name = "ucTakeSnapshotFromUnderTheShape";
            this.ucTakeSnapshotFromUnderTheShape.Size = new System.Drawing.Size(60, 53);
            this.ucTakeSnapshotFromUnderTheShape.SizeX = 60;
            this.ucTakeSnapshotFromUnderTheShape.SizeY = 53;
            this.ucTakeSnapshotFromUnderTheShape.TabIndex = 0;
            this.ucTakeSnapshotFromUnderTheShape.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucTakeSnapshotFromUnderTheShape_ClickedUp);
            // 
            // pnlEnterText
            // 
            this.pnlEnterText.Controls.Add(this.ucEnterText);
            this.pnlEnterText.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlEnterText.Name = "pnlEnterText";
            this.pnlEnterText.Size = new System.Drawing.Size(61, 60);
            this.pnlEnterText.TabIndex = 5;
            // 
            // ucEnterText
            // 
            this.ucEnterText.BackColor = System.Drawing.Color.Transparent;
            this.ucEnterText.ButtonCaption = "Text";
            this.ucEnterText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucEnterText.Name = "ucEnterText";
            this.ucEnterText.Size = new System.Drawing.Size(60, 53);
            this.ucEnterText.SizeX = 60;
            this.ucEnterText.SizeY = 53;
            this.ucEnterText.TabIndex = 0;
            this.ucEnterText.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucEnterText_ClickedUp);
            // 
            // pnlWinFormsToolbox
            // 
            this.pnlWinFormsToolbox.Controls.Add(this.ucWinFormsToolbox);
            this.pnlWinFormsToolbox.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlWinFormsToolbox.Name = "pnlWinFormsToolbox";
            this.pnlWinFormsToolbox.Size = new System.Drawing.Size(61, 60);
            this.pnlWinFormsToolbox.TabIndex = 6;
            // 
            // ucWinFormsToolbox
            // 
            this.ucWinFormsToolbox.BackColor = System.Drawing.Color.Transparent;
            this.ucWinFormsToolbox.ButtonCaption = "WinForms";
            this.ucWinFormsToolbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucWinFormsToolbox.Name = "ucWinFormsToolbox";
            this.ucWinFormsToolbox.Size = new System.Drawing.Size(60, 53);
            this.ucWinFormsToolbox.SizeX = 60;
            this.ucWinFormsToolbox.SizeY = 53;
            this.ucWinFormsToolbox.TabIndex = 0;
            this.ucWinFormsToolbox.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucWinFormsToolbox_ClickedUp);
            // 
            // pnlPaint
            // 
            this.pnlPaint.Controls.Add(this.ucDrawingToolBox);
            this.pnlPaint.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlPaint.Name = "pnlPaint";
            this.pnlPaint.Size = new System.Drawing.Size(61, 60);
            this.pnlPaint.TabIndex = 7;
            // 
            // ucDrawingToolBox
            // 
            this.ucDrawingToolBox.BackColor = System.Drawing.Color.Transparent;
            this.ucDrawingToolBox.ButtonCaption = "Drawing";
            this.ucDrawingToolBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDrawingToolBox.Name = "ucDrawingToolBox";
            this.ucDrawingToolBox.Size = new System.Drawing.Size(60, 53);
            this.ucDrawingToolBox.SizeX = 60;
            this.ucDrawingToolBox.SizeY = 53;
            this.ucDrawingToolBox.TabIndex = 0;
            this.ucDrawingToolBox.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucDrawingToolBox_ClickedUp);
            // 
            // pnlPublish
            // 
            this.pnlPublish.Controls.Add(this.ucPublish);
            this.pnlPublish.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlPublish.Name = "pnlPublish";
            this.pnlPublish.Size = new System.Drawing.Size(61, 60);
            this.pnlPublish.TabIndex = 8;
            // 
            // ucPublish
            // 
            this.ucPublish.BackColor = System.Drawing.Color.Transparent;
            this.ucPublish.ButtonCaption = "Publish";
            this.ucPublish.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPublish.Name = "ucPublish";
            this.ucPublish.Size = new System.Drawing.Size(60, 53);
            this.ucPublish.SizeX = 60;
            this.ucPublish.SizeY = 53;
            this.ucPublish.TabIndex = 0;
            this.ucPublish.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucPublish_ClickedUp);
            // 
            // pnlMapScene
            // 
            this.pnlMapScene.Controls.Add(this.ucMapScene);
            this.pnlMapScene.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMapScene.Name = "pnlMapScene";
            this.pnlMapScene.Size = new System.Drawing.Size(61, 60);
            this.pnlMapScene.TabIndex = 9;
            // 
            // ucMapScene
            // 
            this.ucMapScene.BackColor = System.Drawing.Color.Transparent;
            this.ucMapScene.ButtonCaption = "Map";
            this.ucMapScene.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMapScene.Name = "ucMapScene";
            this.ucMapScene.Size = new System.Drawing.Size(60, 53);
            this.ucMapScene.SizeX = 60;
            this.ucMapScene.SizeY = 53;
            this.ucMapScene.TabIndex = 0;
            this.ucMapScene.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucMapScene_ClickedUp);
            // 
            // pnlCalibrateUnits
            // 
            this.pnlCalibrateUnits.Controls.Add(this.ucCalibrateUnits);
            this.pnlCalibrateUnits.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlCalibrateUnits.Name = "pnlCalibrateUnits";
            this.pnlCalibrateUnits.Size = new System.Drawing.Size(61, 60);
            this.pnlCalibrateUnits.TabIndex = 9;
            // 
            // ucCalibrateUnits
            // 
            this.ucCalibrateUnits.BackColor = System.Drawing.Color.Transparent;
            this.ucCalibrateUnits.ButtonCaption = "Units";
            this.ucCalibrateUnits.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCalibrateUnits.ImageIndexActive = 202;
            this.ucCalibrateUnits.ImageIndexInactive = 201;
            this.ucCalibrateUnits.Name = "ucCalibrateUnits";
            this.ucCalibrateUnits.Size = new System.Drawing.Size(60, 53);
            this.ucCalibrateUnits.SizeX = 60;
            this.ucCalibrateUnits.SizeY = 53;
            this.ucCalibrateUnits.TabIndex = 0;
            this.ucCalibrateUnits.ToolTip = "Calibrate Units";
            this.ucCalibrateUnits.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucCalibrateUnits_ClickedUp);
            // 
            // pnlAllControls
            // 
            this.pnlAllControls.Controls.Add(this.ucAllControls);
            this.pnlAllControls.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlAllControls.Name = "pnlAllControls";
            this.pnlAllControls.Size = new System.Drawing.Size(61, 60);
            this.pnlAllControls.TabIndex = 10;
            // 
            // ucAllControls
            // 
            this.ucAllControls.BackColor = System.Drawing.Color.Transparent;
            this.ucAllControls.ButtonCaption = "All";
            this.ucAllControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAllControls.Name = "ucAllControls";
            this.ucAllControls.Size = new System.Drawing.Size(60, 53);
            this.ucAllControls.SizeX = 60;
            this.ucAllControls.SizeY = 53;
            this.ucAllControls.TabIndex = 0;
            this.ucAllControls.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucAllControls_ClickedUp);
            // 
            // pnlMagnifier
            // 
            this.pnlMagnifier.Controls.Add(this.ucMagnifier);
            this.pnlMagnifier.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlMagnifier.Name = "pnlMagnifier";
            this.pnlMagnifier.Size = new System.Drawing.Size(61, 60);
            this.pnlMagnifier.TabIndex = 11;
            // 
            // ucMagnifier
            // 
            this.ucMagnifier.BackColor = System.Drawing.Color.Transparent;
            this.ucMagnifier.ButtonCaption = "Magnifier";
            this.ucMagnifier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMagnifier.Name = "ucMagnifier";
            this.ucMagnifier.Size = new System.Drawing.Size(60, 53);
            this.ucMagnifier.SizeX = 60;
            this.ucMagnifier.SizeY = 53;
            this.ucMagnifier.TabIndex = 0;
            this.ucMagnifier.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucMagnifier_ClickedUp);
            // 
            // pnlQuickColorPicker
            // 
            this.pnlQuickColorPicker.Controls.Add(this.ucQuickColorPicker);
            this.pnlQuickColorPicker.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlQuickColorPicker.Name = "pnlQuickColorPicker";
            this.pnlQuickColorPicker.Size = new System.Drawing.Size(61, 60);
            this.pnlQuickColorPicker.TabIndex = 12;
            // 
            // ucQuickColorPicker
            // 
            this.ucQuickColorPicker.BackColor = System.Drawing.Color.Transparent;
            this.ucQuickColorPicker.ButtonCaption = "Quick Color";
            this.ucQuickColorPicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucQuickColorPicker.Name = "ucQuickColorPicker";
            this.ucQuickColorPicker.Size = new System.Drawing.Size(60, 53);
            this.ucQuickColorPicker.SizeX = 60;
            this.ucQuickColorPicker.SizeY = 53;
            this.ucQuickColorPicker.TabIndex = 0;
            this.ucQuickColorPicker.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucQuickColorPicker_ClickedUp);
            // 
            // pnlColorPicker
            // 
            this.pnlColorPicker.Controls.Add(this.ucColorPicker);
            this.pnlColorPicker.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlColorPicker.Name = "pnlColorPicker";
            this.pnlColorPicker.Size = new System.Drawing.Size(61, 60);
            this.pnlColorPicker.TabIndex = 13;
            // 
            // ucColorPicker
            // 
            this.ucColorPicker.BackColor = System.Drawing.Color.Transparent;
            this.ucColorPicker.ButtonCaption = "Color";
            this.ucColorPicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucColorPicker.Name = "ucColorPicker";
            this.ucColorPicker.Size = new System.Drawing.Size(60, 53);
            this.ucColorPicker.SizeX = 60;
            this.ucColorPicker.SizeY = 53;
            this.ucColorPicker.TabIndex = 0;
            this.ucColorPicker.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucColorPicker_ClickedUp);
            // 
            // pnlClearAllShapes
            // 
            this.pnlClearAllShapes.Controls.Add(this.ucClearAllShapes);
            this.pnlClearAllShapes.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlClearAllShapes.Name = "pnlClearAllShapes";
            this.pnlClearAllShapes.Size = new System.Drawing.Size(61, 60);
            this.pnlClearAllShapes.TabIndex = 14;
            // 
            // ucClearAllShapes
            // 
            this.ucClearAllShapes.BackColor = System.Drawing.Color.Transparent;
            this.ucClearAllShapes.ButtonCaption = "Clear All";
            this.ucClearAllShapes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucClearAllShapes.Name = "ucClearAllShapes";
            this.ucClearAllShapes.Size = new System.Drawing.Size(60, 53);
            this.ucClearAllShapes.SizeX = 60;
            this.ucClearAllShapes.SizeY = 53;
            this.ucClearAllShapes.TabIndex = 0;
            this.ucClearAllShapes.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucClearAllShapes_ClickedUp);
            // 
            // pnlToolTips
            // 
            this.pnlToolTips.Controls.Add(this.ucToolTips);
            this.pnlToolTips.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlToolTips.Name = "pnlToolTips";
            this.pnlToolTips.Size = new System.Drawing.Size(61, 60);
            this.pnlToolTips.TabIndex = 15;
            // 
            // ucToolTips
            // 
            this.ucToolTips.BackColor = System.Drawing.Color.Transparent;
            this.ucToolTips.ButtonCaption = "ToolTips";
            this.ucToolTips.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucToolTips.Name = "ucToolTips";
            this.ucToolTips.Size = new System.Drawing.Size(60, 53);
            this.ucToolTips.SizeX = 60;
            this.ucToolTips.SizeY = 53;
            this.ucToolTips.TabIndex = 0;
            this.ucToolTips.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucToolTips_ClickedUp);
            // 
            // pnlSettings
            // 
            this.pnlSettings.Controls.Add(this.ucSettings);
            this.pnlSettings.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new System.Drawing.Size(61, 60);
            this.pnlSettings.TabIndex = 16;
            // 
            // ucSettings
            // 
            this.ucSettings.BackColor = System.Drawing.Color.Transparent;
            this.ucSettings.ButtonCaption = "Settings";
            this.ucSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSettings.Name = "ucSettings";
            this.ucSettings.Size = new System.Drawing.Size(60, 53);
            this.ucSettings.SizeX = 60;
            this.ucSettings.SizeY = 53;
            this.ucSettings.TabIndex = 0;
            this.ucSettings.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucSettings_ClickedUp);
            // 
            // pnlCommandFourth
            // 
            this.pnlCommandFourth.Controls.Add(this.ucLicense);
            this.pnlCommandFourth.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlCommandFourth.Name = "pnlCommandFourth";
            this.pnlCommandFourth.Size = new System.Drawing.Size(61, 60);
            this.pnlCommandFourth.TabIndex = 17;
            // 
            // ucLicense
            // 
            this.ucLicense.BackColor = System.Drawing.Color.Transparent;
            this.ucLicense.ButtonCaption = "License";
            this.ucLicense.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLicense.Name = "ucLicense";
            this.ucLicense.Size = new System.Drawing.Size(60, 53);
            this.ucLicense.SizeX = 60;
            this.ucLicense.SizeY = 53;
            this.ucLicense.TabIndex = 0;
            this.ucLicense.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucLicense_ClickedUp);
            // 
            // pnlThirdCommand
            // 
            this.pnlThirdCommand.Controls.Add(this.ucForum);
            this.pnlThirdCommand.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlThirdCommand.Name = "pnlThirdCommand";
            this.pnlThirdCommand.Size = new System.Drawing.Size(61, 60);
            this.pnlThirdCommand.TabIndex = 18;
            // 
            // ucForum
            // 
            this.ucForum.BackColor = System.Drawing.Color.Transparent;
            this.ucForum.ButtonCaption = "Forum";
            this.ucForum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucForum.Name = "ucForum";
            this.ucForum.Size = new System.Drawing.Size(60, 53);
            this.ucForum.SizeX = 60;
            this.ucForum.SizeY = 53;
            this.ucForum.TabIndex = 0;
            this.ucForum.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucForum_ClickedUp);
            // 
            // pnlSecondCommand
            // 
            this.pnlSecondCommand.Controls.Add(this.ucHelpAndContact);
            this.pnlSecondCommand.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSecondCommand.Name = "pnlSecondCommand";
            this.pnlSecondCommand.Size = new System.Drawing.Size(61, 60);
            this.pnlSecondCommand.TabIndex = 19;
            // 
            // ucHelpAndContact
            // 
            this.ucHelpAndContact.BackColor = System.Drawing.Color.Transparent;
            this.ucHelpAndContact.ButtonCaption = "Help";
            this.ucHelpAndContact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucHelpAndContact.Name = "ucHelpAndContact";
            this.ucHelpAndContact.Size = new System.Drawing.Size(60, 53);
            this.ucHelpAndContact.SizeX = 60;
            this.ucHelpAndContact.SizeY = 53;
            this.ucHelpAndContact.TabIndex = 0;
            this.ucHelpAndContact.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucHelpAndContact_ClickedUp);
            // 
            // pnlTray
            // 
            this.pnlTray.Controls.Add(this.ucTray);
            this.pnlTray.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTray.Name = "pnlTray";
            this.pnlTray.Size = new System.Drawing.Size(61, 60);
            this.pnlTray.TabIndex = 20;
            // 
            // ucTray
            // 
            this.ucTray.BackColor = System.Drawing.Color.Transparent;
            this.ucTray.ButtonCaption = "Tray";
            this.ucTray.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTray.ImageIndexActive = 2;
            this.ucTray.ImageIndexInactive = 2;
            this.ucTray.Name = "ucTray";
            this.ucTray.Size = new System.Drawing.Size(60, 53);
            this.ucTray.SizeX = 60;
            this.ucTray.SizeY = 53;
            this.ucTray.TabIndex = 0;
            this.ucTray.ToolTip = "Send To System Tray";
            this.ucTray.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucTray_ClickedUp);
            // 
            // pnlFirstCommand
            // 
            this.pnlFirstCommand.Controls.Add(this.ucExit);
            this.pnlFirstCommand.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlFirstCommand.Name = "pnlFirstCommand";
            this.pnlFirstCommand.Size = new System.Drawing.Size(61, 60);
            this.pnlFirstCommand.TabIndex = 21;
            // 
            // ucExit
            // 
            this.ucExit.BackColor = System.Drawing.Color.Transparent;
            this.ucExit.ButtonCaption = "Quit";
            this.ucExit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucExit.ImageIndexActive = 0;
            this.ucExit.ImageIndexInactive = 1;
            this.ucExit.Name = "ucExit";
            this.ucExit.Size = new System.Drawing.Size(60, 53);
            this.ucExit.SizeX = 60;
            this.ucExit.SizeY = 53;
            this.ucExit.TabIndex = 0;
            this.ucExit.ToolTip = "Close";
            this.ucExit.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucExit_ClickedUp);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 60);
            this.pictureBox1.TabIndex = 20;
            this.pictureBox1.TabStop = false;
            this.toolTipInfo.SetToolTip(this.pictureBox1, "Watch The Movies");
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
            // 
            // lblWatchVideos
            // 
            this.lblWatchVideos.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblWatchVideos.Name = "lblWatchVideos";
            this.lblWatchVideos.Size = new System.Drawing.Size(90, 60);
            this.lblWatchVideos.TabIndex = 21;
            this.lblWatchVideos.TabStop = true;
            this.lblWatchVideos.Text = "Watch Videos";
            this.lblWatchVideos.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblWatchVideos_LinkClicked);
            // 
            // lblWatchVideosTop
            // 
            this.lblWatchVideosTop.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblWatchVideosTop.Name = "lblWatchVideosTop";
            this.lblWatchVideosTop.Size = new System.Drawing.Size(90, 28);
            this.lblWatchVideosTop.TabIndex = 21;
            this.lblWatchVideosTop.TabStop = true;
            this.lblWatchVideosTop.Text = "Watch Videos";
            this.lblWatchVideosTop.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblWatchVideosTop_LinkClicked);
            // 
            // pnlTopRight
            // 
            this.pnlTopRight.Controls.Add(this.lnkLogo2);
            this.pnlTopRight.Controls.Add(this.lnkLogoAnd);
            this.pnlTopRight.Controls.Add(this.lblWatchVideosTop);
            this.pnlTopRight.Controls.Add(this.btnTopExit);
            this.pnlTopRight.Controls.Add(this.btnTopContact);
            this.pnlTopRight.Controls.Add(this.btnForum);
            this.pnlTopRight.Controls.Add(this.btnLicense);
            this.pnlTopRight.Controls.Add(this.btnSettings);
            this.pnlTopRight.Controls.Add(this.btnToolTip);
            this.pnlTopRight.Controls.Add(this.btnPublish);
            this.pnlTopRight.Controls.Add(this.btnDrawingToolbox);
            this.pnlTopRight.Controls.Add(this.btnWinForms);
            this.pnlTopRight.Controls.Add(this.btnColorFilters);
            this.pnlTopRight.Controls.Add(this.btnControlScene);
            this.pnlTopRight.Controls.Add(this.btnRotateIt);
            this.pnlTopRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTopRight.Name = "pnlTopRight";
            this.pnlTopRight.Size = new System.Drawing.Size(985, 60);
            this.pnlTopRight.TabIndex = 1;
            // 
            // btnRotateIt
            // 
            this.btnRotateIt.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnRotateIt.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRotateIt.ImageIndex = 12;
            this.btnRotateIt.ImageList = this.imgList2020;
            this.btnRotateIt.Name = "btnRotateIt";
            this.btnRotateIt.Size = new System.Drawing.Size(32, 60);
            this.btnRotateIt.TabIndex = 0;
            this.toolTipInfo.SetToolTip(this.btnRotateIt, "Rotate Background Image In Selected Shape or 'Create Shapes' tab");
            this.btnRotateIt.UseVisualStyleBackColor = true;
            this.btnRotateIt.Click += new System.EventHandler(this.btnRotateIt_Click);
            // 
            // btnControlScene
            // 
            this.btnControlScene.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnControlScene.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnControlScene.ImageIndex = 11;
            this.btnControlScene.ImageList = this.imgList2020;
            this.btnControlScene.Name = "btnControlScene";
            this.btnControlScene.Size = new System.Drawing.Size(32, 60);
            this.btnControlScene.TabIndex = 1;
            this.toolTipInfo.SetToolTip(this.btnControlScene, "Scene Controller");
            this.btnControlScene.UseVisualStyleBackColor = true;
            this.btnControlScene.Click += new System.EventHandler(this.btnControlScene_Click);
            // 
            // btnColorFilters
            // 
            this.btnColorFilters.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnColorFilters.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnColorFilters.ImageIndex = 13;
            this.btnColorFilters.ImageList = this.imgList2020;
            this.btnColorFilters.Name = "btnColorFilters";
            this.btnColorFilters.Size = new System.Drawing.Size(32, 60);
            this.btnColorFilters.TabIndex = 2;
            this.toolTipInfo.SetToolTip(this.btnColorFilters, "Show/Hide Color Filter Window");
            this.btnColorFilters.UseVisualStyleBackColor = true;
            this.btnColorFilters.Click += new System.EventHandler(this.btnColorFilters_Click);
            // 
            // btnWinForms
            // 
            this.btnWinForms.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnWinForms.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnWinForms.ImageIndex = 14;
            this.btnWinForms.ImageList = this.imgList2020;
            this.btnWinForms.Name = "btnWinForms";
            this.btnWinForms.Size = new System.Drawing.Size(32, 60);
            this.btnWinForms.TabIndex = 3;
            this.toolTipInfo.SetToolTip(this.btnWinForms, "Windows Forms Control Toolbox");
            this.btnWinForms.UseVisualStyleBackColor = true;
            this.btnWinForms.Click += new System.EventHandler(this.btnWinForms_Click);
            // 
            // btnDrawingToolbox
            // 
            this.btnDrawingToolbox.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDrawingToolbox.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDrawingToolbox.ImageIndex = 16;
            this.btnDrawingToolbox.ImageList = this.imgList2020;
            this.btnDrawingToolbox.Name = "btnDrawingToolbox";
            this.btnDrawingToolbox.Size = new System.Drawing.Size(32, 60);
            this.btnDrawingToolbox.TabIndex = 4;
            this.toolTipInfo.SetToolTip(this.btnDrawingToolbox, "Drawing Toolbox");
            this.btnDrawingToolbox.UseVisualStyleBackColor = true;
            this.btnDrawingToolbox.Click += new System.EventHandler(this.btnDrawingToolbox_Click);
            // 
            // btnPublish
            // 
            this.btnPublish.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnPublish.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPublish.ImageIndex = 15;
            this.btnPublish.ImageList = this.imgList2020;
            this.btnPublish.Name = "btnPublish";
            this.btnPublish.Size = new System.Drawing.Size(32, 60);
            this.btnPublish.TabIndex = 5;
            this.toolTipInfo.SetToolTip(this.btnPublish, "Publish Selected Shapes And Scenes");
            this.btnPublish.UseVisualStyleBackColor = true;
            this.btnPublish.Click += new System.EventHandler(this.btnPublish_Click);
            // 
            // btnToolTip
            // 
            this.btnToolTip.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnToolTip.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnToolTip.ImageIndex = 8;
            this.btnToolTip.ImageList = this.imgList2020;
            this.btnToolTip.Name = "btnToolTip";
            this.btnToolTip.Size = new System.Drawing.Size(32, 60);
            this.btnToolTip.TabIndex = 6;
            this.toolTipInfo.SetToolTip(this.btnToolTip, "Enable/Disable ToolTips");
            this.btnToolTip.UseVisualStyleBackColor = true;
            this.btnToolTip.Click += new System.EventHandler(this.btnToolTip_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSettings.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSettings.ImageIndex = 4;
            this.btnSettings.ImageList = this.imgList2020;
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(32, 60);
            this.btnSettings.TabIndex = 7;
            this.toolTipInfo.SetToolTip(this.btnSettings, "Application Settings");
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnLicense
            // 
            this.btnLicense.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnLicense.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnLicense.ImageIndex = 5;
            this.btnLicense.ImageList = this.imgList2020;
            this.btnLicense.Name = "btnLicense";
            this.btnLicense.Size = new System.Drawing.Size(32, 60);
            this.btnLicense.TabIndex = 8;
            this.toolTipInfo.SetToolTip(this.btnLicense, "License");
            this.btnLicense.UseVisualStyleBackColor = true;
            this.btnLicense.Click += new System.EventHandler(this.btnLicense_Click);
            // 
            // btnForum
            // 
            this.btnForum.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnForum.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnForum.ImageIndex = 6;
            this.btnForum.ImageList = this.imgList2020;
            this.btnForum.Name = "btnForum";
            this.btnForum.Size = new System.Drawing.Size(32, 60);
            this.btnForum.TabIndex = 9;
            this.toolTipInfo.SetToolTip(this.btnForum, "Go to the Forum");
            this.btnForum.UseVisualStyleBackColor = true;
            this.btnForum.Click += new System.EventHandler(this.btnForum_Click);
            // 
            // btnTopContact
            // 
            this.btnTopContact.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTopContact.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnTopContact.ImageIndex = 7;
            this.btnTopContact.ImageList = this.imgList2020;
            this.btnTopContact.Name = "btnTopContact";
            this.btnTopContact.Size = new System.Drawing.Size(32, 60);
            this.btnTopContact.TabIndex = 10;
            this.toolTipInfo.SetToolTip(this.btnTopContact, "Movies Help and Contact Information");
            this.btnTopContact.UseVisualStyleBackColor = true;
            this.btnTopContact.Click += new System.EventHandler(this.btnTopContact_Click);
            // 
            // btnTopExit
            // 
            this.btnTopExit.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTopExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnTopExit.ImageIndex = 9;
            this.btnTopExit.ImageList = this.imgList2020;
            this.btnTopExit.Name = "btnTopExit";
            this.btnTopExit.Size = new System.Drawing.Size(32, 60);
            this.btnTopExit.TabIndex = 11;
            this.toolTipInfo.SetToolTip(this.btnTopExit, "Quit");
            this.btnTopExit.UseVisualStyleBackColor = true;
            this.btnTopExit.Click += new System.EventHandler(this.btnTopExit_Click);
            // 
            // lnkLogoAnd
            // 
            this.lnkLogoAnd.Dock = System.Windows.Forms.DockStyle.Left;
            this.lnkLogoAnd.Name = "lnkLogoAnd";
            this.lnkLogoAnd.Size = new System.Drawing.Size(110, 60);
            this.lnkLogoAnd.TabIndex = 22;
            this.lnkLogoAnd.TabStop = true;
            this.lnkLogoAnd.Text = "Screen Shapes and";
            this.lnkLogoAnd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLogoAnd_LinkClicked);
            // 
            // lnkLogo2
            // 
            this.lnkLogo2.Dock = System.Windows.Forms.DockStyle.Left;
            this.lnkLogo2.Name = "lnkLogo2";
            this.lnkLogo2.Size = new System.Drawing.Size(60, 60);
            this.lnkLogo2.TabIndex = 22;
            this.lnkLogo2.TabStop = true;
            this.lnkLogo2.Text = "Controls";
            this.lnkLogo2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLogo2_LinkClicked);
            // 
            // btnUpDownMenu
            // 
            this.btnUpDownMenu.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnUpDownMenu.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnUpDownMenu.ImageIndex = 0;
            this.btnUpDownMenu.ImageList = this.img09;
            this.btnUpDownMenu.Name = "btnUpDownMenu";
            this.btnUpDownMenu.Size = new System.Drawing.Size(15, 120);
            this.btnUpDownMenu.TabIndex = 2;
            this.toolTipInfo.SetToolTip(this.btnUpDownMenu, "Big Or Small Command Icons");
            this.btnUpDownMenu.UseVisualStyleBackColor = true;
            this.btnUpDownMenu.Click += new System.EventHandler(this.btnUpDownMenu_Click);
            // 
            // pnlAddress
            // 
            this.pnlAddress.Controls.Add(this.pnlAddressText);
            this.pnlAddress.Controls.Add(this.pnlAddressButton);
            this.pnlAddress.Controls.Add(this.pnlAddressLabel);
            this.pnlAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAddress.Name = "pnlAddress";
            this.pnlAddress.Size = new System.Drawing.Size(1000, 64);
            this.pnlAddress.TabIndex = 2;
            // 
            // pnlAddressLabel
            // 
            this.pnlAddressLabel.Controls.Add(this.lblAction);
            this.pnlAddressLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlAddressLabel.Name = "pnlAddressLabel";
            this.pnlAddressLabel.Size = new System.Drawing.Size(70, 64);
            this.pnlAddressLabel.TabIndex = 2;
            // 
            // lblAction
            // 
            this.lblAction.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAction.Name = "lblAction";
            this.lblAction.Size = new System.Drawing.Size(70, 30);
            this.lblAction.TabIndex = 0;
            this.lblAction.Text = "Address:";
            this.lblAction.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlAddressButton
            // 
            this.pnlAddressButton.Controls.Add(this.btnBrowseAddress);
            this.pnlAddressButton.Controls.Add(this.btnSwitchTopBar);
            this.pnlAddressButton.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlAddressButton.Name = "pnlAddressButton";
            this.pnlAddressButton.Size = new System.Drawing.Size(100, 64);
            this.pnlAddressButton.TabIndex = 1;
            // 
            // btnBrowseAddress
            // 
            this.btnBrowseAddress.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnBrowseAddress.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrowseAddress.ImageIndex = 17;
            this.btnBrowseAddress.ImageList = this.imgList2020;
            this.btnBrowseAddress.Name = "btnBrowseAddress";
            this.btnBrowseAddress.Size = new System.Drawing.Size(85, 30);
            this.btnBrowseAddress.TabIndex = 0;
            this.btnBrowseAddress.Text = "Go";
            this.toolTipInfo.SetToolTip(this.btnBrowseAddress, "Import The Shape Or Scene At This Address, Or Browse It For Images");
            this.btnBrowseAddress.UseVisualStyleBackColor = true;
            this.btnBrowseAddress.Click += new System.EventHandler(this.btnBrowseAddress_Click);
            // 
            // btnSwitchTopBar
            // 
            this.btnSwitchTopBar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSwitchTopBar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSwitchTopBar.ImageIndex = 0;
            this.btnSwitchTopBar.ImageList = this.img09;
            this.btnSwitchTopBar.Name = "btnSwitchTopBar";
            this.btnSwitchTopBar.Size = new System.Drawing.Size(15, 64);
            this.btnSwitchTopBar.TabIndex = 1;
            this.toolTipInfo.SetToolTip(this.btnSwitchTopBar, "Show Or Hide The Opacity Bar");
            this.btnSwitchTopBar.UseVisualStyleBackColor = true;
            this.btnSwitchTopBar.Click += new System.EventHandler(this.btnSwitchTopBar_Click);
            // 
            // pnlAddressText
            // 
            this.pnlAddressText.Controls.Add(this.pnlAddressBottom);
            this.pnlAddressText.Controls.Add(this.pnlAddressTextTop);
            this.pnlAddressText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAddressText.Name = "pnlAddressText";
            this.pnlAddressText.Size = new System.Drawing.Size(830, 64);
            this.pnlAddressText.TabIndex = 0;
            // 
            // pnlAddressTextTop
            // 
            this.pnlAddressTextTop.Padding = new System.Windows.Forms.Padding(3);
            this.pnlAddressTextTop.Controls.Add(this.cmbAddress);
            this.pnlAddressTextTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAddressTextTop.Name = "pnlAddressTextTop";
            this.pnlAddressTextTop.Size = new System.Drawing.Size(830, 30);
            this.pnlAddressTextTop.TabIndex = 0;
            // 
            // cmbAddress
            // 
            this.cmbAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAddress.FormattingEnabled = true;
            this.cmbAddress.Name = "cmbAddress";
            this.cmbAddress.Size = new System.Drawing.Size(824, 21);
            this.cmbAddress.TabIndex = 0;
            this.toolTipInfo.SetToolTip(this.cmbAddress, "Address Of A Shape Or Scene File, A Web Page Or A Local Folder");
            this.cmbAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbAddress_KeyUp);
            // 
            // pnlAddressBottom
            // 
            this.pnlAddressBottom.Controls.Add(this.lblOpacityMainForm);
            this.pnlAddressBottom.Controls.Add(this.trackBarOpacity);
            this.pnlAddressBottom.Controls.Add(this.btnCollapsiblePanels);
            this.pnlAddressBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAddressBottom.Name = "pnlAddressBottom";
            this.pnlAddressBottom.Size = new System.Drawing.Size(830, 34);
            this.pnlAddressBottom.TabIndex = 1;
            // 
            // trackBarOpacity
            // 
            this.trackBarOpacity.AutoSize = false;
            this.trackBarOpacity.Dock = System.Windows.Forms.DockStyle.Left;
            this.trackBarOpacity.Maximum = 255;
            this.trackBarOpacity.Minimum = 50;
            this.trackBarOpacity.Name = "trackBarOpacity";
            this.trackBarOpacity.Size = new System.Drawing.Size(200, 34);
            this.trackBarOpacity.TabIndex = 1;
            this.trackBarOpacity.TickStyle = System.Windows.Forms.TickStyle.None;
            this.toolTipInfo.SetToolTip(this.trackBarOpacity, "Opacity Of The Main Window");
            this.trackBarOpacity.Value = 255;
            this.trackBarOpacity.Scroll += new System.EventHandler(this.trackBarOpacity_Scroll);
            // 
            // lblOpacityMainForm
            // 
            this.lblOpacityMainForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOpacityMainForm.Name = "lblOpacityMainForm";
            this.lblOpacityMainForm.Size = new System.Drawing.Size(584, 34);
            this.lblOpacityMainForm.TabIndex = 2;
            this.lblOpacityMainForm.Text = "Opacity: 100%";
            this.lblOpacityMainForm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCollapsiblePanels
            // 
            this.btnCollapsiblePanels.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnCollapsiblePanels.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnCollapsiblePanels.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCollapsiblePanels.Name = "btnCollapsiblePanels";
            this.btnCollapsiblePanels.Size = new System.Drawing.Size(46, 34);
            this.btnCollapsiblePanels.TabIndex = 0;
            this.btnCollapsiblePanels.UseVisualStyleBackColor = true;
            this.btnCollapsiblePanels.Click += new System.EventHandler(this.btnCollapsiblePanels_Click);
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabPage1);
            this.tabMain.Controls.Add(this.tabPage2);
            this.tabMain.Controls.Add(this.tabPage3);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.ImageList = this.imgList2020;
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(994, 573);
            this.tabMain.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pnlChooseShapes);
            this.tabPage1.ImageIndex = 0;
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(986, 546);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Shapes";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // pnlChooseShapes
            // 
            this.pnlChooseShapes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChooseShapes.Name = "pnlChooseShapes";
            this.pnlChooseShapes.Size = new System.Drawing.Size(986, 546);
            this.pnlChooseShapes.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.pnlCreateShapes);
            this.tabPage2.ImageIndex = 1;
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(986, 546);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Create Shapes";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // pnlCreateShapes
            // 
            this.pnlCreateShapes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCreateShapes.Name = "pnlCreateShapes";
            this.pnlCreateShapes.Size = new System.Drawing.Size(986, 546);
            this.pnlCreateShapes.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.pnlScenes);
            this.tabPage3.ImageIndex = 2;
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(986, 546);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Scenes";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // pnlScenes
            // 
            this.pnlScenes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlScenes.Name = "pnlScenes";
            this.pnlScenes.Size = new System.Drawing.Size(986, 546);
            this.pnlScenes.TabIndex = 0;
            // 
            // pnlLeft
            // 
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(3, 700);
            this.pnlLeft.TabIndex = 3;
            // 
            // pnlRight
            // 
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(3, 700);
            this.pnlRight.TabIndex = 3;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(1000, 3);
            this.pnlBottom.TabIndex = 3;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.mnuStartup;
            this.notifyIcon1.Icon = this.Icon;
            this.notifyIcon1.Text = "Screen Shapes and Controls";
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // mnuStartup
            // 
            this.mnuStartup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showToolStripMenuItem,
            this.runOnStartupToolStripMenuItem,
            this.shapesToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.mnuStartup.Name = "mnuStartup";
            this.mnuStartup.Size = new System.Drawing.Size(180, 98);
            // 
            // showToolStripMenuItem
            // 
            this.showToolStripMenuItem.Name = "showToolStripMenuItem";
            this.showToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.showToolStripMenuItem.Text = "Show";
            this.showToolStripMenuItem.Click += new System.EventHandler(this.showToolStripMenuItem_Click);
            // 
            // runOnStartupToolStripMenuItem
            // 
            this.runOnStartupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.minimizedToolStripMenuItem,
            this.maximizedToolStripMenuItem,
            this.dontRunOnStartupToolStripMenuItem});
            this.runOnStartupToolStripMenuItem.Name = "runOnStartupToolStripMenuItem";
            this.runOnStartupToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.runOnStartupToolStripMenuItem.Text = "Run On Startup";
            // 
            // shapesToolStripMenuItem
            // 
            this.shapesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.arrangeShapesToolStripMenuItem,
            this.toolStripSeparator5,
            this.addAllPredefinedShapesToSceneToolStripMenuItem,
            this.toolStripSeparator6,
            this.addCircleToolStripMenuItem,
            this.addEmptyCircleToolStripMenuItem,
            this.addEllipseToolStripMenuItem,
            this.addEmptyEllipseToolStripMenuItem,
            this.addRectangleToolStripMenuItem,
            this.addEmptyRectangleToolStripMenuItem,
            this.addRhombusToolStripMenuItem,
            this.addEmptyRhombusToolStripMenuItem,
            this.addTrianglePointingUpToolStripMenuItem,
            this.addEmptyTriangleUpToolStripMenuItem,
            this.addTriangleDownToolStripMenuItem,
            this.addEmptyTriangleDownToolStripMenuItem,
            this.addTriangleLeftToolStripMenuItem,
            this.addEmptyTriangleLeftToolStripMenuItem,
            this.addTriangleRightToolStripMenuItem,
            this.addEmptyTriangleRightToolStripMenuItem,
            this.toolStripSeparator7,
            this.verticalLinesToolStripMenuItem,
            this.horizontalLinesToolStripMenuItem,
            this.parallelogramToolStripMenuItem,
            this.parallelogramLeftToolStripMenuItem,
            this.parallelogramDownToolStripMenuItem,
            this.parallelogramUpToolStripMenuItem,
            this.trapezoidToolStripMenuItem,
            this.trapezoidLeftToolStripMenuItem,
            this.trapezoidDownToolStripMenuItem,
            this.trapezoidRightToolStripMenuItem,
            this.toolStripSeparator2,
            this.closeAllShapesToolStripMenuItem});
            this.shapesToolStripMenuItem.Name = "shapesToolStripMenuItem";
            this.shapesToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.shapesToolStripMenuItem.Text = "Shapes";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(176, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // minimizedToolStripMenuItem
            // 
            this.minimizedToolStripMenuItem.Name = "minimizedToolStripMenuItem";
            this.minimizedToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.minimizedToolStripMenuItem.Text = "Minimized (In The System Tray)";
            this.minimizedToolStripMenuItem.Click += new System.EventHandler(this.minimizedToolStripMenuItem_Click);
            // 
            // maximizedToolStripMenuItem
            // 
            this.maximizedToolStripMenuItem.Name = "maximizedToolStripMenuItem";
            this.maximizedToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.maximizedToolStripMenuItem.Text = "In A Normal Window";
            this.maximizedToolStripMenuItem.Click += new System.EventHandler(this.maximizedToolStripMenuItem_Click);
            // 
            // dontRunOnStartupToolStripMenuItem
            // 
            this.dontRunOnStartupToolStripMenuItem.Name = "dontRunOnStartupToolStripMenuItem";
            this.dontRunOnStartupToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.dontRunOnStartupToolStripMenuItem.Text = "Don't Run On Startup";
            this.dontRunOnStartupToolStripMenuItem.Click += new System.EventHandler(this.dontRunOnStartupToolStripMenuItem_Click);
            // 
            // arrangeShapesToolStripMenuItem
            // 
            this.arrangeShapesToolStripMenuItem.Name = "arrangeShapesToolStripMenuItem";
            this.arrangeShapesToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.arrangeShapesToolStripMenuItem.Text = "Arrange Shapes";
            this.arrangeShapesToolStripMenuItem.Click += new System.EventHandler(this.arrangeShapesToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(176, 6);
            // 
            // addAllPredefinedShapesToSceneToolStripMenuItem
            // 
            this.addAllPredefinedShapesToSceneToolStripMenuItem.Name = "addAllPredefinedShapesToSceneToolStripMenuItem";
            this.addAllPredefinedShapesToSceneToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.addAllPredefinedShapesToSceneToolStripMenuItem.Text = "Add All Predefined Shapes To Scene";
            this.addAllPredefinedShapesToSceneToolStripMenuItem.Click += new System.EventHandler(this.addAllPredefinedShapesToSceneToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(176, 6);
            // 
            // addCircleToolStripMenuItem
            // 
            this.addCircleToolStripMenuItem.Name = "addCircleToolStripMenuItem";
            this.addCircleToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.addCircleToolStripMenuItem.Text = "Add Circle";
            this.addCircleToolStripMenuItem.Click += new System.EventHandler(this.addCircleToolStripMenuItem_Click);
            // 
            // addEmptyCircleToolStripMenuItem
            // 
            this.addEmptyCircleToolStripMenuItem.Name = "addEmptyCircleToolStripMenuItem";
            this.addEmptyCircleToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.addEmptyCircleToolStripMenuItem.Text = "Add Empty Circle";
            this.addEmptyCircleToolStripMenuItem.Click += new System.EventHandler(this.addEmptyCircleToolStripMenuItem_Click);
            // 
            // addEllipseToolStripMenuItem
            // 
            this.addEllipseToolStripMenuItem.Name = "addEllipseToolStripMenuItem";
            this.addEllipseToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.addEllipseToolStripMenuItem.Text = "Add Ellipse";
            this.addEllipseToolStripMenuItem.Click += new System.EventHandler(this.addEllipseToolStripMenuItem_Click);
            // 
            // addEmptyEllipseToolStripMenuItem
            // 
            this.addEmptyEllipseToolStripMenuItem.Name = "addEmptyEllipseToolStripMenuItem";
            this.addEmptyEllipseToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.addEmptyEllipseToolStripMenuItem.Text = "Add Empty Ellipse";
            this.addEmptyEllipseToolStripMenuItem.Click += new System.EventHandler(this.addEmptyEllipseToolStripMenuItem_Click);
            // 
            // addRectangleToolStripMenuItem
            // 
            this.addRectangleToolStripMenuItem.Name = "addRectangleToolStripMenuItem";
            this.addRectangleToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.addRectangleToolStripMenuItem.Text = "Add Rectangle";
            this.addRectangleToolStripMenuItem.Click += new System.EventHandler(this.addRectangleToolStripMenuItem_Click);
            // 
            // addEmptyRectangleToolStripMenuItem
            // 
            this.addEmptyRectangleToolStripMenuItem.Name = "addEmptyRectangleToolStripMenuItem";
            this.addEmptyRectangleToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.addEmptyRectangleToolStripMenuItem.Text = "Add Empty Rectangle";
            this.addEmptyRectangleToolStripMenuItem.Click += new System.EventHandler(this.addEmptyRectangleToolStripMenuItem_Click);
            // 
            // addRhombusToolStripMenuItem
            // 
            this.addRhombusToolStripMenuItem.Name = "addRhombusToolStripMenuItem";
            this.addRhombusToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.addRhombusToolStripMenuItem.Text = "Add Rhombus";
            this.addRhombusToolStripMenuItem.Click += new System.EventHandler(this.addRhombusToolStripMenuItem_Click);
            // 
            // addEmptyRhombusToolStripMenuItem
            // 
            this.addEmptyRhombusToolStripMenuItem.Name = "addEmptyRhombusToolStripMenuItem";
            this.addEmptyRhombusToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.addEmptyRhombusToolStripMenuItem.Text = "Add Empty Rhombus";
            this.addEmptyRhombusToolStripMenuItem.Click += new System.EventHandler(this.addEmptyRhombusToolStripMenuItem_Click);
            // 
            // addTrianglePointingUpToolStripMenuItem
            // 
            this.addTrianglePointingUpToolStripMenuItem.Name = "addTrianglePointingUpToolStripMenuItem";
            this.addTrianglePointingUpToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.addTrianglePointingUpToolStripMenuItem.Text = "Add Triangle Up";
            this.addTrianglePointingUpToolStripMenuItem.Click += new System.EventHandler(this.addTrianglePointingUpToolStripMenuItem_Click);
            // 
            // addEmptyTriangleUpToolStripMenuItem
            // 
            this.addEmptyTriangleUpToolStripMenuItem.Name = "addEmptyTriangleUpToolStripMenuItem";
            this.addEmptyTriangleUpToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.addEmptyTriangleUpToolStripMenuItem.Text = "Add Empty Triangle Up";
            this.addEmptyTriangleUpToolStripMenuItem.Click += new System.EventHandler(this.addEmptyTriangleUpToolStripMenuItem_Click);
            // 
            // addTriangleDownToolStripMenuItem
            // 
            this.addTriangleDownToolStripMenuItem.Name = "addTriangleDownToolStripMenuItem";
            this.addTriangleDownToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.addTriangleDownToolStripMenuItem.Text = "Add Triangle Down";
            this.addTriangleDownToolStripMenuItem.Click += new System.EventHandler(this.addTriangleDownToolStripMenuItem_Click);
            // 
            // addEmptyTriangleDownToolStripMenuItem
            // 
            this.addEmptyTriangleDownToolStripMenuItem.Name = "addEmptyTriangleDownToolStripMenuItem";
            this.addEmptyTriangleDownToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.addEmptyTriangleDownToolStripMenuItem.Text = "Add Empty Triangle Down";
            this.addEmptyTriangleDownToolStripMenuItem.Click += new System.EventHandler(this.addEmptyTriangleDownToolStripMenuItem_Click);
            // 
            // addTriangleLeftToolStripMenuItem
            // 
            this.addTriangleLeftToolStripMenuItem.Name = "addTriangleLeftToolStripMenuItem";
            this.addTriangleLeftToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.addTriangleLeftToolStripMenuItem.Text = "Add Triangle Left";
            this.addTriangleLeftToolStripMenuItem.Click += new System.EventHandler(this.addTriangleLeftToolStripMenuItem_Click);
            // 
            // addEmptyTriangleLeftToolStripMenuItem
            // 
            this.addEmptyTriangleLeftToolStripMenuItem.Name = "addEmptyTriangleLeftToolStripMenuItem";
            this.addEmptyTriangleLeftToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.addEmptyTriangleLeftToolStripMenuItem.Text = "Add Empty Triangle Left";
            this.addEmptyTriangleLeftToolStripMenuItem.Click += new System.EventHandler(this.addEmptyTriangleLeftToolStripMenuItem_Click);
            // 
            // addTriangleRightToolStripMenuItem
            // 
            this.addTriangleRightToolStripMenuItem.Name = "addTriangleRightToolStripMenuItem";
            this.addTriangleRightToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.addTriangleRightToolStripMenuItem.Text = "Add Triangle Right";
            this.addTriangleRightToolStripMenuItem.Click += new System.EventHandler(this.addTriangleRightToolStripMenuItem_Click);
            // 
            // addEmptyTriangleRightToolStripMenuItem
            // 
            this.addEmptyTriangleRightToolStripMenuItem.Name = "addEmptyTriangleRightToolStripMenuItem";
            this.addEmptyTriangleRightToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.addEmptyTriangleRightToolStripMenuItem.Text = "Add Empty Triangle Right";
            this.addEmptyTriangleRightToolStripMenuItem.Click += new System.EventHandler(this.addEmptyTriangleRightToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(176, 6);
            // 
            // verticalLinesToolStripMenuItem
            // 
            this.verticalLinesToolStripMenuItem.Name = "verticalLinesToolStripMenuItem";
            this.verticalLinesToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.verticalLinesToolStripMenuItem.Text = "Vertical Lines";
            this.verticalLinesToolStripMenuItem.Click += new System.EventHandler(this.verticalLinesToolStripMenuItem_Click);
            // 
            // horizontalLinesToolStripMenuItem
            // 
            this.horizontalLinesToolStripMenuItem.Name = "horizontalLinesToolStripMenuItem";
            this.horizontalLinesToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.horizontalLinesToolStripMenuItem.Text = "Horizontal Lines";
            this.horizontalLinesToolStripMenuItem.Click += new System.EventHandler(this.horizontalLinesToolStripMenuItem_Click);
            // 
            // parallelogramToolStripMenuItem
            // 
            this.parallelogramToolStripMenuItem.Name = "parallelogramToolStripMenuItem";
            this.parallelogramToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.parallelogramToolStripMenuItem.Text = "Parallelogram";
            this.parallelogramToolStripMenuItem.Click += new System.EventHandler(this.parallelogramToolStripMenuItem_Click);
            // 
            // parallelogramLeftToolStripMenuItem
            // 
            this.parallelogramLeftToolStripMenuItem.Name = "parallelogramLeftToolStripMenuItem";
            this.parallelogramLeftToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.parallelogramLeftToolStripMenuItem.Text = "Parallelogram Left";
            this.parallelogramLeftToolStripMenuItem.Click += new System.EventHandler(this.parallelogramLeftToolStripMenuItem_Click);
            // 
            // parallelogramDownToolStripMenuItem
            // 
            this.parallelogramDownToolStripMenuItem.Name = "parallelogramDownToolStripMenuItem";
            this.parallelogramDownToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.parallelogramDownToolStripMenuItem.Text = "Parallelogram Down";
            this.parallelogramDownToolStripMenuItem.Click += new System.EventHandler(this.parallelogramDownToolStripMenuItem_Click);
            // 
            // parallelogramUpToolStripMenuItem
            // 
            this.parallelogramUpToolStripMenuItem.Name = "parallelogramUpToolStripMenuItem";
            this.parallelogramUpToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.parallelogramUpToolStripMenuItem.Text = "Parallelogram Up";
            this.parallelogramUpToolStripMenuItem.Click += new System.EventHandler(this.parallelogramUpToolStripMenuItem_Click);
            // 
            // trapezoidToolStripMenuItem
            // 
            this.trapezoidToolStripMenuItem.Name = "trapezoidToolStripMenuItem";
            this.trapezoidToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.trapezoidToolStripMenuItem.Text = "Trapezoid";
            this.trapezoidToolStripMenuItem.Click += new System.EventHandler(this.trapezoidToolStripMenuItem_Click);
            // 
            // trapezoidLeftToolStripMenuItem
            // 
            this.trapezoidLeftToolStripMenuItem.Name = "trapezoidLeftToolStripMenuItem";
            this.trapezoidLeftToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.trapezoidLeftToolStripMenuItem.Text = "Trapezoid Left";
            this.trapezoidLeftToolStripMenuItem.Click += new System.EventHandler(this.trapezoidLeftToolStripMenuItem_Click);
            // 
            // trapezoidDownToolStripMenuItem
            // 
            this.trapezoidDownToolStripMenuItem.Name = "trapezoidDownToolStripMenuItem";
            this.trapezoidDownToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.trapezoidDownToolStripMenuItem.Text = "Trapezoid Down";
            this.trapezoidDownToolStripMenuItem.Click += new System.EventHandler(this.trapezoidDownToolStripMenuItem_Click);
            // 
            // trapezoidRightToolStripMenuItem
            // 
            this.trapezoidRightToolStripMenuItem.Name = "trapezoidRightToolStripMenuItem";
            this.trapezoidRightToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.trapezoidRightToolStripMenuItem.Text = "Trapezoid Right";
            this.trapezoidRightToolStripMenuItem.Click += new System.EventHandler(this.trapezoidRightToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(176, 6);
            // 
            // closeAllShapesToolStripMenuItem
            // 
            this.closeAllShapesToolStripMenuItem.Name = "closeAllShapesToolStripMenuItem";
            this.closeAllShapesToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.closeAllShapesToolStripMenuItem.Text = "Close All Shapes";
            this.closeAllShapesToolStripMenuItem.Click += new System.EventHandler(this.closeAllShapesToolStripMenuItem_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.pnlMain);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Screen Shapes and Controls";
            this.Activated += new System.EventHandler(this.frmMain_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Resize += new System.EventHandler(this.frmMain_Resize);
            this.pnlMain.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTopMenu.ResumeLayout(false);
            this.pnlTopCommands.ResumeLayout(false);
            this.pnlTopRight.ResumeLayout(false);
            this.pnlAddress.ResumeLayout(false);
            this.pnlAddressText.ResumeLayout(false);
            this.pnlAddressTextTop.ResumeLayout(false);
            this.pnlAddressBottom.ResumeLayout(false);
            this.pnlAddressButton.ResumeLayout(false);
            this.pnlAddressLabel.ResumeLayout(false);
            this.pnlRotateControl.ResumeLayout(false);
            this.pnlCommandShapeController.ResumeLayout(false);
            this.pnlColorFilters.ResumeLayout(false);
            this.pnlSaveSceneAsPNG.ResumeLayout(false);
            this.pnlTakeSnapshot.ResumeLayout(false);
            this.pnlEnterText.ResumeLayout(false);
            this.pnlWinFormsToolbox.ResumeLayout(false);
            this.pnlPaint.ResumeLayout(false);
            this.pnlPublish.ResumeLayout(false);
            this.pnlMapScene.ResumeLayout(false);
            this.pnlCalibrateUnits.ResumeLayout(false);
            this.pnlAllControls.ResumeLayout(false);
            this.pnlMagnifier.ResumeLayout(false);
            this.pnlQuickColorPicker.ResumeLayout(false);
            this.pnlColorPicker.ResumeLayout(false);
            this.pnlClearAllShapes.ResumeLayout(false);
            this.pnlToolTips.ResumeLayout(false);
            this.pnlSettings.ResumeLayout(false);
            this.pnlCommandFourth.ResumeLayout(false);
            this.pnlThirdCommand.ResumeLayout(false);
            this.pnlSecondCommand.ResumeLayout(false);
            this.pnlTray.ResumeLayout(false);
            this.pnlFirstCommand.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarOpacity)).EndInit();
            this.mnuStartup.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
