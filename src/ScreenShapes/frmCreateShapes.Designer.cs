using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

// project specific usings
using GarmeDor.PrimaryProjects;

namespace GarmeDor.ScreenShapes
{
    /// <summary>
    /// This is where all the shape creation magic happens. You can create any shape you want 
    /// from points, ellipses and arcs. After you create the shape you can add it to the user 
    /// defined list or to the scene so that all other shapes interact with it.
    /// </summary>
    public partial class frmCreateShapes : AppGeneralForm
    {
        #region Variable Decalarations/Intializations

        /// <summary>
        /// 9x9 image list - same as imgListGeneral2020 but only 9x9 bitmaps
        /// </summary>
        private System.Windows.Forms.ImageList img09;

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCreateShapes));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.grpCreateNewShape = new System.Windows.Forms.GroupBox();
            this.pnlCreationContainer = new System.Windows.Forms.Panel();
            this.pnlCreateNewShape = new System.Windows.Forms.Panel();
            this.ctxPanelNewShape = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.startCreatingNewShapeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addShapeToUserDefinedListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addShapeToSceneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shapePropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.interruptCurrentShapeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addEllipseToCurrentlyBuiltShapeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addArcToCurrentlyBuiltShapeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toggleBottomPanelStartSweepAngleEtcToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkIfCornerNeedsRegionSupportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkIfCornerDoesNOTNeedRegionSupportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.finishShapeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearPointsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.add4PointsIn4CornersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.browseForBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resizeBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.increaseBackgroundImageByToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.increaseBackgroundImageBy100ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.increaseBackgroundImageBy95ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.increaseBackgroundImageBy90ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.increaseBackgroundImageBy75ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.increaseBackgroundImageBy50ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.increaseBackgroundImageBy25ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.increaseBackgroundImageBy10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.increaseBackgroundImageBy5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.decreaseBackgroundImageByToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.decreaseBackgroundImageBy95ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.decreaseBackgroundImageBy90ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.decreaseBackgroundImageBy75ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.decreaseBackgroundImageBy50ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.decreaseBackgroundImageBy25ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.decreaseBackgroundImageBy10ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.decreaseBackgroundImageBy5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.addDianaAsDefaultBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addDefaultBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addColorProAsDefaultBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewColorProPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addLineReaderAsDefaultBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewLineReaderPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addImageFilterProAsDefaultBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewImageFilterProWebPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addScreenDividerAsDefaultBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewScreenDividerWebPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addClipstoryAsDefaultBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewClipstoryWebPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addWebsiteStylerAsDefaultBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewWebsiteStylerWebPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addFastWhoisAsDefaultBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewFastWhoisWebPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addWindowNudgerAsDefaultBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewWindowNudgerWebPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addDomainExtractorBasicAsDefaultBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewDomainExtractorBasicWebPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.clearBackgroundImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlCreateNewShapeCommandsToggle = new System.Windows.Forms.Panel();
            this.btnBottomCommands = new System.Windows.Forms.Button();
            this.img09 = new System.Windows.Forms.ImageList(this.components);
            this.btnRightSideCommands1 = new System.Windows.Forms.Button();
            this.btnRightSideCommands = new System.Windows.Forms.Button();
            this.pnlBottomCommands = new System.Windows.Forms.Panel();
            this.lblSelectedShapeInfo = new System.Windows.Forms.Label();
            this.btnClearSelectedShape = new System.Windows.Forms.Button();
            this.txtStartAngle = new System.Windows.Forms.NumericUpDown();
            this.txtAngleSweep = new System.Windows.Forms.NumericUpDown();
            this.lblStartAngle = new System.Windows.Forms.Label();
            this.lblAngleBetween = new System.Windows.Forms.Label();
            this.txtSelectedHeight = new System.Windows.Forms.NumericUpDown();
            this.txtSelectedWidth = new System.Windows.Forms.NumericUpDown();
            this.lblSelectedWidth = new System.Windows.Forms.Label();
            this.lblSelectedHeight = new System.Windows.Forms.Label();
            this.pnlRightSideCommands = new System.Windows.Forms.Panel();
            this.btnClearAllPoints = new System.Windows.Forms.Button();
            this.btnAddArc = new System.Windows.Forms.Button();
            this.btnSaveInfo = new System.Windows.Forms.Button();
            this.btnAddShape = new System.Windows.Forms.Button();
            this.btnShapeProperties = new System.Windows.Forms.Button();
            this.btnNewShape = new System.Windows.Forms.Button();
            this.chkCornerNeedsRegion = new System.Windows.Forms.CheckBox();
            this.btnFinishShape = new System.Windows.Forms.Button();
            this.btnAddEllipse = new System.Windows.Forms.Button();
            this.btnInterruptShape = new System.Windows.Forms.Button();
            this.pnlTopBelow = new System.Windows.Forms.Panel();
            this.btnSelectShapeLocation1 = new System.Windows.Forms.Button();
            this.btnSelectShapeLocation = new System.Windows.Forms.Button();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnCloseTab = new System.Windows.Forms.Button();
            this.lblTrial1 = new System.Windows.Forms.Label();
            this.btnAddUserDefinedToScene = new System.Windows.Forms.Button();
            this.lblSelectColor = new System.Windows.Forms.Label();
            this.btnSelectColor = new System.Windows.Forms.Button();
            this.lblHowManyToAdd = new System.Windows.Forms.Label();
            this.txtLocationY = new System.Windows.Forms.NumericUpDown();
            this.txtAddPredefinedToSceneTimes = new System.Windows.Forms.NumericUpDown();
            this.lblLocationY = new System.Windows.Forms.Label();
            this.lblPredefinedTimes = new System.Windows.Forms.Label();
            this.txtLocationX = new System.Windows.Forms.NumericUpDown();
            this.lblSizeWidth = new System.Windows.Forms.Label();
            this.lblLocationX = new System.Windows.Forms.Label();
            this.txtSizeWidth = new System.Windows.Forms.NumericUpDown();
            this.txtSizeHeight = new System.Windows.Forms.NumericUpDown();
            this.lblSizeHeight = new System.Windows.Forms.Label();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlMain.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            this.grpCreateNewShape.SuspendLayout();
            this.pnlCreationContainer.SuspendLayout();
            this.ctxPanelNewShape.SuspendLayout();
            this.pnlCreateNewShapeCommandsToggle.SuspendLayout();
            this.pnlBottomCommands.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAngleSweep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectedHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectedWidth)).BeginInit();
            this.pnlRightSideCommands.SuspendLayout();
            this.pnlTopBelow.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocationY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddPredefinedToSceneTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocationX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSizeWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSizeHeight)).BeginInit();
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
            this.imgListGeneral2020.Images.SetKeyName(15, "add.gif");
            this.imgListGeneral2020.Images.SetKeyName(16, "selectAll.gif");
            this.imgListGeneral2020.Images.SetKeyName(17, "deselect2020.png");
            this.imgListGeneral2020.Images.SetKeyName(18, "remove.gif");
            this.imgListGeneral2020.Images.SetKeyName(19, "refresh.gif");
            this.imgListGeneral2020.Images.SetKeyName(20, "user2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(21, "newPalleteRefreshAndN.gif");
            this.imgListGeneral2020.Images.SetKeyName(22, "properties2020.png");
            this.imgListGeneral2020.Images.SetKeyName(23, "links12020_broken.gif");
            this.imgListGeneral2020.Images.SetKeyName(24, "ellipseAdd2020.png");
            this.imgListGeneral2020.Images.SetKeyName(25, "finish2020.png");
            this.imgListGeneral2020.Images.SetKeyName(26, "addArc2020.png");
            this.imgListGeneral2020.Images.SetKeyName(27, "clean2020.png");
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlMain.Controls.Add(this.pnlMiddle);
            this.pnlMain.Controls.Add(this.pnlTopBelow);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1030, 756);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.grpCreateNewShape);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 86);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(1030, 670);
            this.pnlMiddle.TabIndex = 3;
            // 
            // grpCreateNewShape
            // 
            this.grpCreateNewShape.Controls.Add(this.pnlCreationContainer);
            this.grpCreateNewShape.Controls.Add(this.pnlBottomCommands);
            this.grpCreateNewShape.Controls.Add(this.pnlRightSideCommands);
            this.grpCreateNewShape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpCreateNewShape.Location = new System.Drawing.Point(0, 0);
            this.grpCreateNewShape.Name = "grpCreateNewShape";
            this.grpCreateNewShape.Size = new System.Drawing.Size(1030, 670);
            this.grpCreateNewShape.TabIndex = 30;
            this.grpCreateNewShape.TabStop = false;
            this.grpCreateNewShape.Text = "Create New Shape";
            // 
            // pnlCreationContainer
            // 
            this.pnlCreationContainer.Controls.Add(this.pnlCreateNewShape);
            this.pnlCreationContainer.Controls.Add(this.pnlCreateNewShapeCommandsToggle);
            this.pnlCreationContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCreationContainer.Location = new System.Drawing.Point(3, 16);
            this.pnlCreationContainer.Name = "pnlCreationContainer";
            this.pnlCreationContainer.Size = new System.Drawing.Size(886, 624);
            this.pnlCreationContainer.TabIndex = 100002;
            // 
            // pnlCreateNewShape
            // 
            this.pnlCreateNewShape.AutoScroll = true;
            this.pnlCreateNewShape.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.pnlCreateNewShape.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlCreateNewShape.ContextMenuStrip = this.ctxPanelNewShape;
            this.pnlCreateNewShape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCreateNewShape.Location = new System.Drawing.Point(0, 0);
            this.pnlCreateNewShape.Name = "pnlCreateNewShape";
            this.pnlCreateNewShape.Size = new System.Drawing.Size(864, 624);
            this.pnlCreateNewShape.TabIndex = 100002;
            this.toolTip1.SetToolTip(this.pnlCreateNewShape, "Click on the panel to add points to the new shape; drag the points to move them.");
            this.pnlCreateNewShape.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlCreateNewShape_Paint);
            this.pnlCreateNewShape.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlCreateNewShape_MouseMove);
            this.pnlCreateNewShape.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlCreateNewShape_MouseClick);
            this.pnlCreateNewShape.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlCreateNewShape_MouseDown);
            this.pnlCreateNewShape.MouseHover += new System.EventHandler(this.pnlCreateNewShape_MouseHover);
            this.pnlCreateNewShape.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlCreateNewShape_MouseUp);
            // 
            // ctxPanelNewShape
            // 
            this.ctxPanelNewShape.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startCreatingNewShapeToolStripMenuItem,
            this.addShapeToUserDefinedListToolStripMenuItem,
            this.addShapeToSceneToolStripMenuItem,
            this.shapePropertiesToolStripMenuItem,
            this.interruptCurrentShapeToolStripMenuItem,
            this.addEllipseToCurrentlyBuiltShapeToolStripMenuItem,
            this.addArcToCurrentlyBuiltShapeToolStripMenuItem,
            this.toggleBottomPanelStartSweepAngleEtcToolStripMenuItem,
            this.checkIfCornerNeedsRegionSupportToolStripMenuItem,
            this.checkIfCornerDoesNOTNeedRegionSupportToolStripMenuItem,
            this.finishShapeToolStripMenuItem,
            this.clearPointsToolStripMenuItem,
            this.toolStripSeparator4,
            this.add4PointsIn4CornersToolStripMenuItem,
            this.toolStripSeparator1,
            this.browseForBackgroundImageToolStripMenuItem,
            this.resizeBackgroundImageToolStripMenuItem,
            this.toolStripSeparator2,
            this.addDianaAsDefaultBackgroundImageToolStripMenuItem,
            this.addDefaultBackgroundImageToolStripMenuItem,
            this.toolStripSeparator3,
            this.clearBackgroundImageToolStripMenuItem});
            this.ctxPanelNewShape.Name = "ctxPanelNewShape";
            this.ctxPanelNewShape.Size = new System.Drawing.Size(318, 424);
            // 
            // startCreatingNewShapeToolStripMenuItem
            // 
            this.startCreatingNewShapeToolStripMenuItem.Name = "startCreatingNewShapeToolStripMenuItem";
            this.startCreatingNewShapeToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
            this.startCreatingNewShapeToolStripMenuItem.Text = "Start Creating New Shape";
            this.startCreatingNewShapeToolStripMenuItem.Click += new System.EventHandler(this.startCreatingNewShapeToolStripMenuItem_Click);
            // 
            // addShapeToUserDefinedListToolStripMenuItem
            // 
            this.addShapeToUserDefinedListToolStripMenuItem.Name = "addShapeToUserDefinedListToolStripMenuItem";
            this.addShapeToUserDefinedListToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
            this.addShapeToUserDefinedListToolStripMenuItem.Text = "Add Shape To User Defined List";
            this.addShapeToUserDefinedListToolStripMenuItem.Click += new System.EventHandler(this.addShapeToUserDefinedListToolStripMenuItem_Click);
            // 
            // addShapeToSceneToolStripMenuItem
            // 
            this.addShapeToSceneToolStripMenuItem.Name = "addShapeToSceneToolStripMenuItem";
            this.addShapeToSceneToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
            this.addShapeToSceneToolStripMenuItem.Text = "Add Shape To Scene";
            this.addShapeToSceneToolStripMenuItem.Click += new System.EventHandler(this.addShapeToSceneToolStripMenuItem_Click);
            // 
            // shapePropertiesToolStripMenuItem
            // 
            this.shapePropertiesToolStripMenuItem.Name = "shapePropertiesToolStripMenuItem";
            this.shapePropertiesToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
            this.shapePropertiesToolStripMenuItem.Text = "Shape Properties";
            this.shapePropertiesToolStripMenuItem.Click += new System.EventHandler(this.shapePropertiesToolStripMenuItem_Click);
            // 
            // interruptCurrentShapeToolStripMenuItem
            // 
            this.interruptCurrentShapeToolStripMenuItem.Name = "interruptCurrentShapeToolStripMenuItem";
            this.interruptCurrentShapeToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
            this.interruptCurrentShapeToolStripMenuItem.Text = "Interrupt Current Shape";
            this.interruptCurrentShapeToolStripMenuItem.Click += new System.EventHandler(this.interruptCurrentShapeToolStripMenuItem_Click);
            // 
            // addEllipseToCurrentlyBuiltShapeToolStripMenuItem
            // 
            this.addEllipseToCurrentlyBuiltShapeToolStripMenuItem.Name = "addEllipseToCurrentlyBuiltShapeToolStripMenuItem";
            this.addEllipseToCurrentlyBuiltShapeToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
            this.addEllipseToCurrentlyBuiltShapeToolStripMenuItem.Text = "Add Ellipse (To Currently Built Shape)";
            this.addEllipseToCurrentlyBuiltShapeToolStripMenuItem.Click += new System.EventHandler(this.addEllipseToCurrentlyBuiltShapeToolStripMenuItem_Click);
            // 
            // addArcToCurrentlyBuiltShapeToolStripMenuItem
            // 
            this.addArcToCurrentlyBuiltShapeToolStripMenuItem.Name = "addArcToCurrentlyBuiltShapeToolStripMenuItem";
            this.addArcToCurrentlyBuiltShapeToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
            this.addArcToCurrentlyBuiltShapeToolStripMenuItem.Text = "Add Arc (To Currently Built Shape)";
            this.addArcToCurrentlyBuiltShapeToolStripMenuItem.Click += new System.EventHandler(this.addArcToCurrentlyBuiltShapeToolStripMenuItem_Click);
            // 
            // toggleBottomPanelStartSweepAngleEtcToolStripMenuItem
            // 
            this.toggleBottomPanelStartSweepAngleEtcToolStripMenuItem.Name = "toggleBottomPanelStartSweepAngleEtcToolStripMenuItem";
            this.toggleBottomPanelStartSweepAngleEtcToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
            this.toggleBottomPanelStartSweepAngleEtcToolStripMenuItem.Text = "Toggle Bottom Panel (Start/Sweep Angle, etc)";
            this.toggleBottomPanelStartSweepAngleEtcToolStripMenuItem.Click += new System.EventHandler(this.toggleBottomPanelStartSweepAngleEtcToolStripMenuItem_Click);
            // 
            // checkIfCornerNeedsRegionSupportToolStripMenuItem
            // 
            this.checkIfCornerNeedsRegionSupportToolStripMenuItem.Name = "checkIfCornerNeedsRegionSupportToolStripMenuItem";
            this.checkIfCornerNeedsRegionSupportToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
            this.checkIfCornerNeedsRegionSupportToolStripMenuItem.Text = "Check If Corner Needs Region Support";
            this.checkIfCornerNeedsRegionSupportToolStripMenuItem.Click += new System.EventHandler(this.checkIfCornerNeedsRegionSupportToolStripMenuItem_Click);
            // 
            // checkIfCornerDoesNOTNeedRegionSupportToolStripMenuItem
            // 
            this.checkIfCornerDoesNOTNeedRegionSupportToolStripMenuItem.Name = "checkIfCornerDoesNOTNeedRegionSupportToolStripMenuItem";
            this.checkIfCornerDoesNOTNeedRegionSupportToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
            this.checkIfCornerDoesNOTNeedRegionSupportToolStripMenuItem.Text = "Check If Corner Does NOT Need Region Support";
            this.checkIfCornerDoesNOTNeedRegionSupportToolStripMenuItem.Click += new System.EventHandler(this.checkIfCornerDoesNOTNeedRegionSupportToolStripMenuItem_Click);
            // 
            // finishShapeToolStripMenuItem
            // 
            this.finishShapeToolStripMenuItem.Name = "finishShapeToolStripMenuItem";
            this.finishShapeToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
            this.finishShapeToolStripMenuItem.Text = "Finish Shape";
            this.finishShapeToolStripMenuItem.Click += new System.EventHandler(this.finishShapeToolStripMenuItem_Click);
            // 
            // clearPointsToolStripMenuItem
            // 
            this.clearPointsToolStripMenuItem.Name = "clearPointsToolStripMenuItem";
            this.clearPointsToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
            this.clearPointsToolStripMenuItem.Text = "Clear Points";
            this.clearPointsToolStripMenuItem.Click += new System.EventHandler(this.clearPointsToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(314, 6);
            // 
            // add4PointsIn4CornersToolStripMenuItem
            // 
            this.add4PointsIn4CornersToolStripMenuItem.Name = "add4PointsIn4CornersToolStripMenuItem";
            this.add4PointsIn4CornersToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
            this.add4PointsIn4CornersToolStripMenuItem.Text = "Add 4 Points In 4 Corners";
            this.add4PointsIn4CornersToolStripMenuItem.Click += new System.EventHandler(this.add4PointsIn4CornersToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(314, 6);
            // 
            // browseForBackgroundImageToolStripMenuItem
            // 
            this.browseForBackgroundImageToolStripMenuItem.Name = "browseForBackgroundImageToolStripMenuItem";
            this.browseForBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
            this.browseForBackgroundImageToolStripMenuItem.Text = "Browse For Background Image";
            this.browseForBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.browseForBackgroundImageToolStripMenuItem_Click);
            // 
            // resizeBackgroundImageToolStripMenuItem
            // 
            this.resizeBackgroundImageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.increaseBackgroundImageByToolStripMenuItem,
            this.decreaseBackgroundImageByToolStripMenuItem});
            this.resizeBackgroundImageToolStripMenuItem.Name = "resizeBackgroundImageToolStripMenuItem";
            this.resizeBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
            this.resizeBackgroundImageToolStripMenuItem.Text = "Resize Background Image";
            // 
            // increaseBackgroundImageByToolStripMenuItem
            // 
            this.increaseBackgroundImageByToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.increaseBackgroundImageBy100ToolStripMenuItem,
            this.increaseBackgroundImageBy95ToolStripMenuItem,
            this.increaseBackgroundImageBy90ToolStripMenuItem,
            this.increaseBackgroundImageBy75ToolStripMenuItem,
            this.increaseBackgroundImageBy50ToolStripMenuItem,
            this.increaseBackgroundImageBy25ToolStripMenuItem,
            this.increaseBackgroundImageBy10ToolStripMenuItem,
            this.increaseBackgroundImageBy5ToolStripMenuItem});
            this.increaseBackgroundImageByToolStripMenuItem.Name = "increaseBackgroundImageByToolStripMenuItem";
            this.increaseBackgroundImageByToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.increaseBackgroundImageByToolStripMenuItem.Text = "Increase";
            // 
            // increaseBackgroundImageBy100ToolStripMenuItem
            // 
            this.increaseBackgroundImageBy100ToolStripMenuItem.Name = "increaseBackgroundImageBy100ToolStripMenuItem";
            this.increaseBackgroundImageBy100ToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.increaseBackgroundImageBy100ToolStripMenuItem.Text = "by 100%";
            this.increaseBackgroundImageBy100ToolStripMenuItem.Click += new System.EventHandler(this.increaseBackgroundImageBy100ToolStripMenuItem_Click);
            // 
            // increaseBackgroundImageBy95ToolStripMenuItem
            // 
            this.increaseBackgroundImageBy95ToolStripMenuItem.Name = "increaseBackgroundImageBy95ToolStripMenuItem";
            this.increaseBackgroundImageBy95ToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.increaseBackgroundImageBy95ToolStripMenuItem.Text = "by 95%";
            this.increaseBackgroundImageBy95ToolStripMenuItem.Click += new System.EventHandler(this.increaseBackgroundImageBy95ToolStripMenuItem_Click);
            // 
            // increaseBackgroundImageBy90ToolStripMenuItem
            // 
            this.increaseBackgroundImageBy90ToolStripMenuItem.Name = "increaseBackgroundImageBy90ToolStripMenuItem";
            this.increaseBackgroundImageBy90ToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.increaseBackgroundImageBy90ToolStripMenuItem.Text = "by 90%";
            this.increaseBackgroundImageBy90ToolStripMenuItem.Click += new System.EventHandler(this.increaseBackgroundImageBy90ToolStripMenuItem_Click);
            // 
            // increaseBackgroundImageBy75ToolStripMenuItem
            // 
            this.increaseBackgroundImageBy75ToolStripMenuItem.Name = "increaseBackgroundImageBy75ToolStripMenuItem";
            this.increaseBackgroundImageBy75ToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.increaseBackgroundImageBy75ToolStripMenuItem.Text = "by 75%";
            this.increaseBackgroundImageBy75ToolStripMenuItem.Click += new System.EventHandler(this.increaseBackgroundImageBy75ToolStripMenuItem_Click);
            // 
            // increaseBackgroundImageBy50ToolStripMenuItem
            // 
            this.increaseBackgroundImageBy50ToolStripMenuItem.Name = "increaseBackgroundImageBy50ToolStripMenuItem";
            this.increaseBackgroundImageBy50ToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.increaseBackgroundImageBy50ToolStripMenuItem.Text = "by 50%";
            this.increaseBackgroundImageBy50ToolStripMenuItem.Click += new System.EventHandler(this.increaseBackgroundImageBy50ToolStripMenuItem_Click);
            // 
            // increaseBackgroundImageBy25ToolStripMenuItem
            // 
            this.increaseBackgroundImageBy25ToolStripMenuItem.Name = "increaseBackgroundImageBy25ToolStripMenuItem";
            this.increaseBackgroundImageBy25ToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.increaseBackgroundImageBy25ToolStripMenuItem.Text = "by 25%";
            this.increaseBackgroundImageBy25ToolStripMenuItem.Click += new System.EventHandler(this.increaseBackgroundImageBy25ToolStripMenuItem_Click);
            // 
            // increaseBackgroundImageBy10ToolStripMenuItem
            // 
            this.increaseBackgroundImageBy10ToolStripMenuItem.Name = "increaseBackgroundImageBy10ToolStripMenuItem";
            this.increaseBackgroundImageBy10ToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.increaseBackgroundImageBy10ToolStripMenuItem.Text = "by 10%";
            this.increaseBackgroundImageBy10ToolStripMenuItem.Click += new System.EventHandler(this.increaseBackgroundImageBy10ToolStripMenuItem_Click);
            // 
            // increaseBackgroundImageBy5ToolStripMenuItem
            // 
            this.increaseBackgroundImageBy5ToolStripMenuItem.Name = "increaseBackgroundImageBy5ToolStripMenuItem";
            this.increaseBackgroundImageBy5ToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.increaseBackgroundImageBy5ToolStripMenuItem.Text = "by 5%";
            this.increaseBackgroundImageBy5ToolStripMenuItem.Click += new System.EventHandler(this.increaseBackgroundImageBy5ToolStripMenuItem_Click);
            // 
            // decreaseBackgroundImageByToolStripMenuItem
            // 
            this.decreaseBackgroundImageByToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.decreaseBackgroundImageBy95ToolStripMenuItem,
            this.decreaseBackgroundImageBy90ToolStripMenuItem,
            this.decreaseBackgroundImageBy75ToolStripMenuItem,
            this.decreaseBackgroundImageBy50ToolStripMenuItem,
            this.decreaseBackgroundImageBy25ToolStripMenuItem,
            this.decreaseBackgroundImageBy10ToolStripMenuItem,
            this.decreaseBackgroundImageBy5ToolStripMenuItem});
            this.decreaseBackgroundImageByToolStripMenuItem.Name = "decreaseBackgroundImageByToolStripMenuItem";
            this.decreaseBackgroundImageByToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.decreaseBackgroundImageByToolStripMenuItem.Text = "Decrease";
            // 
            // decreaseBackgroundImageBy95ToolStripMenuItem
            // 
            this.decreaseBackgroundImageBy95ToolStripMenuItem.Name = "decreaseBackgroundImageBy95ToolStripMenuItem";
            this.decreaseBackgroundImageBy95ToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.decreaseBackgroundImageBy95ToolStripMenuItem.Text = "by 95%";
            this.decreaseBackgroundImageBy95ToolStripMenuItem.Click += new System.EventHandler(this.decreaseBackgroundImageBy95ToolStripMenuItem_Click);
            // 
            // decreaseBackgroundImageBy90ToolStripMenuItem
            // 
            this.decreaseBackgroundImageBy90ToolStripMenuItem.Name = "decreaseBackgroundImageBy90ToolStripMenuItem";
            this.decreaseBackgroundImageBy90ToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.decreaseBackgroundImageBy90ToolStripMenuItem.Text = "by 90%";
            this.decreaseBackgroundImageBy90ToolStripMenuItem.Click += new System.EventHandler(this.decreaseBackgroundImageBy90ToolStripMenuItem_Click);
            // 
            // decreaseBackgroundImageBy75ToolStripMenuItem
            // 
            this.decreaseBackgroundImageBy75ToolStripMenuItem.Name = "decreaseBackgroundImageBy75ToolStripMenuItem";
            this.decreaseBackgroundImageBy75ToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.decreaseBackgroundImageBy75ToolStripMenuItem.Text = "by 75%";
            this.decreaseBackgroundImageBy75ToolStripMenuItem.Click += new System.EventHandler(this.decreaseBackgroundImageBy75ToolStripMenuItem_Click);
            // 
            // decreaseBackgroundImageBy50ToolStripMenuItem
            // 
            this.decreaseBackgroundImageBy50ToolStripMenuItem.Name = "decreaseBackgroundImageBy50ToolStripMenuItem";
            this.decreaseBackgroundImageBy50ToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.decreaseBackgroundImageBy50ToolStripMenuItem.Text = "by 50%";
            this.decreaseBackgroundImageBy50ToolStripMenuItem.Click += new System.EventHandler(this.decreaseBackgroundImageBy50ToolStripMenuItem_Click);
            // 
            // decreaseBackgroundImageBy25ToolStripMenuItem
            // 
            this.decreaseBackgroundImageBy25ToolStripMenuItem.Name = "decreaseBackgroundImageBy25ToolStripMenuItem";
            this.decreaseBackgroundImageBy25ToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.decreaseBackgroundImageBy25ToolStripMenuItem.Text = "by 25%";
            this.decreaseBackgroundImageBy25ToolStripMenuItem.Click += new System.EventHandler(this.decreaseBackgroundImageBy25ToolStripMenuItem_Click);
            // 
            // decreaseBackgroundImageBy10ToolStripMenuItem
            // 
            this.decreaseBackgroundImageBy10ToolStripMenuItem.Name = "decreaseBackgroundImageBy10ToolStripMenuItem";
            this.decreaseBackgroundImageBy10ToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.decreaseBackgroundImageBy10ToolStripMenuItem.Text = "by 10%";
            this.decreaseBackgroundImageBy10ToolStripMenuItem.Click += new System.EventHandler(this.decreaseBackgroundImageBy10ToolStripMenuItem_Click);
            // 
            // decreaseBackgroundImageBy5ToolStripMenuItem
            // 
            this.decreaseBackgroundImageBy5ToolStripMenuItem.Name = "decreaseBackgroundImageBy5ToolStripMenuItem";
            this.decreaseBackgroundImageBy5ToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.decreaseBackgroundImageBy5ToolStripMenuItem.Text = "by 5%";
            this.decreaseBackgroundImageBy5ToolStripMenuItem.Click += new System.EventHandler(this.decreaseBackgroundImageBy5ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(314, 6);
            // 
            // addDianaAsDefaultBackgroundImageToolStripMenuItem
            // 
            this.addDianaAsDefaultBackgroundImageToolStripMenuItem.Name = "addMaraAsDefaultBackgroundImageToolStripMenuItem";
            this.addDianaAsDefaultBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
            this.addDianaAsDefaultBackgroundImageToolStripMenuItem.Text = "Add Mara As Default Background Image";
            this.addDianaAsDefaultBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.addDianaAsDefaultBackgroundImageToolStripMenuItem_Click);
            // 
            // addDefaultBackgroundImageToolStripMenuItem
            // 
            this.addDefaultBackgroundImageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addColorProAsDefaultBackgroundImageToolStripMenuItem,
            this.addLineReaderAsDefaultBackgroundImageToolStripMenuItem,
            this.addImageFilterProAsDefaultBackgroundImageToolStripMenuItem,
            this.addScreenDividerAsDefaultBackgroundImageToolStripMenuItem,
            this.addClipstoryAsDefaultBackgroundImageToolStripMenuItem,
            this.addWebsiteStylerAsDefaultBackgroundImageToolStripMenuItem,
            this.addFastWhoisAsDefaultBackgroundImageToolStripMenuItem,
            this.addWindowNudgerAsDefaultBackgroundImageToolStripMenuItem,
            this.addDomainExtractorBasicAsDefaultBackgroundImageToolStripMenuItem});
            this.addDefaultBackgroundImageToolStripMenuItem.Name = "addDefaultBackgroundImageToolStripMenuItem";
            this.addDefaultBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
            this.addDefaultBackgroundImageToolStripMenuItem.Text = "Add Default Background Image As";
            // 
            // addColorProAsDefaultBackgroundImageToolStripMenuItem
            // 
            this.addColorProAsDefaultBackgroundImageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewColorProPageToolStripMenuItem});
            this.addColorProAsDefaultBackgroundImageToolStripMenuItem.Name = "addColorProAsDefaultBackgroundImageToolStripMenuItem";
            this.addColorProAsDefaultBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.addColorProAsDefaultBackgroundImageToolStripMenuItem.Text = "Add ColorPro as Default Background Image";
            this.addColorProAsDefaultBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.addColorProAsDefaultBackgroundImageToolStripMenuItem_Click);
            // 
            // viewColorProPageToolStripMenuItem
            // 
            this.viewColorProPageToolStripMenuItem.Name = "viewColorProPageToolStripMenuItem";
            this.viewColorProPageToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.viewColorProPageToolStripMenuItem.Text = "View ColorPro Web Page";
            // 
            // addLineReaderAsDefaultBackgroundImageToolStripMenuItem
            // 
            this.addLineReaderAsDefaultBackgroundImageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewLineReaderPageToolStripMenuItem});
            this.addLineReaderAsDefaultBackgroundImageToolStripMenuItem.Name = "addLineReaderAsDefaultBackgroundImageToolStripMenuItem";
            this.addLineReaderAsDefaultBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.addLineReaderAsDefaultBackgroundImageToolStripMenuItem.Text = "Add Line Reader As Default Background Image";
            this.addLineReaderAsDefaultBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.addLineReaderAsDefaultBackgroundImageToolStripMenuItem_Click);
            // 
            // viewLineReaderPageToolStripMenuItem
            // 
            this.viewLineReaderPageToolStripMenuItem.Name = "viewLineReaderPageToolStripMenuItem";
            this.viewLineReaderPageToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.viewLineReaderPageToolStripMenuItem.Text = "View Line Reader Web Page";
            // 
            // addImageFilterProAsDefaultBackgroundImageToolStripMenuItem
            // 
            this.addImageFilterProAsDefaultBackgroundImageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewImageFilterProWebPageToolStripMenuItem});
            this.addImageFilterProAsDefaultBackgroundImageToolStripMenuItem.Name = "addImageFilterProAsDefaultBackgroundImageToolStripMenuItem";
            this.addImageFilterProAsDefaultBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.addImageFilterProAsDefaultBackgroundImageToolStripMenuItem.Text = "Add Image Filter Pro As Default Background Image";
            this.addImageFilterProAsDefaultBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.addImageFilterProAsDefaultBackgroundImageToolStripMenuItem_Click);
            // 
            // viewImageFilterProWebPageToolStripMenuItem
            // 
            this.viewImageFilterProWebPageToolStripMenuItem.Name = "viewImageFilterProWebPageToolStripMenuItem";
            this.viewImageFilterProWebPageToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.viewImageFilterProWebPageToolStripMenuItem.Text = "View Image Filter Pro Web Page";
            // 
            // addScreenDividerAsDefaultBackgroundImageToolStripMenuItem
            // 
            this.addScreenDividerAsDefaultBackgroundImageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewScreenDividerWebPageToolStripMenuItem});
            this.addScreenDividerAsDefaultBackgroundImageToolStripMenuItem.Name = "addScreenDividerAsDefaultBackgroundImageToolStripMenuItem";
            this.addScreenDividerAsDefaultBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.addScreenDividerAsDefaultBackgroundImageToolStripMenuItem.Text = "Add Screen Divider As Default Background Image";
            this.addScreenDividerAsDefaultBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.addScreenDividerAsDefaultBackgroundImageToolStripMenuItem_Click);
            // 
            // viewScreenDividerWebPageToolStripMenuItem
            // 
            this.viewScreenDividerWebPageToolStripMenuItem.Name = "viewScreenDividerWebPageToolStripMenuItem";
            this.viewScreenDividerWebPageToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            this.viewScreenDividerWebPageToolStripMenuItem.Text = "View Screen Divider Web Page";
            // 
            // addClipstoryAsDefaultBackgroundImageToolStripMenuItem
            // 
            this.addClipstoryAsDefaultBackgroundImageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewClipstoryWebPageToolStripMenuItem});
            this.addClipstoryAsDefaultBackgroundImageToolStripMenuItem.Name = "addClipstoryAsDefaultBackgroundImageToolStripMenuItem";
            this.addClipstoryAsDefaultBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.addClipstoryAsDefaultBackgroundImageToolStripMenuItem.Text = "Add Clipstory As Default Background Image";
            this.addClipstoryAsDefaultBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.addClipstoryAsDefaultBackgroundImageToolStripMenuItem_Click);
            // 
            // viewClipstoryWebPageToolStripMenuItem
            // 
            this.viewClipstoryWebPageToolStripMenuItem.Name = "viewClipstoryWebPageToolStripMenuItem";
            this.viewClipstoryWebPageToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.viewClipstoryWebPageToolStripMenuItem.Text = "View Clipstory Web Page";
            // 
            // addWebsiteStylerAsDefaultBackgroundImageToolStripMenuItem
            // 
            this.addWebsiteStylerAsDefaultBackgroundImageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewWebsiteStylerWebPageToolStripMenuItem});
            this.addWebsiteStylerAsDefaultBackgroundImageToolStripMenuItem.Name = "addWebsiteStylerAsDefaultBackgroundImageToolStripMenuItem";
            this.addWebsiteStylerAsDefaultBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.addWebsiteStylerAsDefaultBackgroundImageToolStripMenuItem.Text = "Add Website Styler As Default Background Image";
            this.addWebsiteStylerAsDefaultBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.addWebsiteStylerAsDefaultBackgroundImageToolStripMenuItem_Click);
            // 
            // viewWebsiteStylerWebPageToolStripMenuItem
            // 
            this.viewWebsiteStylerWebPageToolStripMenuItem.Name = "viewWebsiteStylerWebPageToolStripMenuItem";
            this.viewWebsiteStylerWebPageToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.viewWebsiteStylerWebPageToolStripMenuItem.Text = "View Website Styler Web Page";
            // 
            // addFastWhoisAsDefaultBackgroundImageToolStripMenuItem
            // 
            this.addFastWhoisAsDefaultBackgroundImageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewFastWhoisWebPageToolStripMenuItem});
            this.addFastWhoisAsDefaultBackgroundImageToolStripMenuItem.Name = "addFastWhoisAsDefaultBackgroundImageToolStripMenuItem";
            this.addFastWhoisAsDefaultBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.addFastWhoisAsDefaultBackgroundImageToolStripMenuItem.Text = "Add Fast Whois As Default Background Image";
            this.addFastWhoisAsDefaultBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.addFastWhoisAsDefaultBackgroundImageToolStripMenuItem_Click);
            // 
            // viewFastWhoisWebPageToolStripMenuItem
            // 
            this.viewFastWhoisWebPageToolStripMenuItem.Name = "viewFastWhoisWebPageToolStripMenuItem";
            this.viewFastWhoisWebPageToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.viewFastWhoisWebPageToolStripMenuItem.Text = "View Fast Whois Web Page";
            // 
            // addWindowNudgerAsDefaultBackgroundImageToolStripMenuItem
            // 
            this.addWindowNudgerAsDefaultBackgroundImageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewWindowNudgerWebPageToolStripMenuItem});
            this.addWindowNudgerAsDefaultBackgroundImageToolStripMenuItem.Name = "addWindowNudgerAsDefaultBackgroundImageToolStripMenuItem";
            this.addWindowNudgerAsDefaultBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.addWindowNudgerAsDefaultBackgroundImageToolStripMenuItem.Text = "Add Window Nudger As Default Background Image";
            this.addWindowNudgerAsDefaultBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.addWindowNudgerAsDefaultBackgroundImageToolStripMenuItem_Click);
            // 
            // viewWindowNudgerWebPageToolStripMenuItem
            // 
            this.viewWindowNudgerWebPageToolStripMenuItem.Name = "viewWindowNudgerWebPageToolStripMenuItem";
            this.viewWindowNudgerWebPageToolStripMenuItem.Size = new System.Drawing.Size(238, 22);
            this.viewWindowNudgerWebPageToolStripMenuItem.Text = "View Window Nudger Web Page";
            // 
            // addDomainExtractorBasicAsDefaultBackgroundImageToolStripMenuItem
            // 
            this.addDomainExtractorBasicAsDefaultBackgroundImageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewDomainExtractorBasicWebPageToolStripMenuItem});
            this.addDomainExtractorBasicAsDefaultBackgroundImageToolStripMenuItem.Name = "addDomainExtractorBasicAsDefaultBackgroundImageToolStripMenuItem";
            this.addDomainExtractorBasicAsDefaultBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(362, 22);
            this.addDomainExtractorBasicAsDefaultBackgroundImageToolStripMenuItem.Text = "Add Domain Extractor Basic As Default Background Image";
            this.addDomainExtractorBasicAsDefaultBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.addDomainExtractorBasicAsDefaultBackgroundImageToolStripMenuItem_Click);
            // 
            // viewDomainExtractorBasicWebPageToolStripMenuItem
            // 
            this.viewDomainExtractorBasicWebPageToolStripMenuItem.Name = "viewDomainExtractorBasicWebPageToolStripMenuItem";
            this.viewDomainExtractorBasicWebPageToolStripMenuItem.Size = new System.Drawing.Size(272, 22);
            this.viewDomainExtractorBasicWebPageToolStripMenuItem.Text = "View Domain Extractor Basic Web Page";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(314, 6);
            // 
            // clearBackgroundImageToolStripMenuItem
            // 
            this.clearBackgroundImageToolStripMenuItem.Name = "clearBackgroundImageToolStripMenuItem";
            this.clearBackgroundImageToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
            this.clearBackgroundImageToolStripMenuItem.Text = "Clear Background Image";
            this.clearBackgroundImageToolStripMenuItem.Click += new System.EventHandler(this.clearBackgroundImageToolStripMenuItem_Click);
            // 
            // pnlCreateNewShapeCommandsToggle
            // 
            this.pnlCreateNewShapeCommandsToggle.Controls.Add(this.btnBottomCommands);
            this.pnlCreateNewShapeCommandsToggle.Controls.Add(this.btnRightSideCommands1);
            this.pnlCreateNewShapeCommandsToggle.Controls.Add(this.btnRightSideCommands);
            this.pnlCreateNewShapeCommandsToggle.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlCreateNewShapeCommandsToggle.Location = new System.Drawing.Point(864, 0);
            this.pnlCreateNewShapeCommandsToggle.Name = "pnlCreateNewShapeCommandsToggle";
            this.pnlCreateNewShapeCommandsToggle.Size = new System.Drawing.Size(22, 624);
            this.pnlCreateNewShapeCommandsToggle.TabIndex = 100001;
            // 
            // btnBottomCommands
            // 
            this.btnBottomCommands.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBottomCommands.FlatAppearance.BorderSize = 0;
            this.btnBottomCommands.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBottomCommands.ImageIndex = 1;
            this.btnBottomCommands.ImageList = this.img09;
            this.btnBottomCommands.Location = new System.Drawing.Point(1, 599);
            this.btnBottomCommands.Name = "btnBottomCommands";
            this.btnBottomCommands.Size = new System.Drawing.Size(19, 19);
            this.btnBottomCommands.TabIndex = 6001;
            this.btnBottomCommands.UseVisualStyleBackColor = true;
            this.btnBottomCommands.Click += new System.EventHandler(this.btnBottomCommands_Click);
            // 
            // img09
            // 
            this.img09.Images.AddStrip(new System.Drawing.Bitmap(this.img09.ImageSize.Width * 20, this.img09.ImageSize.Height));
            this.img09.TransparentColor = System.Drawing.Color.Transparent;
            this.img09.Images.SetKeyName(0, "up99.gif");
            this.img09.Images.SetKeyName(1, "down99.gif");
            this.img09.Images.SetKeyName(2, "exit0909.gif");
            this.img09.Images.SetKeyName(3, "contact0909.gif");
            this.img09.Images.SetKeyName(4, "forum0909.gif");
            this.img09.Images.SetKeyName(5, "settings0909.gif");
            this.img09.Images.SetKeyName(6, "magnifier0909.gif");
            this.img09.Images.SetKeyName(7, "color0909.gif");
            this.img09.Images.SetKeyName(8, "tooltip0909.gif");
            this.img09.Images.SetKeyName(9, "license0909.gif");
            this.img09.Images.SetKeyName(10, "tooltipx.gif");
            this.img09.Images.SetKeyName(11, "totray0909.gif");
            this.img09.Images.SetKeyName(12, "rotateit0909.png");
            this.img09.Images.SetKeyName(13, "controlscene0909.png");
            this.img09.Images.SetKeyName(14, "colorFilters0909.jpg");
            this.img09.Images.SetKeyName(15, "winforms0909.png");
            this.img09.Images.SetKeyName(16, "publish0909.png");
            this.img09.Images.SetKeyName(17, "drawingToolbox0909.png");
            this.img09.Images.SetKeyName(18, "left0909.png");
            this.img09.Images.SetKeyName(19, "right0909.png");
            // 
            // btnRightSideCommands1
            // 
            this.btnRightSideCommands1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRightSideCommands1.FlatAppearance.BorderSize = 0;
            this.btnRightSideCommands1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRightSideCommands1.ImageIndex = 19;
            this.btnRightSideCommands1.ImageList = this.img09;
            this.btnRightSideCommands1.Location = new System.Drawing.Point(1, 574);
            this.btnRightSideCommands1.Name = "btnRightSideCommands1";
            this.btnRightSideCommands1.Size = new System.Drawing.Size(19, 19);
            this.btnRightSideCommands1.TabIndex = 3913;
            this.btnRightSideCommands1.UseVisualStyleBackColor = true;
            this.btnRightSideCommands1.Click += new System.EventHandler(this.btnRightSideCommands1_Click);
            // 
            // btnRightSideCommands
            // 
            this.btnRightSideCommands.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRightSideCommands.FlatAppearance.BorderSize = 0;
            this.btnRightSideCommands.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRightSideCommands.ImageIndex = 19;
            this.btnRightSideCommands.ImageList = this.img09;
            this.btnRightSideCommands.Location = new System.Drawing.Point(1, 3);
            this.btnRightSideCommands.Name = "btnRightSideCommands";
            this.btnRightSideCommands.Size = new System.Drawing.Size(19, 19);
            this.btnRightSideCommands.TabIndex = 3912;
            this.btnRightSideCommands.UseVisualStyleBackColor = true;
            this.btnRightSideCommands.Click += new System.EventHandler(this.btnRightSideCommands_Click);
            // 
            // pnlBottomCommands
            // 
            this.pnlBottomCommands.Controls.Add(this.lblSelectedShapeInfo);
            this.pnlBottomCommands.Controls.Add(this.btnClearSelectedShape);
            this.pnlBottomCommands.Controls.Add(this.txtStartAngle);
            this.pnlBottomCommands.Controls.Add(this.txtAngleSweep);
            this.pnlBottomCommands.Controls.Add(this.lblStartAngle);
            this.pnlBottomCommands.Controls.Add(this.lblAngleBetween);
            this.pnlBottomCommands.Controls.Add(this.txtSelectedHeight);
            this.pnlBottomCommands.Controls.Add(this.txtSelectedWidth);
            this.pnlBottomCommands.Controls.Add(this.lblSelectedWidth);
            this.pnlBottomCommands.Controls.Add(this.lblSelectedHeight);
            this.pnlBottomCommands.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottomCommands.Location = new System.Drawing.Point(3, 640);
            this.pnlBottomCommands.Name = "pnlBottomCommands";
            this.pnlBottomCommands.Size = new System.Drawing.Size(886, 27);
            this.pnlBottomCommands.TabIndex = 100001;
            // 
            // lblSelectedShapeInfo
            // 
            this.lblSelectedShapeInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSelectedShapeInfo.AutoSize = true;
            this.lblSelectedShapeInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedShapeInfo.Location = new System.Drawing.Point(3, 6);
            this.lblSelectedShapeInfo.Name = "lblSelectedShapeInfo";
            this.lblSelectedShapeInfo.Size = new System.Drawing.Size(97, 13);
            this.lblSelectedShapeInfo.TabIndex = 6100;
            this.lblSelectedShapeInfo.Text = "Selected Shape";
            // 
            // btnClearSelectedShape
            // 
            this.btnClearSelectedShape.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClearSelectedShape.FlatAppearance.BorderSize = 0;
            this.btnClearSelectedShape.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClearSelectedShape.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearSelectedShape.ImageIndex = 2;
            this.btnClearSelectedShape.ImageList = this.imgListGeneral2020;
            this.btnClearSelectedShape.Location = new System.Drawing.Point(683, -1);
            this.btnClearSelectedShape.Name = "btnClearSelectedShape";
            this.btnClearSelectedShape.Size = new System.Drawing.Size(115, 32);
            this.btnClearSelectedShape.TabIndex = 7000;
            this.btnClearSelectedShape.Text = "Shape Selection";
            this.btnClearSelectedShape.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnClearSelectedShape, "Clear the selection of the last selected point (point which is part of the shape).");
            this.btnClearSelectedShape.UseVisualStyleBackColor = true;
            this.btnClearSelectedShape.Click += new System.EventHandler(this.btnClearSelectedShape_Click);
            // 
            // txtStartAngle
            // 
            this.txtStartAngle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtStartAngle.DecimalPlaces = 2;
            this.txtStartAngle.Location = new System.Drawing.Point(441, 4);
            this.txtStartAngle.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.txtStartAngle.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.txtStartAngle.Name = "txtStartAngle";
            this.txtStartAngle.Size = new System.Drawing.Size(75, 20);
            this.txtStartAngle.TabIndex = 6700;
            this.txtStartAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtStartAngle, "Start angle of the selected point (point which is part of the shape)");
            this.txtStartAngle.ValueChanged += new System.EventHandler(this.txtStartAngle_ValueChanged);
            // 
            // txtAngleSweep
            // 
            this.txtAngleSweep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtAngleSweep.DecimalPlaces = 2;
            this.txtAngleSweep.Location = new System.Drawing.Point(602, 4);
            this.txtAngleSweep.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.txtAngleSweep.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.txtAngleSweep.Name = "txtAngleSweep";
            this.txtAngleSweep.Size = new System.Drawing.Size(75, 20);
            this.txtAngleSweep.TabIndex = 6900;
            this.txtAngleSweep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtAngleSweep, "Sweep angle of the selected point (point which is part of the shape)");
            this.txtAngleSweep.Value = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.txtAngleSweep.ValueChanged += new System.EventHandler(this.txtAngleSweep_ValueChanged);
            // 
            // lblStartAngle
            // 
            this.lblStartAngle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblStartAngle.AutoSize = true;
            this.lblStartAngle.Location = new System.Drawing.Point(376, 6);
            this.lblStartAngle.Name = "lblStartAngle";
            this.lblStartAngle.Size = new System.Drawing.Size(59, 13);
            this.lblStartAngle.TabIndex = 6600;
            this.lblStartAngle.Text = "Start Angle";
            // 
            // lblAngleBetween
            // 
            this.lblAngleBetween.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAngleBetween.AutoSize = true;
            this.lblAngleBetween.Location = new System.Drawing.Point(526, 6);
            this.lblAngleBetween.Name = "lblAngleBetween";
            this.lblAngleBetween.Size = new System.Drawing.Size(70, 13);
            this.lblAngleBetween.TabIndex = 6800;
            this.lblAngleBetween.Text = "Angle Sweep";
            // 
            // txtSelectedHeight
            // 
            this.txtSelectedHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSelectedHeight.Location = new System.Drawing.Point(275, 4);
            this.txtSelectedHeight.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.txtSelectedHeight.Name = "txtSelectedHeight";
            this.txtSelectedHeight.Size = new System.Drawing.Size(75, 20);
            this.txtSelectedHeight.TabIndex = 6500;
            this.txtSelectedHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtSelectedHeight, "Height of the selected point (point which is part of the shape)");
            this.txtSelectedHeight.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtSelectedHeight.ValueChanged += new System.EventHandler(this.txtSelectedHeight_ValueChanged);
            // 
            // txtSelectedWidth
            // 
            this.txtSelectedWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtSelectedWidth.Location = new System.Drawing.Point(144, 4);
            this.txtSelectedWidth.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.txtSelectedWidth.Name = "txtSelectedWidth";
            this.txtSelectedWidth.Size = new System.Drawing.Size(75, 20);
            this.txtSelectedWidth.TabIndex = 6300;
            this.txtSelectedWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtSelectedWidth, "Width of the selected point (point which is part of the shape)");
            this.txtSelectedWidth.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtSelectedWidth.ValueChanged += new System.EventHandler(this.txtSelectedWidth_ValueChanged);
            // 
            // lblSelectedWidth
            // 
            this.lblSelectedWidth.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSelectedWidth.AutoSize = true;
            this.lblSelectedWidth.Location = new System.Drawing.Point(100, 7);
            this.lblSelectedWidth.Name = "lblSelectedWidth";
            this.lblSelectedWidth.Size = new System.Drawing.Size(35, 13);
            this.lblSelectedWidth.TabIndex = 6200;
            this.lblSelectedWidth.Text = "Width";
            // 
            // lblSelectedHeight
            // 
            this.lblSelectedHeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSelectedHeight.AutoSize = true;
            this.lblSelectedHeight.Location = new System.Drawing.Point(229, 6);
            this.lblSelectedHeight.Name = "lblSelectedHeight";
            this.lblSelectedHeight.Size = new System.Drawing.Size(38, 13);
            this.lblSelectedHeight.TabIndex = 6400;
            this.lblSelectedHeight.Text = "Height";
            // 
            // pnlRightSideCommands
            // 
            this.pnlRightSideCommands.AutoScroll = true;
            this.pnlRightSideCommands.Controls.Add(this.btnClearAllPoints);
            this.pnlRightSideCommands.Controls.Add(this.btnAddArc);
            this.pnlRightSideCommands.Controls.Add(this.btnSaveInfo);
            this.pnlRightSideCommands.Controls.Add(this.btnAddShape);
            this.pnlRightSideCommands.Controls.Add(this.btnShapeProperties);
            this.pnlRightSideCommands.Controls.Add(this.btnNewShape);
            this.pnlRightSideCommands.Controls.Add(this.chkCornerNeedsRegion);
            this.pnlRightSideCommands.Controls.Add(this.btnFinishShape);
            this.pnlRightSideCommands.Controls.Add(this.btnAddEllipse);
            this.pnlRightSideCommands.Controls.Add(this.btnInterruptShape);
            this.pnlRightSideCommands.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRightSideCommands.Location = new System.Drawing.Point(889, 16);
            this.pnlRightSideCommands.Name = "pnlRightSideCommands";
            this.pnlRightSideCommands.Size = new System.Drawing.Size(138, 651);
            this.pnlRightSideCommands.TabIndex = 31;
            // 
            // btnClearAllPoints
            // 
            this.btnClearAllPoints.FlatAppearance.BorderSize = 0;
            this.btnClearAllPoints.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClearAllPoints.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearAllPoints.ImageIndex = 27;
            this.btnClearAllPoints.ImageList = this.imgListGeneral2020;
            this.btnClearAllPoints.Location = new System.Drawing.Point(4, 321);
            this.btnClearAllPoints.Name = "btnClearAllPoints";
            this.btnClearAllPoints.Size = new System.Drawing.Size(115, 32);
            this.btnClearAllPoints.TabIndex = 5900;
            this.btnClearAllPoints.Text = "        Clear All Points";
            this.toolTip1.SetToolTip(this.btnClearAllPoints, "Removes all points from the currently built shape.");
            this.btnClearAllPoints.UseVisualStyleBackColor = true;
            this.btnClearAllPoints.Click += new System.EventHandler(this.btnClearAllPoints_Click);
            // 
            // btnAddArc
            // 
            this.btnAddArc.FlatAppearance.BorderSize = 0;
            this.btnAddArc.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddArc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddArc.ImageIndex = 26;
            this.btnAddArc.ImageList = this.imgListGeneral2020;
            this.btnAddArc.Location = new System.Drawing.Point(4, 265);
            this.btnAddArc.Name = "btnAddArc";
            this.btnAddArc.Size = new System.Drawing.Size(115, 32);
            this.btnAddArc.TabIndex = 5700;
            this.btnAddArc.Text = "    Add Arc";
            this.toolTip1.SetToolTip(this.btnAddArc, "Add a new arc as part of the shape being built.");
            this.btnAddArc.UseVisualStyleBackColor = true;
            this.btnAddArc.Click += new System.EventHandler(this.btnAddArc_Click);
            // 
            // btnSaveInfo
            // 
            this.btnSaveInfo.FlatAppearance.BorderSize = 0;
            this.btnSaveInfo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSaveInfo.ImageIndex = 0;
            this.btnSaveInfo.ImageList = this.imgListGeneral2020;
            this.btnSaveInfo.Location = new System.Drawing.Point(87, 136);
            this.btnSaveInfo.Name = "btnSaveInfo";
            this.btnSaveInfo.Size = new System.Drawing.Size(32, 32);
            this.btnSaveInfo.TabIndex = 5400;
            this.btnSaveInfo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnSaveInfo, "Click me to see how to use this section.");
            this.btnSaveInfo.UseVisualStyleBackColor = true;
            this.btnSaveInfo.Click += new System.EventHandler(this.btnSaveInfo_Click);
            // 
            // btnAddShape
            // 
            this.btnAddShape.FlatAppearance.BorderSize = 0;
            this.btnAddShape.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddShape.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddShape.ImageIndex = 20;
            this.btnAddShape.ImageList = this.imgListGeneral2020;
            this.btnAddShape.Location = new System.Drawing.Point(4, 5);
            this.btnAddShape.Name = "btnAddShape";
            this.btnAddShape.Size = new System.Drawing.Size(115, 32);
            this.btnAddShape.TabIndex = 5100;
            this.btnAddShape.Text = "To User Defined";
            this.btnAddShape.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnAddShape, "Adds the defined shape to the custom shapes list in the 'Choose Shapes' tab.");
            this.btnAddShape.UseVisualStyleBackColor = true;
            this.btnAddShape.Click += new System.EventHandler(this.btnAddShape_Click);
            // 
            // btnShapeProperties
            // 
            this.btnShapeProperties.FlatAppearance.BorderSize = 0;
            this.btnShapeProperties.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnShapeProperties.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShapeProperties.ImageIndex = 22;
            this.btnShapeProperties.ImageList = this.imgListGeneral2020;
            this.btnShapeProperties.Location = new System.Drawing.Point(4, 98);
            this.btnShapeProperties.Name = "btnShapeProperties";
            this.btnShapeProperties.Size = new System.Drawing.Size(115, 32);
            this.btnShapeProperties.TabIndex = 5300;
            this.btnShapeProperties.Text = " Shape Properties";
            this.btnShapeProperties.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnShapeProperties, "Edit the current shape properties.");
            this.btnShapeProperties.UseVisualStyleBackColor = true;
            this.btnShapeProperties.Click += new System.EventHandler(this.btnShapeProperties_Click);
            // 
            // btnNewShape
            // 
            this.btnNewShape.FlatAppearance.BorderSize = 0;
            this.btnNewShape.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnNewShape.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNewShape.ImageIndex = 21;
            this.btnNewShape.ImageList = this.imgListGeneral2020;
            this.btnNewShape.Location = new System.Drawing.Point(4, 60);
            this.btnNewShape.Name = "btnNewShape";
            this.btnNewShape.Size = new System.Drawing.Size(115, 32);
            this.btnNewShape.TabIndex = 5200;
            this.btnNewShape.Text = "New Shape";
            this.toolTip1.SetToolTip(this.btnNewShape, "Start creating a new shape.");
            this.btnNewShape.UseVisualStyleBackColor = true;
            this.btnNewShape.Click += new System.EventHandler(this.btnNewShape_Click);
            // 
            // chkCornerNeedsRegion
            // 
            this.chkCornerNeedsRegion.Checked = true;
            this.chkCornerNeedsRegion.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCornerNeedsRegion.Location = new System.Drawing.Point(4, 422);
            this.chkCornerNeedsRegion.Name = "chkCornerNeedsRegion";
            this.chkCornerNeedsRegion.Size = new System.Drawing.Size(116, 44);
            this.chkCornerNeedsRegion.TabIndex = 6000;
            this.chkCornerNeedsRegion.Text = "Check if corner needs region support";
            this.chkCornerNeedsRegion.UseVisualStyleBackColor = true;
            this.chkCornerNeedsRegion.CheckedChanged += new System.EventHandler(this.chkCornerNeedsRegion_CheckedChanged);
            // 
            // btnFinishShape
            // 
            this.btnFinishShape.FlatAppearance.BorderSize = 0;
            this.btnFinishShape.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnFinishShape.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFinishShape.ImageIndex = 25;
            this.btnFinishShape.ImageList = this.imgListGeneral2020;
            this.btnFinishShape.Location = new System.Drawing.Point(5, 359);
            this.btnFinishShape.Name = "btnFinishShape";
            this.btnFinishShape.Size = new System.Drawing.Size(115, 32);
            this.btnFinishShape.TabIndex = 5800;
            this.btnFinishShape.Text = "      Finish Shape";
            this.toolTip1.SetToolTip(this.btnFinishShape, "Ends the creation of this shape (a new shape can be created by pressing the 'New Shape' button).");
            this.btnFinishShape.UseVisualStyleBackColor = true;
            this.btnFinishShape.Click += new System.EventHandler(this.btnFinishShape_Click);
            // 
            // btnAddEllipse
            // 
            this.btnAddEllipse.FlatAppearance.BorderSize = 0;
            this.btnAddEllipse.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddEllipse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddEllipse.ImageIndex = 24;
            this.btnAddEllipse.ImageList = this.imgListGeneral2020;
            this.btnAddEllipse.Location = new System.Drawing.Point(4, 227);
            this.btnAddEllipse.Name = "btnAddEllipse";
            this.btnAddEllipse.Size = new System.Drawing.Size(115, 32);
            this.btnAddEllipse.TabIndex = 5600;
            this.btnAddEllipse.Text = "    Add Ellipse";
            this.toolTip1.SetToolTip(this.btnAddEllipse, "Add a new ellipse as part of the shape being built.");
            this.btnAddEllipse.UseVisualStyleBackColor = true;
            this.btnAddEllipse.Click += new System.EventHandler(this.btnAddEllipse_Click);
            // 
            // btnInterruptShape
            // 
            this.btnInterruptShape.FlatAppearance.BorderSize = 0;
            this.btnInterruptShape.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnInterruptShape.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInterruptShape.ImageIndex = 23;
            this.btnInterruptShape.ImageList = this.imgListGeneral2020;
            this.btnInterruptShape.Location = new System.Drawing.Point(4, 174);
            this.btnInterruptShape.Name = "btnInterruptShape";
            this.btnInterruptShape.Size = new System.Drawing.Size(115, 32);
            this.btnInterruptShape.TabIndex = 5500;
            this.btnInterruptShape.Text = "      Interrupt Shape";
            this.toolTip1.SetToolTip(this.btnInterruptShape, "Interrupt the current region (while defining the shape) and start a new region within the same shape.");
            this.btnInterruptShape.UseVisualStyleBackColor = true;
            this.btnInterruptShape.Click += new System.EventHandler(this.btnInterruptShape_Click);
            // 
            // pnlTopBelow
            // 
            this.pnlTopBelow.Controls.Add(this.btnSelectShapeLocation1);
            this.pnlTopBelow.Controls.Add(this.btnSelectShapeLocation);
            this.pnlTopBelow.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopBelow.Location = new System.Drawing.Point(0, 64);
            this.pnlTopBelow.Name = "pnlTopBelow";
            this.pnlTopBelow.Size = new System.Drawing.Size(1030, 22);
            this.pnlTopBelow.TabIndex = 4;
            // 
            // btnSelectShapeLocation1
            // 
            this.btnSelectShapeLocation1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectShapeLocation1.FlatAppearance.BorderSize = 0;
            this.btnSelectShapeLocation1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectShapeLocation1.ImageIndex = 0;
            this.btnSelectShapeLocation1.ImageList = this.img09;
            this.btnSelectShapeLocation1.Location = new System.Drawing.Point(1008, 2);
            this.btnSelectShapeLocation1.Name = "btnSelectShapeLocation1";
            this.btnSelectShapeLocation1.Size = new System.Drawing.Size(19, 19);
            this.btnSelectShapeLocation1.TabIndex = 4204;
            this.btnSelectShapeLocation1.UseVisualStyleBackColor = true;
            this.btnSelectShapeLocation1.Click += new System.EventHandler(this.btnSelectShapeLocation1_Click);
            // 
            // btnSelectShapeLocation
            // 
            this.btnSelectShapeLocation.FlatAppearance.BorderSize = 0;
            this.btnSelectShapeLocation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectShapeLocation.ImageIndex = 0;
            this.btnSelectShapeLocation.ImageList = this.img09;
            this.btnSelectShapeLocation.Location = new System.Drawing.Point(3, 2);
            this.btnSelectShapeLocation.Name = "btnSelectShapeLocation";
            this.btnSelectShapeLocation.Size = new System.Drawing.Size(19, 19);
            this.btnSelectShapeLocation.TabIndex = 4203;
            this.btnSelectShapeLocation.UseVisualStyleBackColor = true;
            this.btnSelectShapeLocation.Click += new System.EventHandler(this.btnSelectShapeLocation_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTop.Controls.Add(this.btnCloseTab);
            this.pnlTop.Controls.Add(this.lblTrial1);
            this.pnlTop.Controls.Add(this.btnAddUserDefinedToScene);
            this.pnlTop.Controls.Add(this.lblSelectColor);
            this.pnlTop.Controls.Add(this.btnSelectColor);
            this.pnlTop.Controls.Add(this.lblHowManyToAdd);
            this.pnlTop.Controls.Add(this.txtLocationY);
            this.pnlTop.Controls.Add(this.txtAddPredefinedToSceneTimes);
            this.pnlTop.Controls.Add(this.lblLocationY);
            this.pnlTop.Controls.Add(this.lblPredefinedTimes);
            this.pnlTop.Controls.Add(this.txtLocationX);
            this.pnlTop.Controls.Add(this.lblSizeWidth);
            this.pnlTop.Controls.Add(this.lblLocationX);
            this.pnlTop.Controls.Add(this.txtSizeWidth);
            this.pnlTop.Controls.Add(this.txtSizeHeight);
            this.pnlTop.Controls.Add(this.lblSizeHeight);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1030, 64);
            this.pnlTop.TabIndex = 1;
            // 
            // btnCloseTab
            // 
            this.btnCloseTab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCloseTab.FlatAppearance.BorderSize = 0;
            this.btnCloseTab.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCloseTab.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCloseTab.ImageIndex = 3;
            this.btnCloseTab.ImageList = this.imgListGeneral2020;
            this.btnCloseTab.Location = new System.Drawing.Point(991, 28);
            this.btnCloseTab.Name = "btnCloseTab";
            this.btnCloseTab.Size = new System.Drawing.Size(32, 32);
            this.btnCloseTab.TabIndex = 4203;
            this.toolTip1.SetToolTip(this.btnCloseTab, "Closes this tab.");
            this.btnCloseTab.UseVisualStyleBackColor = true;
            this.btnCloseTab.Visible = false;
            this.btnCloseTab.Click += new System.EventHandler(this.btnCloseTab_Click);
            // 
            // lblTrial1
            // 
            this.lblTrial1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrial1.ForeColor = System.Drawing.Color.Red;
            this.lblTrial1.Location = new System.Drawing.Point(716, 2);
            this.lblTrial1.Name = "lblTrial1";
            this.lblTrial1.Size = new System.Drawing.Size(229, 57);
            this.lblTrial1.TabIndex = 4202;
            this.lblTrial1.Text = "Trial mode: You can only add 7 shapes to the scene. Width and Height of each shape are limited to 150 pixels each.";
            this.lblTrial1.Visible = false;
            // 
            // btnAddUserDefinedToScene
            // 
            this.btnAddUserDefinedToScene.FlatAppearance.BorderSize = 0;
            this.btnAddUserDefinedToScene.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddUserDefinedToScene.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddUserDefinedToScene.ImageIndex = 15;
            this.btnAddUserDefinedToScene.ImageList = this.imgListGeneral2020;
            this.btnAddUserDefinedToScene.Location = new System.Drawing.Point(595, 12);
            this.btnAddUserDefinedToScene.Name = "btnAddUserDefinedToScene";
            this.btnAddUserDefinedToScene.Size = new System.Drawing.Size(115, 32);
            this.btnAddUserDefinedToScene.TabIndex = 4001;
            this.btnAddUserDefinedToScene.Text = "      Add to Scene";
            this.toolTip1.SetToolTip(this.btnAddUserDefinedToScene, "Renders the currently built shape on screen. This is great for seeing how your shape actually looks like as part of a scene.");
            this.btnAddUserDefinedToScene.UseVisualStyleBackColor = true;
            this.btnAddUserDefinedToScene.Click += new System.EventHandler(this.btnAddUserDefinedToScene_Click);
            // 
            // lblSelectColor
            // 
            this.lblSelectColor.AutoSize = true;
            this.lblSelectColor.Location = new System.Drawing.Point(350, 9);
            this.lblSelectColor.Name = "lblSelectColor";
            this.lblSelectColor.Size = new System.Drawing.Size(67, 13);
            this.lblSelectColor.TabIndex = 900;
            this.lblSelectColor.Text = "Select Color:";
            // 
            // btnSelectColor
            // 
            this.btnSelectColor.BackColor = System.Drawing.Color.Blue;
            this.btnSelectColor.FlatAppearance.BorderSize = 0;
            this.btnSelectColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectColor.ForeColor = System.Drawing.Color.Blue;
            this.btnSelectColor.Location = new System.Drawing.Point(455, 2);
            this.btnSelectColor.Name = "btnSelectColor";
            this.btnSelectColor.Size = new System.Drawing.Size(115, 32);
            this.btnSelectColor.TabIndex = 1000;
            this.toolTip1.SetToolTip(this.btnSelectColor, "Initial color for newly added shapes.");
            this.btnSelectColor.UseVisualStyleBackColor = false;
            this.btnSelectColor.Click += new System.EventHandler(this.btnSelectColor_Click);
            // 
            // lblHowManyToAdd
            // 
            this.lblHowManyToAdd.AutoSize = true;
            this.lblHowManyToAdd.Location = new System.Drawing.Point(350, 41);
            this.lblHowManyToAdd.Name = "lblHowManyToAdd";
            this.lblHowManyToAdd.Size = new System.Drawing.Size(92, 13);
            this.lblHowManyToAdd.TabIndex = 1100;
            this.lblHowManyToAdd.Text = "How Many Times:";
            // 
            // txtLocationY
            // 
            this.txtLocationY.Location = new System.Drawing.Point(244, 40);
            this.txtLocationY.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.txtLocationY.Minimum = new decimal(new int[] {
            516,
            0,
            0,
            0});
            this.txtLocationY.Name = "txtLocationY";
            this.txtLocationY.Size = new System.Drawing.Size(75, 20);
            this.txtLocationY.TabIndex = 800;
            this.txtLocationY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtLocationY, "Initial location Y for newly added shapes.");
            this.txtLocationY.Value = new decimal(new int[] {
            516,
            0,
            0,
            0});
            // 
            // txtAddPredefinedToSceneTimes
            // 
            this.txtAddPredefinedToSceneTimes.Location = new System.Drawing.Point(455, 39);
            this.txtAddPredefinedToSceneTimes.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtAddPredefinedToSceneTimes.Name = "txtAddPredefinedToSceneTimes";
            this.txtAddPredefinedToSceneTimes.Size = new System.Drawing.Size(84, 20);
            this.txtAddPredefinedToSceneTimes.TabIndex = 1200;
            this.txtAddPredefinedToSceneTimes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtAddPredefinedToSceneTimes, "How many times to add a shape to the current scene.");
            this.txtAddPredefinedToSceneTimes.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblLocationY
            // 
            this.lblLocationY.AutoSize = true;
            this.lblLocationY.Location = new System.Drawing.Point(164, 42);
            this.lblLocationY.Name = "lblLocationY";
            this.lblLocationY.Size = new System.Drawing.Size(58, 13);
            this.lblLocationY.TabIndex = 700;
            this.lblLocationY.Text = "Location Y";
            // 
            // lblPredefinedTimes
            // 
            this.lblPredefinedTimes.AutoSize = true;
            this.lblPredefinedTimes.Location = new System.Drawing.Point(548, 41);
            this.lblPredefinedTimes.Name = "lblPredefinedTimes";
            this.lblPredefinedTimes.Size = new System.Drawing.Size(34, 13);
            this.lblPredefinedTimes.TabIndex = 1300;
            this.lblPredefinedTimes.Text = " times";
            // 
            // txtLocationX
            // 
            this.txtLocationX.Location = new System.Drawing.Point(244, 6);
            this.txtLocationX.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.txtLocationX.Minimum = new decimal(new int[] {
            516,
            0,
            0,
            0});
            this.txtLocationX.Name = "txtLocationX";
            this.txtLocationX.Size = new System.Drawing.Size(75, 20);
            this.txtLocationX.TabIndex = 600;
            this.txtLocationX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtLocationX, "Initial location X for newly added shapes.");
            this.txtLocationX.Value = new decimal(new int[] {
            516,
            0,
            0,
            0});
            // 
            // lblSizeWidth
            // 
            this.lblSizeWidth.AutoSize = true;
            this.lblSizeWidth.Location = new System.Drawing.Point(7, 7);
            this.lblSizeWidth.Name = "lblSizeWidth";
            this.lblSizeWidth.Size = new System.Drawing.Size(35, 13);
            this.lblSizeWidth.TabIndex = 100;
            this.lblSizeWidth.Text = "Width";
            // 
            // lblLocationX
            // 
            this.lblLocationX.AutoSize = true;
            this.lblLocationX.Location = new System.Drawing.Point(164, 8);
            this.lblLocationX.Name = "lblLocationX";
            this.lblLocationX.Size = new System.Drawing.Size(58, 13);
            this.lblLocationX.TabIndex = 500;
            this.lblLocationX.Text = "Location X";
            // 
            // txtSizeWidth
            // 
            this.txtSizeWidth.Location = new System.Drawing.Point(65, 5);
            this.txtSizeWidth.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.txtSizeWidth.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.txtSizeWidth.Name = "txtSizeWidth";
            this.txtSizeWidth.Size = new System.Drawing.Size(75, 20);
            this.txtSizeWidth.TabIndex = 200;
            this.txtSizeWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtSizeWidth, "Initial width for newly added shapes.");
            this.txtSizeWidth.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // txtSizeHeight
            // 
            this.txtSizeHeight.Location = new System.Drawing.Point(65, 39);
            this.txtSizeHeight.Maximum = new decimal(new int[] {
            1024,
            0,
            0,
            0});
            this.txtSizeHeight.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.txtSizeHeight.Name = "txtSizeHeight";
            this.txtSizeHeight.Size = new System.Drawing.Size(75, 20);
            this.txtSizeHeight.TabIndex = 400;
            this.txtSizeHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.txtSizeHeight, "Initial height for newly added shapes.");
            this.txtSizeHeight.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // lblSizeHeight
            // 
            this.lblSizeHeight.AutoSize = true;
            this.lblSizeHeight.Location = new System.Drawing.Point(7, 41);
            this.lblSizeHeight.Name = "lblSizeHeight";
            this.lblSizeHeight.Size = new System.Drawing.Size(38, 13);
            this.lblSizeHeight.TabIndex = 300;
            this.lblSizeHeight.Text = "Height";
            // 
            // frmCreateShapes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1030, 756);
            this.Controls.Add(this.pnlMain);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCreateShapes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "'Shapes' Window";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmCreateShapes_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.grpCreateNewShape.ResumeLayout(false);
            this.pnlCreationContainer.ResumeLayout(false);
            this.ctxPanelNewShape.ResumeLayout(false);
            this.pnlCreateNewShapeCommandsToggle.ResumeLayout(false);
            this.pnlBottomCommands.ResumeLayout(false);
            this.pnlBottomCommands.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAngleSweep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectedHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSelectedWidth)).EndInit();
            this.pnlRightSideCommands.ResumeLayout(false);
            this.pnlTopBelow.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocationY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddPredefinedToSceneTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocationX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSizeWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSizeHeight)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
