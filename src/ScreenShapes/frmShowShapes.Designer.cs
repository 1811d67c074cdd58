using System.Windows.Forms;
namespace GarmeDor.ScreenShapes
{
    public partial class frmShowShapes : GarmeDor.PrimaryProjects.AppGeneralForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GarmeDor.ScreenShapes.frmShowShapes));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.pnlMiddle1 = new System.Windows.Forms.Panel();
            this.grpUserDefinedShapes = new System.Windows.Forms.GroupBox();
            this.pnlUserDefinedShapesMiddle = new System.Windows.Forms.Panel();
            this.tabShapes = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pnlTabPage1 = new System.Windows.Forms.Panel();
            this.listView1 = new System.Windows.Forms.ListView();
            this.colShapeName = new System.Windows.Forms.ColumnHeader();
            this.colShapeSize = new System.Windows.Forms.ColumnHeader();
            this.colCornerLocation = new System.Windows.Forms.ColumnHeader();
            this.colCornerRequires = new System.Windows.Forms.ColumnHeader();
            this.colPointGroupsCount = new System.Windows.Forms.ColumnHeader();
            this.ctxListView = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addShapeToSceneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.duplicateShapeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeShapeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editShapeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.addPredefinedShapeToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addAllPredefinedShapesToSceneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.circleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emptyCircleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ellipseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emptyEllipseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rectangleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emptyRectangleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rhombusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emptyRhombusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.triangleUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emptyTriangleUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.triangleDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emptyTriangleDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.triangleLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emptyTriangleLeftToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.triangleRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.emptyTriangleRightToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.markForPublishingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.markSelectedForPublishingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.markAllForPublishingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearPublishingMarksToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearSelectedForPublishingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAllForPublishingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openContainingFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openActualFileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.openActualShapeFileUsingDefaultProgramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openActualShapeFileUsingNotepadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openActualShapeFileUsingWordpadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.reloadShapesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pblBelowTop = new System.Windows.Forms.Panel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pnlTabPage2 = new System.Windows.Forms.Panel();
            this.listViewBig = new System.Windows.Forms.ListView();
            this.colShapeName2 = new System.Windows.Forms.ColumnHeader();
            this.colShapeSize2 = new System.Windows.Forms.ColumnHeader();
            this.colCornerLocation2 = new System.Windows.Forms.ColumnHeader();
            this.colCornerRequires2 = new System.Windows.Forms.ColumnHeader();
            this.colPointGroupsCount2 = new System.Windows.Forms.ColumnHeader();
            this.pnlHightPointCountShapesTop = new System.Windows.Forms.Panel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.lstViewOnline = new System.Windows.Forms.ListView();
            this.colShapeName3 = new System.Windows.Forms.ColumnHeader();
            this.colShapeSize3 = new System.Windows.Forms.ColumnHeader();
            this.colCornerLocation3 = new System.Windows.Forms.ColumnHeader();
            this.colCornerRequires3 = new System.Windows.Forms.ColumnHeader();
            this.colPointGroupsCount3 = new System.Windows.Forms.ColumnHeader();
            this.pnlOnlineShapes = new System.Windows.Forms.Panel();
            this.pnlUserDefinedShapesTopBelow = new System.Windows.Forms.Panel();
            this.btnUserDefinedShapesTop2 = new System.Windows.Forms.Button();
            this.img09 = new System.Windows.Forms.ImageList(this.components);
            this.btnUserDefinedShapesTop = new System.Windows.Forms.Button();
            this.pnlUserDefinedShapesTop = new System.Windows.Forms.Panel();
            this.btnDuplicateShape = new System.Windows.Forms.Button();
            this.btnAddUserDefinedToScene = new System.Windows.Forms.Button();
            this.btnRefreshCustomShapes = new System.Windows.Forms.Button();
            this.btnRemoveShape = new System.Windows.Forms.Button();
            this.grpSelectShape = new System.Windows.Forms.GroupBox();
            this.btnSelectPredefinedShapesCollapse2 = new System.Windows.Forms.Button();
            this.btnSelectPredefinedShapesCollapse1 = new System.Windows.Forms.Button();
            this.btnSelectPredefinedShapesCollapse = new System.Windows.Forms.Button();
            this.splitContainerShapes = new System.Windows.Forms.SplitContainer();
            this.pnlSelectPredefinedShapes = new System.Windows.Forms.Panel();
            this.rdoTrapezoidRight = new System.Windows.Forms.CheckBox();
            this.rdoParallelogramUp = new System.Windows.Forms.CheckBox();
            this.rdoTrapezoidDown = new System.Windows.Forms.CheckBox();
            this.rdoParallelogramDown = new System.Windows.Forms.CheckBox();
            this.rdoTrapezoidLeft = new System.Windows.Forms.CheckBox();
            this.rdoParallelogramLeft = new System.Windows.Forms.CheckBox();
            this.rdoTrapezoid = new System.Windows.Forms.CheckBox();
            this.rdoParallelogram = new System.Windows.Forms.CheckBox();
            this.rdoHorizontalLines = new System.Windows.Forms.CheckBox();
            this.rdoVerticalLines = new System.Windows.Forms.CheckBox();
            this.btnDeselectAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.btnAddPredefinedToScene = new System.Windows.Forms.Button();
            this.rdoEmptyTriangleDown = new System.Windows.Forms.CheckBox();
            this.rdoCircle = new System.Windows.Forms.CheckBox();
            this.rdoTriangleLeft = new System.Windows.Forms.CheckBox();
            this.rdoEmptyCircle = new System.Windows.Forms.CheckBox();
            this.rdoTriangleDown = new System.Windows.Forms.CheckBox();
            this.rdoEllipse = new System.Windows.Forms.CheckBox();
            this.rdoEmptyTriangleLeft = new System.Windows.Forms.CheckBox();
            this.rdoEmptyEllipse = new System.Windows.Forms.CheckBox();
            this.rdoEmptyTriangleUp = new System.Windows.Forms.CheckBox();
            this.rdoRectangle = new System.Windows.Forms.CheckBox();
            this.rdoTriangleRight = new System.Windows.Forms.CheckBox();
            this.rdoEmptyRectangle = new System.Windows.Forms.CheckBox();
            this.rdoTriangleUp = new System.Windows.Forms.CheckBox();
            this.rdoRhombus = new System.Windows.Forms.CheckBox();
            this.rdoEmptyTriangleRight = new System.Windows.Forms.CheckBox();
            this.rdoEmptyRhombus = new System.Windows.Forms.CheckBox();
            this.pnlTopBelow = new System.Windows.Forms.Panel();
            this.btnSelectShapeLocation1 = new System.Windows.Forms.Button();
            this.btnSelectShapeLocation = new System.Windows.Forms.Button();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblTrial1 = new System.Windows.Forms.Label();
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
            this.ctxPanelNewShape = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.add4PointsIn4CornersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxVisualShape = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addToSceneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlMain.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            this.pnlMiddle1.SuspendLayout();
            this.grpUserDefinedShapes.SuspendLayout();
            this.pnlUserDefinedShapesMiddle.SuspendLayout();
            this.tabShapes.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.pnlTabPage1.SuspendLayout();
            this.ctxListView.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.pnlTabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.pnlUserDefinedShapesTopBelow.SuspendLayout();
            this.pnlUserDefinedShapesTop.SuspendLayout();
            this.grpSelectShape.SuspendLayout();
            this.splitContainerShapes.Panel1.SuspendLayout();
            this.splitContainerShapes.SuspendLayout();
            this.pnlSelectPredefinedShapes.SuspendLayout();
            this.pnlTopBelow.SuspendLayout();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocationY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddPredefinedToSceneTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocationX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSizeWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSizeHeight)).BeginInit();
            this.ctxPanelNewShape.SuspendLayout();
            this.ctxVisualShape.SuspendLayout();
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
            this.imgListGeneral2020.Images.SetKeyName(26, "chooseShapes2020.png");
            this.imgListGeneral2020.Images.SetKeyName(27, "highPointCountShapes.png");
            this.imgListGeneral2020.Images.SetKeyName(28, "asc2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(29, "desc2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(30, "202032bppaargb.png");
            this.imgListGeneral2020.Images.SetKeyName(31, "colorChipDuplicate2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(32, "localonlineshapes2020.jpg");
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlMain.Controls.Add(this.pnlMiddle);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1446, 888);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.pnlMiddle1);
            this.pnlMiddle.Controls.Add(this.pnlTopBelow);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 64);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(1446, 824);
            this.pnlMiddle.TabIndex = 3;
            // 
            // pnlMiddle1
            // 
            this.pnlMiddle1.Controls.Add(this.grpUserDefinedShapes);
            this.pnlMiddle1.Controls.Add(this.grpSelectShape);
            this.pnlMiddle1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle1.Location = new System.Drawing.Point(0, 22);
            this.pnlMiddle1.Name = "pnlMiddle1";
            this.pnlMiddle1.Size = new System.Drawing.Size(1446, 802);
            this.pnlMiddle1.TabIndex = 5;
            // 
            // grpUserDefinedShapes
            // 
            this.grpUserDefinedShapes.Controls.Add(this.pnlUserDefinedShapesMiddle);
            this.grpUserDefinedShapes.Controls.Add(this.pnlUserDefinedShapesTopBelow);
            this.grpUserDefinedShapes.Controls.Add(this.pnlUserDefinedShapesTop);
            this.grpUserDefinedShapes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpUserDefinedShapes.Location = new System.Drawing.Point(394, 0);
            this.grpUserDefinedShapes.Name = "grpUserDefinedShapes";
            this.grpUserDefinedShapes.Size = new System.Drawing.Size(1052, 802);
            this.grpUserDefinedShapes.TabIndex = 20;
            this.grpUserDefinedShapes.TabStop = false;
            this.grpUserDefinedShapes.Text = "Select User Defined Shapes Or Predefined Shapes";
            // 
            // pnlUserDefinedShapesMiddle
            // 
            this.pnlUserDefinedShapesMiddle.Controls.Add(this.tabShapes);
            this.pnlUserDefinedShapesMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlUserDefinedShapesMiddle.Location = new System.Drawing.Point(3, 78);
            this.pnlUserDefinedShapesMiddle.Name = "pnlUserDefinedShapesMiddle";
            this.pnlUserDefinedShapesMiddle.Size = new System.Drawing.Size(1046, 721);
            this.pnlUserDefinedShapesMiddle.TabIndex = 4302;
            // 
            // tabShapes
            // 
            this.tabShapes.Controls.Add(this.tabPage1);
            this.tabShapes.Controls.Add(this.tabPage2);
            this.tabShapes.Controls.Add(this.tabPage3);
            this.tabShapes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabShapes.ImageList = this.imgListGeneral2020;
            this.tabShapes.Location = new System.Drawing.Point(0, 0);
            this.tabShapes.Name = "tabShapes";
            this.tabShapes.SelectedIndex = 0;
            this.tabShapes.Size = new System.Drawing.Size(1046, 721);
            this.tabShapes.TabIndex = 4301;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pnlTabPage1);
            this.tabPage1.ImageIndex = 26;
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1038, 690);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Custom Shapes";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // pnlTabPage1
            // 
            this.pnlTabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlTabPage1.Controls.Add(this.listView1);
            this.pnlTabPage1.Controls.Add(this.pblBelowTop);
            this.pnlTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTabPage1.Location = new System.Drawing.Point(3, 3);
            this.pnlTabPage1.Name = "pnlTabPage1";
            this.pnlTabPage1.Size = new System.Drawing.Size(1032, 684);
            this.pnlTabPage1.TabIndex = 0;
            // 
            // listView1
            // 
            this.listView1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colShapeName,
            this.colShapeSize,
            this.colCornerLocation,
            this.colCornerRequires,
            this.colPointGroupsCount});
            this.listView1.ContextMenuStrip = this.ctxListView;
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(0, 10);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(1032, 674);
            this.listView1.SmallImageList = this.imgListGeneral2020;
            this.listView1.TabIndex = 4304;
            this.toolTip1.SetToolTip(this.listView1, "List with the custom shapes.");
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listView1_ColumnClick);
            // 
            // colShapeName
            // 
            this.colShapeName.Text = "Shape Name";
            this.colShapeName.Width = 157;
            // 
            // colShapeSize
            // 
            this.colShapeSize.Text = "Shape Size";
            this.colShapeSize.Width = 95;
            // 
            // colCornerLocation
            // 
            this.colCornerLocation.Text = "Corner";
            this.colCornerLocation.Width = 99;
            // 
            // colCornerRequires
            // 
            this.colCornerRequires.Text = "Region Support For Corner";
            this.colCornerRequires.Width = 99;
            // 
            // colPointGroupsCount
            // 
            this.colPointGroupsCount.Text = "Point Groups";
            this.colPointGroupsCount.Width = 86;
            // 
            // ctxListView
            // 
            this.ctxListView.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addShapeToSceneToolStripMenuItem,
            this.duplicateShapeToolStripMenuItem,
            this.removeShapeToolStripMenuItem,
            this.editShapeToolStripMenuItem,
            this.toolStripSeparator3,
            this.addPredefinedShapeToToolStripMenuItem,
            this.toolStripSeparator1,
            this.markForPublishingToolStripMenuItem,
            this.clearPublishingMarksToolStripMenuItem,
            this.openContainingFolderToolStripMenuItem,
            this.openActualFileToolStripMenuItem1,
            this.toolStripSeparator2,
            this.reloadShapesToolStripMenuItem});
            this.ctxListView.Name = "ctxListView";
            this.ctxListView.Size = new System.Drawing.Size(199, 242);
            // 
            // addShapeToSceneToolStripMenuItem
            // 
            this.addShapeToSceneToolStripMenuItem.Name = "addShapeToSceneToolStripMenuItem";
            this.addShapeToSceneToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.addShapeToSceneToolStripMenuItem.Text = "Add Shape To Scene";
            this.addShapeToSceneToolStripMenuItem.Click += new System.EventHandler(this.addShapeToSceneToolStripMenuItem_Click);
            // 
            // duplicateShapeToolStripMenuItem
            // 
            this.duplicateShapeToolStripMenuItem.Name = "duplicateShapeToolStripMenuItem";
            this.duplicateShapeToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.duplicateShapeToolStripMenuItem.Text = "Duplicate Shape";
            this.duplicateShapeToolStripMenuItem.Click += new System.EventHandler(this.duplicateShapeToolStripMenuItem_Click);
            // 
            // removeShapeToolStripMenuItem
            // 
            this.removeShapeToolStripMenuItem.Name = "removeShapeToolStripMenuItem";
            this.removeShapeToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.removeShapeToolStripMenuItem.Text = "Remove Shape";
            this.removeShapeToolStripMenuItem.Click += new System.EventHandler(this.removeShapeToolStripMenuItem_Click);
            // 
            // editShapeToolStripMenuItem
            // 
            this.editShapeToolStripMenuItem.Name = "editShapeToolStripMenuItem";
            this.editShapeToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.editShapeToolStripMenuItem.Text = "Edit Shape";
            this.editShapeToolStripMenuItem.Click += new System.EventHandler(this.editShapeToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(195, 6);
            // 
            // addPredefinedShapeToToolStripMenuItem
            // 
            this.addPredefinedShapeToToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addAllPredefinedShapesToSceneToolStripMenuItem,
            this.toolStripSeparator4,
            this.circleToolStripMenuItem,
            this.ellipseToolStripMenuItem,
            this.rectangleToolStripMenuItem,
            this.rhombusToolStripMenuItem,
            this.triangleUpToolStripMenuItem,
            this.triangleDownToolStripMenuItem,
            this.triangleLeftToolStripMenuItem,
            this.triangleRightToolStripMenuItem,
            this.verticalLinesToolStripMenuItem,
            this.horizontalLinesToolStripMenuItem,
            this.parallelogramToolStripMenuItem,
            this.trapezoidToolStripMenuItem});
            this.addPredefinedShapeToToolStripMenuItem.Name = "addPredefinedShapeToToolStripMenuItem";
            this.addPredefinedShapeToToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.addPredefinedShapeToToolStripMenuItem.Text = "Add Predefined Shape";
            // 
            // addAllPredefinedShapesToSceneToolStripMenuItem
            // 
            this.addAllPredefinedShapesToSceneToolStripMenuItem.Name = "addAllPredefinedShapesToSceneToolStripMenuItem";
            this.addAllPredefinedShapesToSceneToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.addAllPredefinedShapesToSceneToolStripMenuItem.Text = "Add All Predefined Shapes To Scene";
            this.addAllPredefinedShapesToSceneToolStripMenuItem.Click += new System.EventHandler(this.addAllPredefinedShapesToSceneToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(255, 6);
            // 
            // circleToolStripMenuItem
            // 
            this.circleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyCircleToolStripMenuItem});
            this.circleToolStripMenuItem.Name = "circleToolStripMenuItem";
            this.circleToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.circleToolStripMenuItem.Text = "Circle";
            this.circleToolStripMenuItem.Click += new System.EventHandler(this.circleToolStripMenuItem_Click);
            // 
            // emptyCircleToolStripMenuItem
            // 
            this.emptyCircleToolStripMenuItem.Name = "emptyCircleToolStripMenuItem";
            this.emptyCircleToolStripMenuItem.Size = new System.Drawing.Size(144, 22);
            this.emptyCircleToolStripMenuItem.Text = "Empty Circle";
            this.emptyCircleToolStripMenuItem.Click += new System.EventHandler(this.emptyCircleToolStripMenuItem_Click);
            // 
            // ellipseToolStripMenuItem
            // 
            this.ellipseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyEllipseToolStripMenuItem});
            this.ellipseToolStripMenuItem.Name = "ellipseToolStripMenuItem";
            this.ellipseToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.ellipseToolStripMenuItem.Text = "Ellipse";
            this.ellipseToolStripMenuItem.Click += new System.EventHandler(this.ellipseToolStripMenuItem_Click);
            // 
            // emptyEllipseToolStripMenuItem
            // 
            this.emptyEllipseToolStripMenuItem.Name = "emptyEllipseToolStripMenuItem";
            this.emptyEllipseToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.emptyEllipseToolStripMenuItem.Text = "Empty Ellipse";
            this.emptyEllipseToolStripMenuItem.Click += new System.EventHandler(this.emptyEllipseToolStripMenuItem_Click);
            // 
            // rectangleToolStripMenuItem
            // 
            this.rectangleToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyRectangleToolStripMenuItem});
            this.rectangleToolStripMenuItem.Name = "rectangleToolStripMenuItem";
            this.rectangleToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.rectangleToolStripMenuItem.Text = "Rectangle";
            this.rectangleToolStripMenuItem.Click += new System.EventHandler(this.rectangleToolStripMenuItem_Click);
            // 
            // emptyRectangleToolStripMenuItem
            // 
            this.emptyRectangleToolStripMenuItem.Name = "emptyRectangleToolStripMenuItem";
            this.emptyRectangleToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.emptyRectangleToolStripMenuItem.Text = "Empty Rectangle";
            this.emptyRectangleToolStripMenuItem.Click += new System.EventHandler(this.emptyRectangleToolStripMenuItem_Click);
            // 
            // rhombusToolStripMenuItem
            // 
            this.rhombusToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyRhombusToolStripMenuItem});
            this.rhombusToolStripMenuItem.Name = "rhombusToolStripMenuItem";
            this.rhombusToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.rhombusToolStripMenuItem.Text = "Rhombus";
            this.rhombusToolStripMenuItem.Click += new System.EventHandler(this.rhombusToolStripMenuItem_Click);
            // 
            // emptyRhombusToolStripMenuItem
            // 
            this.emptyRhombusToolStripMenuItem.Name = "emptyRhombusToolStripMenuItem";
            this.emptyRhombusToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.emptyRhombusToolStripMenuItem.Text = "Empty Rhombus";
            this.emptyRhombusToolStripMenuItem.Click += new System.EventHandler(this.emptyRhombusToolStripMenuItem_Click);
            // 
            // triangleUpToolStripMenuItem
            // 
            this.triangleUpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyTriangleUpToolStripMenuItem});
            this.triangleUpToolStripMenuItem.Name = "triangleUpToolStripMenuItem";
            this.triangleUpToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.triangleUpToolStripMenuItem.Text = "Triangle Up";
            this.triangleUpToolStripMenuItem.Click += new System.EventHandler(this.triangleUpToolStripMenuItem_Click);
            // 
            // emptyTriangleUpToolStripMenuItem
            // 
            this.emptyTriangleUpToolStripMenuItem.Name = "emptyTriangleUpToolStripMenuItem";
            this.emptyTriangleUpToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.emptyTriangleUpToolStripMenuItem.Text = "Empty Triangle Up";
            this.emptyTriangleUpToolStripMenuItem.Click += new System.EventHandler(this.emptyTriangleUpToolStripMenuItem_Click);
            // 
            // triangleDownToolStripMenuItem
            // 
            this.triangleDownToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyTriangleDownToolStripMenuItem});
            this.triangleDownToolStripMenuItem.Name = "triangleDownToolStripMenuItem";
            this.triangleDownToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.triangleDownToolStripMenuItem.Text = "Triangle Down";
            this.triangleDownToolStripMenuItem.Click += new System.EventHandler(this.triangleDownToolStripMenuItem_Click);
            // 
            // emptyTriangleDownToolStripMenuItem
            // 
            this.emptyTriangleDownToolStripMenuItem.Name = "emptyTriangleDownToolStripMenuItem";
            this.emptyTriangleDownToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.emptyTriangleDownToolStripMenuItem.Text = "Empty Triangle Down";
            this.emptyTriangleDownToolStripMenuItem.Click += new System.EventHandler(this.emptyTriangleDownToolStripMenuItem_Click);
            // 
            // triangleLeftToolStripMenuItem
            // 
            this.triangleLeftToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyTriangleLeftToolStripMenuItem});
            this.triangleLeftToolStripMenuItem.Name = "triangleLeftToolStripMenuItem";
            this.triangleLeftToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.triangleLeftToolStripMenuItem.Text = "Triangle Left";
            this.triangleLeftToolStripMenuItem.Click += new System.EventHandler(this.triangleLeftToolStripMenuItem_Click);
            // 
            // emptyTriangleLeftToolStripMenuItem
            // 
            this.emptyTriangleLeftToolStripMenuItem.Name = "emptyTriangleLeftToolStripMenuItem";
            this.emptyTriangleLeftToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
            this.emptyTriangleLeftToolStripMenuItem.Text = "Empty Triangle Left";
            this.emptyTriangleLeftToolStripMenuItem.Click += new System.EventHandler(this.emptyTriangleLeftToolStripMenuItem_Click);
            // 
            // triangleRightToolStripMenuItem
            // 
            this.triangleRightToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.emptyTriangleRightToolStripMenuItem});
            this.triangleRightToolStripMenuItem.Name = "triangleRightToolStripMenuItem";
            this.triangleRightToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.triangleRightToolStripMenuItem.Text = "Triangle Right";
            this.triangleRightToolStripMenuItem.Click += new System.EventHandler(this.triangleRightToolStripMenuItem_Click);
            // 
            // emptyTriangleRightToolStripMenuItem
            // 
            this.emptyTriangleRightToolStripMenuItem.Name = "emptyTriangleRightToolStripMenuItem";
            this.emptyTriangleRightToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.emptyTriangleRightToolStripMenuItem.Text = "Empty Triangle Right";
            this.emptyTriangleRightToolStripMenuItem.Click += new System.EventHandler(this.emptyTriangleRightToolStripMenuItem_Click);
            // 
            // verticalLinesToolStripMenuItem
            // 
            this.verticalLinesToolStripMenuItem.Name = "verticalLinesToolStripMenuItem";
            this.verticalLinesToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.verticalLinesToolStripMenuItem.Text = "Vertical Lines";
            this.verticalLinesToolStripMenuItem.Click += new System.EventHandler(this.verticalLinesToolStripMenuItem_Click);
            // 
            // horizontalLinesToolStripMenuItem
            // 
            this.horizontalLinesToolStripMenuItem.Name = "horizontalLinesToolStripMenuItem";
            this.horizontalLinesToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.horizontalLinesToolStripMenuItem.Text = "Horizontal Lines";
            this.horizontalLinesToolStripMenuItem.Click += new System.EventHandler(this.horizontalLinesToolStripMenuItem_Click);
            // 
            // parallelogramToolStripMenuItem
            // 
            this.parallelogramToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.parallelogramLeftToolStripMenuItem,
            this.parallelogramDownToolStripMenuItem,
            this.parallelogramUpToolStripMenuItem});
            this.parallelogramToolStripMenuItem.Name = "parallelogramToolStripMenuItem";
            this.parallelogramToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.parallelogramToolStripMenuItem.Text = "Parallelogram";
            this.parallelogramToolStripMenuItem.Click += new System.EventHandler(this.parallelogramToolStripMenuItem_Click);
            // 
            // parallelogramLeftToolStripMenuItem
            // 
            this.parallelogramLeftToolStripMenuItem.Name = "parallelogramLeftToolStripMenuItem";
            this.parallelogramLeftToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.parallelogramLeftToolStripMenuItem.Text = "Parallelogram Left";
            this.parallelogramLeftToolStripMenuItem.Click += new System.EventHandler(this.parallelogramLeftToolStripMenuItem_Click);
            // 
            // parallelogramDownToolStripMenuItem
            // 
            this.parallelogramDownToolStripMenuItem.Name = "parallelogramDownToolStripMenuItem";
            this.parallelogramDownToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.parallelogramDownToolStripMenuItem.Text = "Parallelogram Down";
            this.parallelogramDownToolStripMenuItem.Click += new System.EventHandler(this.parallelogramDownToolStripMenuItem_Click);
            // 
            // parallelogramUpToolStripMenuItem
            // 
            this.parallelogramUpToolStripMenuItem.Name = "parallelogramUpToolStripMenuItem";
            this.parallelogramUpToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.parallelogramUpToolStripMenuItem.Text = "Parallelogram Up";
            this.parallelogramUpToolStripMenuItem.Click += new System.EventHandler(this.parallelogramUpToolStripMenuItem_Click);
            // 
            // trapezoidToolStripMenuItem
            // 
            this.trapezoidToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.trapezoidLeftToolStripMenuItem,
            this.trapezoidDownToolStripMenuItem,
            this.trapezoidRightToolStripMenuItem});
            this.trapezoidToolStripMenuItem.Name = "trapezoidToolStripMenuItem";
            this.trapezoidToolStripMenuItem.Size = new System.Drawing.Size(258, 22);
            this.trapezoidToolStripMenuItem.Text = "Trapezoid";
            this.trapezoidToolStripMenuItem.Click += new System.EventHandler(this.trapezoidToolStripMenuItem_Click);
            // 
            // trapezoidLeftToolStripMenuItem
            // 
            this.trapezoidLeftToolStripMenuItem.Name = "trapezoidLeftToolStripMenuItem";
            this.trapezoidLeftToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.trapezoidLeftToolStripMenuItem.Text = "Trapezoid Left";
            this.trapezoidLeftToolStripMenuItem.Click += new System.EventHandler(this.trapezoidLeftToolStripMenuItem_Click);
            // 
            // trapezoidDownToolStripMenuItem
            // 
            this.trapezoidDownToolStripMenuItem.Name = "trapezoidDownToolStripMenuItem";
            this.trapezoidDownToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.trapezoidDownToolStripMenuItem.Text = "Trapezoid Down";
            this.trapezoidDownToolStripMenuItem.Click += new System.EventHandler(this.trapezoidDownToolStripMenuItem_Click);
            // 
            // trapezoidRightToolStripMenuItem
            // 
            this.trapezoidRightToolStripMenuItem.Name = "trapezoidRightToolStripMenuItem";
            this.trapezoidRightToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.trapezoidRightToolStripMenuItem.Text = "Trapezoid Right";
            this.trapezoidRightToolStripMenuItem.Click += new System.EventHandler(this.trapezoidRightToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(195, 6);
            // 
            // markForPublishingToolStripMenuItem
            // 
            this.markForPublishingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.markSelectedForPublishingToolStripMenuItem,
            this.markAllForPublishingToolStripMenuItem});
            this.markForPublishingToolStripMenuItem.Name = "markForPublishingToolStripMenuItem";
            this.markForPublishingToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.markForPublishingToolStripMenuItem.Text = "Mark For Publishing";
            // 
            // markSelectedForPublishingToolStripMenuItem
            // 
            this.markSelectedForPublishingToolStripMenuItem.Name = "markSelectedForPublishingToolStripMenuItem";
            this.markSelectedForPublishingToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.markSelectedForPublishingToolStripMenuItem.Text = "Mark Selected For Publishing";
            this.markSelectedForPublishingToolStripMenuItem.Click += new System.EventHandler(this.markSelectedForPublishingToolStripMenuItem_Click);
            // 
            // markAllForPublishingToolStripMenuItem
            // 
            this.markAllForPublishingToolStripMenuItem.Name = "markAllForPublishingToolStripMenuItem";
            this.markAllForPublishingToolStripMenuItem.Size = new System.Drawing.Size(221, 22);
            this.markAllForPublishingToolStripMenuItem.Text = "Mark All For Publishing";
            this.markAllForPublishingToolStripMenuItem.Click += new System.EventHandler(this.markAllForPublishingToolStripMenuItem_Click);
            // 
            // clearPublishingMarksToolStripMenuItem
            // 
            this.clearPublishingMarksToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearSelectedForPublishingToolStripMenuItem,
            this.clearAllForPublishingToolStripMenuItem});
            this.clearPublishingMarksToolStripMenuItem.Name = "clearPublishingMarksToolStripMenuItem";
            this.clearPublishingMarksToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.clearPublishingMarksToolStripMenuItem.Text = "Clear Publishing Marks";
            // 
            // clearSelectedForPublishingToolStripMenuItem
            // 
            this.clearSelectedForPublishingToolStripMenuItem.Name = "clearSelectedForPublishingToolStripMenuItem";
            this.clearSelectedForPublishingToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.clearSelectedForPublishingToolStripMenuItem.Text = "Clear Selected For Publishing";
            this.clearSelectedForPublishingToolStripMenuItem.Click += new System.EventHandler(this.clearSelectedForPublishingToolStripMenuItem_Click);
            // 
            // clearAllForPublishingToolStripMenuItem
            // 
            this.clearAllForPublishingToolStripMenuItem.Name = "clearAllForPublishingToolStripMenuItem";
            this.clearAllForPublishingToolStripMenuItem.Size = new System.Drawing.Size(223, 22);
            this.clearAllForPublishingToolStripMenuItem.Text = "Clear All For Publishing";
            this.clearAllForPublishingToolStripMenuItem.Click += new System.EventHandler(this.clearAllForPublishingToolStripMenuItem_Click);
            // 
            // openContainingFolderToolStripMenuItem
            // 
            this.openContainingFolderToolStripMenuItem.Name = "openContainingFolderToolStripMenuItem";
            this.openContainingFolderToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.openContainingFolderToolStripMenuItem.Text = "Open Containing Folder";
            this.openContainingFolderToolStripMenuItem.Click += new System.EventHandler(this.openContainingFolderToolStripMenuItem_Click);
            // 
            // openActualFileToolStripMenuItem1
            // 
            this.openActualFileToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openActualShapeFileUsingDefaultProgramToolStripMenuItem,
            this.openActualShapeFileUsingNotepadToolStripMenuItem,
            this.openActualShapeFileUsingWordpadToolStripMenuItem});
            this.openActualFileToolStripMenuItem1.Name = "openActualFileToolStripMenuItem1";
            this.openActualFileToolStripMenuItem1.Size = new System.Drawing.Size(198, 22);
            this.openActualFileToolStripMenuItem1.Text = "Open Actual File";
            // 
            // openActualShapeFileUsingDefaultProgramToolStripMenuItem
            // 
            this.openActualShapeFileUsingDefaultProgramToolStripMenuItem.Name = "openActualShapeFileUsingDefaultProgramToolStripMenuItem";
            this.openActualShapeFileUsingDefaultProgramToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.openActualShapeFileUsingDefaultProgramToolStripMenuItem.Text = "Using Default Program";
            this.openActualShapeFileUsingDefaultProgramToolStripMenuItem.Click += new System.EventHandler(this.openActualShapeFileUsingDefaultProgramToolStripMenuItem_Click);
            // 
            // openActualShapeFileUsingNotepadToolStripMenuItem
            // 
            this.openActualShapeFileUsingNotepadToolStripMenuItem.Name = "openActualShapeFileUsingNotepadToolStripMenuItem";
            this.openActualShapeFileUsingNotepadToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.openActualShapeFileUsingNotepadToolStripMenuItem.Text = "Using Notepad";
            this.openActualShapeFileUsingNotepadToolStripMenuItem.Click += new System.EventHandler(this.openActualShapeFileUsingNotepadToolStripMenuItem_Click);
            // 
            // openActualShapeFileUsingWordpadToolStripMenuItem
            // 
            this.openActualShapeFileUsingWordpadToolStripMenuItem.Name = "openActualShapeFileUsingWordpadToolStripMenuItem";
            this.openActualShapeFileUsingWordpadToolStripMenuItem.Size = new System.Drawing.Size(192, 22);
            this.openActualShapeFileUsingWordpadToolStripMenuItem.Text = "Using Wordpad";
            this.openActualShapeFileUsingWordpadToolStripMenuItem.Click += new System.EventHandler(this.openActualShapeFileUsingWordpadToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(195, 6);
            // 
            // reloadShapesToolStripMenuItem
            // 
            this.reloadShapesToolStripMenuItem.Name = "reloadShapesToolStripMenuItem";
            this.reloadShapesToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.reloadShapesToolStripMenuItem.Text = "Reload Shapes";
            this.reloadShapesToolStripMenuItem.Click += new System.EventHandler(this.reloadShapesToolStripMenuItem_Click);
            // 
            // pblBelowTop
            // 
            this.pblBelowTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pblBelowTop.Location = new System.Drawing.Point(0, 0);
            this.pblBelowTop.Name = "pblBelowTop";
            this.pblBelowTop.Size = new System.Drawing.Size(1032, 10);
            this.pblBelowTop.TabIndex = 4303;
            this.pblBelowTop.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.pnlTabPage2);
            this.tabPage2.ImageIndex = 27;
            this.tabPage2.Location = new System.Drawing.Point(4, 27);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(622, 558);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Hight Point Count Shapes";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // pnlTabPage2
            // 
            this.pnlTabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlTabPage2.Controls.Add(this.listViewBig);
            this.pnlTabPage2.Controls.Add(this.pnlHightPointCountShapesTop);
            this.pnlTabPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTabPage2.Location = new System.Drawing.Point(3, 3);
            this.pnlTabPage2.Name = "pnlTabPage2";
            this.pnlTabPage2.Size = new System.Drawing.Size(616, 552);
            this.pnlTabPage2.TabIndex = 1;
            // 
            // listViewBig
            // 
            this.listViewBig.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.listViewBig.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colShapeName2,
            this.colShapeSize2,
            this.colCornerLocation2,
            this.colCornerRequires2,
            this.colPointGroupsCount2});
            this.listViewBig.ContextMenuStrip = this.ctxListView;
            this.listViewBig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewBig.FullRowSelect = true;
            this.listViewBig.GridLines = true;
            this.listViewBig.HideSelection = false;
            this.listViewBig.Location = new System.Drawing.Point(0, 10);
            this.listViewBig.Name = "listViewBig";
            this.listViewBig.Size = new System.Drawing.Size(616, 542);
            this.listViewBig.SmallImageList = this.imgListGeneral2020;
            this.listViewBig.TabIndex = 4304;
            this.toolTip1.SetToolTip(this.listViewBig, "List with high point count shapes. These are usually obtained automatically from " +
                    "images in the \'Create Shapes\' tab.");
            this.listViewBig.UseCompatibleStateImageBehavior = false;
            this.listViewBig.View = System.Windows.Forms.View.Details;
            this.listViewBig.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.listViewBig_ColumnClick);
            // 
            // colShapeName2
            // 
            this.colShapeName2.Text = "Shape Name";
            this.colShapeName2.Width = 157;
            // 
            // colShapeSize2
            // 
            this.colShapeSize2.Text = "Shape Size";
            this.colShapeSize2.Width = 99;
            // 
            // colCornerLocation2
            // 
            this.colCornerLocation2.Text = "Corner";
            this.colCornerLocation2.Width = 96;
            // 
            // colCornerRequires2
            // 
            this.colCornerRequires2.Text = "Region Support For Corner";
            this.colCornerRequires2.Width = 96;
            // 
            // colPointGroupsCount2
            // 
            this.colPointGroupsCount2.Text = "Point Groups";
            this.colPointGroupsCount2.Width = 86;
            // 
            // pnlHightPointCountShapesTop
            // 
            this.pnlHightPointCountShapesTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHightPointCountShapesTop.Location = new System.Drawing.Point(0, 0);
            this.pnlHightPointCountShapesTop.Name = "pnlHightPointCountShapesTop";
            this.pnlHightPointCountShapesTop.Size = new System.Drawing.Size(616, 10);
            this.pnlHightPointCountShapesTop.TabIndex = 4302;
            this.pnlHightPointCountShapesTop.Visible = false;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.tabPage3.Controls.Add(this.lstViewOnline);
            this.tabPage3.Controls.Add(this.pnlOnlineShapes);
            this.tabPage3.ImageIndex = 32;
            this.tabPage3.Location = new System.Drawing.Point(4, 27);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(622, 558);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Retrieved Local/Online Shapes";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // lstViewOnline
            // 
            this.lstViewOnline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.lstViewOnline.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colShapeName3,
            this.colShapeSize3,
            this.colCornerLocation3,
            this.colCornerRequires3,
            this.colPointGroupsCount3});
            this.lstViewOnline.ContextMenuStrip = this.ctxListView;
            this.lstViewOnline.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstViewOnline.FullRowSelect = true;
            this.lstViewOnline.GridLines = true;
            this.lstViewOnline.HideSelection = false;
            this.lstViewOnline.Location = new System.Drawing.Point(0, 10);
            this.lstViewOnline.Name = "lstViewOnline";
            this.lstViewOnline.Size = new System.Drawing.Size(622, 548);
            this.lstViewOnline.SmallImageList = this.imgListGeneral2020;
            this.lstViewOnline.TabIndex = 4305;
            this.toolTip1.SetToolTip(this.lstViewOnline, "List with the custom shapes.");
            this.lstViewOnline.UseCompatibleStateImageBehavior = false;
            this.lstViewOnline.View = System.Windows.Forms.View.Details;
            this.lstViewOnline.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstViewOnline_ColumnClick);
            // 
            // colShapeName3
            // 
            this.colShapeName3.Text = "Shape Name";
            this.colShapeName3.Width = 157;
            // 
            // colShapeSize3
            // 
            this.colShapeSize3.Text = "Shape Size";
            this.colShapeSize3.Width = 95;
            // 
            // colCornerLocation3
            // 
            this.colCornerLocation3.Text = "Corner";
            this.colCornerLocation3.Width = 99;
            // 
            // colCornerRequires3
            // 
            this.colCornerRequires3.Text = "Region Support For Corner";
            this.colCornerRequires3.Width = 99;
            // 
            // colPointGroupsCount3
            // 
            this.colPointGroupsCount3.Text = "Point Groups";
            this.colPointGroupsCount3.Width = 86;
            // 
            // pnlOnlineShapes
            // 
            this.pnlOnlineShapes.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlOnlineShapes.Location = new System.Drawing.Point(0, 0);
            this.pnlOnlineShapes.Name = "pnlOnlineShapes";
            this.pnlOnlineShapes.Size = new System.Drawing.Size(622, 10);
            this.pnlOnlineShapes.TabIndex = 4304;
            this.pnlOnlineShapes.Visible = false;
            // 
            // pnlUserDefinedShapesTopBelow
            // 
            this.pnlUserDefinedShapesTopBelow.Controls.Add(this.btnUserDefinedShapesTop2);
            this.pnlUserDefinedShapesTopBelow.Controls.Add(this.btnUserDefinedShapesTop);
            this.pnlUserDefinedShapesTopBelow.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUserDefinedShapesTopBelow.Location = new System.Drawing.Point(3, 56);
            this.pnlUserDefinedShapesTopBelow.Name = "pnlUserDefinedShapesTopBelow";
            this.pnlUserDefinedShapesTopBelow.Size = new System.Drawing.Size(1046, 22);
            this.pnlUserDefinedShapesTopBelow.TabIndex = 4305;
            // 
            // btnUserDefinedShapesTop2
            // 
            this.btnUserDefinedShapesTop2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUserDefinedShapesTop2.FlatAppearance.BorderSize = 0;
            this.btnUserDefinedShapesTop2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUserDefinedShapesTop2.ImageIndex = 0;
            this.btnUserDefinedShapesTop2.ImageList = this.img09;
            this.btnUserDefinedShapesTop2.Location = new System.Drawing.Point(1024, 2);
            this.btnUserDefinedShapesTop2.Name = "btnUserDefinedShapesTop2";
            this.btnUserDefinedShapesTop2.Size = new System.Drawing.Size(19, 19);
            this.btnUserDefinedShapesTop2.TabIndex = 4204;
            this.btnUserDefinedShapesTop2.UseVisualStyleBackColor = true;
            this.btnUserDefinedShapesTop2.Click += new System.EventHandler(this.btnUserDefinedShapesTop2_Click);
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
            // btnUserDefinedShapesTop
            // 
            this.btnUserDefinedShapesTop.FlatAppearance.BorderSize = 0;
            this.btnUserDefinedShapesTop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUserDefinedShapesTop.ImageIndex = 0;
            this.btnUserDefinedShapesTop.ImageList = this.img09;
            this.btnUserDefinedShapesTop.Location = new System.Drawing.Point(3, 2);
            this.btnUserDefinedShapesTop.Name = "btnUserDefinedShapesTop";
            this.btnUserDefinedShapesTop.Size = new System.Drawing.Size(19, 19);
            this.btnUserDefinedShapesTop.TabIndex = 4203;
            this.btnUserDefinedShapesTop.UseVisualStyleBackColor = true;
            this.btnUserDefinedShapesTop.Click += new System.EventHandler(this.btnUserDefinedShapesTop_Click);
            // 
            // pnlUserDefinedShapesTop
            // 
            this.pnlUserDefinedShapesTop.Controls.Add(this.btnDuplicateShape);
            this.pnlUserDefinedShapesTop.Controls.Add(this.btnAddUserDefinedToScene);
            this.pnlUserDefinedShapesTop.Controls.Add(this.btnRefreshCustomShapes);
            this.pnlUserDefinedShapesTop.Controls.Add(this.btnRemoveShape);
            this.pnlUserDefinedShapesTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUserDefinedShapesTop.Location = new System.Drawing.Point(3, 16);
            this.pnlUserDefinedShapesTop.Name = "pnlUserDefinedShapesTop";
            this.pnlUserDefinedShapesTop.Size = new System.Drawing.Size(1046, 40);
            this.pnlUserDefinedShapesTop.TabIndex = 4301;
            // 
            // btnDuplicateShape
            // 
            this.btnDuplicateShape.FlatAppearance.BorderSize = 0;
            this.btnDuplicateShape.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDuplicateShape.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDuplicateShape.ImageIndex = 31;
            this.btnDuplicateShape.ImageList = this.imgListGeneral2020;
            this.btnDuplicateShape.Location = new System.Drawing.Point(124, 3);
            this.btnDuplicateShape.Name = "btnDuplicateShape";
            this.btnDuplicateShape.Size = new System.Drawing.Size(115, 32);
            this.btnDuplicateShape.TabIndex = 4010;
            this.btnDuplicateShape.Text = "      Duplicate Shape";
            this.toolTip1.SetToolTip(this.btnDuplicateShape, "Duplicate selected shape");
            this.btnDuplicateShape.UseVisualStyleBackColor = true;
            this.btnDuplicateShape.Click += new System.EventHandler(this.btnDuplicateShape_Click);
            // 
            // btnAddUserDefinedToScene
            // 
            this.btnAddUserDefinedToScene.FlatAppearance.BorderSize = 0;
            this.btnAddUserDefinedToScene.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddUserDefinedToScene.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddUserDefinedToScene.ImageIndex = 15;
            this.btnAddUserDefinedToScene.ImageList = this.imgListGeneral2020;
            this.btnAddUserDefinedToScene.Location = new System.Drawing.Point(3, 3);
            this.btnAddUserDefinedToScene.Name = "btnAddUserDefinedToScene";
            this.btnAddUserDefinedToScene.Size = new System.Drawing.Size(115, 32);
            this.btnAddUserDefinedToScene.TabIndex = 4000;
            this.btnAddUserDefinedToScene.Text = "      Add to Scene";
            this.toolTip1.SetToolTip(this.btnAddUserDefinedToScene, "Add the selected custom shapes to the current scene.");
            this.btnAddUserDefinedToScene.UseVisualStyleBackColor = true;
            this.btnAddUserDefinedToScene.Click += new System.EventHandler(this.btnAddUserDefinedToScene_Click);
            // 
            // btnRefreshCustomShapes
            // 
            this.btnRefreshCustomShapes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefreshCustomShapes.FlatAppearance.BorderSize = 0;
            this.btnRefreshCustomShapes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRefreshCustomShapes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefreshCustomShapes.ImageIndex = 19;
            this.btnRefreshCustomShapes.ImageList = this.imgListGeneral2020;
            this.btnRefreshCustomShapes.Location = new System.Drawing.Point(923, 3);
            this.btnRefreshCustomShapes.Name = "btnRefreshCustomShapes";
            this.btnRefreshCustomShapes.Size = new System.Drawing.Size(120, 32);
            this.btnRefreshCustomShapes.TabIndex = 4200;
            this.btnRefreshCustomShapes.Text = "      Reload Shapes";
            this.toolTip1.SetToolTip(this.btnRefreshCustomShapes, "Reload custom shapes (depending on which tab is selected).");
            this.btnRefreshCustomShapes.UseVisualStyleBackColor = true;
            this.btnRefreshCustomShapes.Click += new System.EventHandler(this.btnRefreshCustomShapes_Click);
            // 
            // btnRemoveShape
            // 
            this.btnRemoveShape.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoveShape.FlatAppearance.BorderSize = 0;
            this.btnRemoveShape.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRemoveShape.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemoveShape.ImageIndex = 18;
            this.btnRemoveShape.ImageList = this.imgListGeneral2020;
            this.btnRemoveShape.Location = new System.Drawing.Point(797, 3);
            this.btnRemoveShape.Name = "btnRemoveShape";
            this.btnRemoveShape.Size = new System.Drawing.Size(120, 32);
            this.btnRemoveShape.TabIndex = 4100;
            this.btnRemoveShape.Text = "Remove Selected";
            this.btnRemoveShape.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnRemoveShape, "Remove selected custom shapes.");
            this.btnRemoveShape.UseVisualStyleBackColor = true;
            this.btnRemoveShape.Click += new System.EventHandler(this.btnRemoveShape_Click);
            // 
            // grpSelectShape
            // 
            this.grpSelectShape.Controls.Add(this.btnSelectPredefinedShapesCollapse2);
            this.grpSelectShape.Controls.Add(this.btnSelectPredefinedShapesCollapse1);
            this.grpSelectShape.Controls.Add(this.btnSelectPredefinedShapesCollapse);
            this.grpSelectShape.Controls.Add(this.splitContainerShapes);
            this.grpSelectShape.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpSelectShape.Location = new System.Drawing.Point(0, 0);
            this.grpSelectShape.Name = "grpSelectShape";
            this.grpSelectShape.Size = new System.Drawing.Size(394, 802);
            this.grpSelectShape.TabIndex = 10;
            this.grpSelectShape.TabStop = false;
            this.grpSelectShape.Text = "Select Predefined Shape";
            // 
            // btnSelectPredefinedShapesCollapse2
            // 
            this.btnSelectPredefinedShapesCollapse2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectPredefinedShapesCollapse2.FlatAppearance.BorderSize = 0;
            this.btnSelectPredefinedShapesCollapse2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectPredefinedShapesCollapse2.ImageIndex = 18;
            this.btnSelectPredefinedShapesCollapse2.ImageList = this.img09;
            this.btnSelectPredefinedShapesCollapse2.Location = new System.Drawing.Point(373, 443);
            this.btnSelectPredefinedShapesCollapse2.Name = "btnSelectPredefinedShapesCollapse2";
            this.btnSelectPredefinedShapesCollapse2.Size = new System.Drawing.Size(19, 19);
            this.btnSelectPredefinedShapesCollapse2.TabIndex = 3913;
            this.btnSelectPredefinedShapesCollapse2.UseVisualStyleBackColor = true;
            this.btnSelectPredefinedShapesCollapse2.Click += new System.EventHandler(this.btnSelectPredefinedShapesCollapse2_Click);
            // 
            // btnSelectPredefinedShapesCollapse1
            // 
            this.btnSelectPredefinedShapesCollapse1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectPredefinedShapesCollapse1.FlatAppearance.BorderSize = 0;
            this.btnSelectPredefinedShapesCollapse1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectPredefinedShapesCollapse1.ImageIndex = 18;
            this.btnSelectPredefinedShapesCollapse1.ImageList = this.img09;
            this.btnSelectPredefinedShapesCollapse1.Location = new System.Drawing.Point(373, 780);
            this.btnSelectPredefinedShapesCollapse1.Name = "btnSelectPredefinedShapesCollapse1";
            this.btnSelectPredefinedShapesCollapse1.Size = new System.Drawing.Size(19, 19);
            this.btnSelectPredefinedShapesCollapse1.TabIndex = 3912;
            this.btnSelectPredefinedShapesCollapse1.UseVisualStyleBackColor = true;
            this.btnSelectPredefinedShapesCollapse1.Click += new System.EventHandler(this.btnSelectPredefinedShapesCollapse1_Click);
            // 
            // btnSelectPredefinedShapesCollapse
            // 
            this.btnSelectPredefinedShapesCollapse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectPredefinedShapesCollapse.FlatAppearance.BorderSize = 0;
            this.btnSelectPredefinedShapesCollapse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectPredefinedShapesCollapse.ImageIndex = 18;
            this.btnSelectPredefinedShapesCollapse.ImageList = this.img09;
            this.btnSelectPredefinedShapesCollapse.Location = new System.Drawing.Point(373, 16);
            this.btnSelectPredefinedShapesCollapse.Name = "btnSelectPredefinedShapesCollapse";
            this.btnSelectPredefinedShapesCollapse.Size = new System.Drawing.Size(19, 19);
            this.btnSelectPredefinedShapesCollapse.TabIndex = 3911;
            this.btnSelectPredefinedShapesCollapse.UseVisualStyleBackColor = true;
            this.btnSelectPredefinedShapesCollapse.Click += new System.EventHandler(this.btnSelectPredefinedShapesCollapse_Click);
            // 
            // splitContainerShapes
            // 
            this.splitContainerShapes.BackColor = System.Drawing.Color.SkyBlue;
            this.splitContainerShapes.Dock = System.Windows.Forms.DockStyle.Left;
            this.splitContainerShapes.Location = new System.Drawing.Point(3, 16);
            this.splitContainerShapes.Name = "splitContainerShapes";
            this.splitContainerShapes.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerShapes.Panel1
            // 
            this.splitContainerShapes.Panel1.Controls.Add(this.pnlSelectPredefinedShapes);
            // 
            // splitContainerShapes.Panel2
            // 
            this.splitContainerShapes.Panel2.AutoScroll = true;
            this.splitContainerShapes.Panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.splitContainerShapes.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel2_Paint);
            this.splitContainerShapes.Panel2.Click += new System.EventHandler(this.splitContainerShapes_Panel2_Click);
            this.splitContainerShapes.Size = new System.Drawing.Size(369, 783);
            this.splitContainerShapes.SplitterDistance = 416;
            this.splitContainerShapes.SplitterWidth = 12;
            this.splitContainerShapes.TabIndex = 27;
            this.splitContainerShapes.SplitterMoving += new System.Windows.Forms.SplitterCancelEventHandler(this.splitContainerShapes_SplitterMoving);
            this.splitContainerShapes.Scroll += new System.Windows.Forms.ScrollEventHandler(this.splitContainerShapes_Scroll);
            this.splitContainerShapes.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.splitContainerShapes_SplitterMoved);
            // 
            // pnlSelectPredefinedShapes
            // 
            this.pnlSelectPredefinedShapes.AutoScroll = true;
            this.pnlSelectPredefinedShapes.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoTrapezoidRight);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoParallelogramUp);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoTrapezoidDown);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoParallelogramDown);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoTrapezoidLeft);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoParallelogramLeft);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoTrapezoid);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoParallelogram);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoHorizontalLines);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoVerticalLines);
            this.pnlSelectPredefinedShapes.Controls.Add(this.btnDeselectAll);
            this.pnlSelectPredefinedShapes.Controls.Add(this.btnSelectAll);
            this.pnlSelectPredefinedShapes.Controls.Add(this.btnAddPredefinedToScene);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoEmptyTriangleDown);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoCircle);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoTriangleLeft);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoEmptyCircle);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoTriangleDown);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoEllipse);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoEmptyTriangleLeft);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoEmptyEllipse);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoEmptyTriangleUp);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoRectangle);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoTriangleRight);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoEmptyRectangle);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoTriangleUp);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoRhombus);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoEmptyTriangleRight);
            this.pnlSelectPredefinedShapes.Controls.Add(this.rdoEmptyRhombus);
            this.pnlSelectPredefinedShapes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSelectPredefinedShapes.Location = new System.Drawing.Point(0, 0);
            this.pnlSelectPredefinedShapes.Name = "pnlSelectPredefinedShapes";
            this.pnlSelectPredefinedShapes.Size = new System.Drawing.Size(369, 416);
            this.pnlSelectPredefinedShapes.TabIndex = 27;
            // 
            // rdoTrapezoidRight
            // 
            this.rdoTrapezoidRight.AutoSize = true;
            this.rdoTrapezoidRight.Location = new System.Drawing.Point(174, 316);
            this.rdoTrapezoidRight.Name = "rdoTrapezoidRight";
            this.rdoTrapezoidRight.Size = new System.Drawing.Size(101, 17);
            this.rdoTrapezoidRight.TabIndex = 3910;
            this.rdoTrapezoidRight.Text = "Trapezoid Right";
            this.rdoTrapezoidRight.UseVisualStyleBackColor = true;
            // 
            // rdoParallelogramUp
            // 
            this.rdoParallelogramUp.AutoSize = true;
            this.rdoParallelogramUp.Location = new System.Drawing.Point(3, 316);
            this.rdoParallelogramUp.Name = "rdoParallelogramUp";
            this.rdoParallelogramUp.Size = new System.Drawing.Size(106, 17);
            this.rdoParallelogramUp.TabIndex = 3909;
            this.rdoParallelogramUp.Text = "Parallelogram Up";
            this.rdoParallelogramUp.UseVisualStyleBackColor = true;
            // 
            // rdoTrapezoidDown
            // 
            this.rdoTrapezoidDown.AutoSize = true;
            this.rdoTrapezoidDown.Location = new System.Drawing.Point(174, 293);
            this.rdoTrapezoidDown.Name = "rdoTrapezoidDown";
            this.rdoTrapezoidDown.Size = new System.Drawing.Size(104, 17);
            this.rdoTrapezoidDown.TabIndex = 3908;
            this.rdoTrapezoidDown.Text = "Trapezoid Down";
            this.rdoTrapezoidDown.UseVisualStyleBackColor = true;
            // 
            // rdoParallelogramDown
            // 
            this.rdoParallelogramDown.AutoSize = true;
            this.rdoParallelogramDown.Location = new System.Drawing.Point(3, 293);
            this.rdoParallelogramDown.Name = "rdoParallelogramDown";
            this.rdoParallelogramDown.Size = new System.Drawing.Size(120, 17);
            this.rdoParallelogramDown.TabIndex = 3907;
            this.rdoParallelogramDown.Text = "Parallelogram Down";
            this.rdoParallelogramDown.UseVisualStyleBackColor = true;
            // 
            // rdoTrapezoidLeft
            // 
            this.rdoTrapezoidLeft.AutoSize = true;
            this.rdoTrapezoidLeft.Location = new System.Drawing.Point(174, 270);
            this.rdoTrapezoidLeft.Name = "rdoTrapezoidLeft";
            this.rdoTrapezoidLeft.Size = new System.Drawing.Size(94, 17);
            this.rdoTrapezoidLeft.TabIndex = 3906;
            this.rdoTrapezoidLeft.Text = "Trapezoid Left";
            this.rdoTrapezoidLeft.UseVisualStyleBackColor = true;
            // 
            // rdoParallelogramLeft
            // 
            this.rdoParallelogramLeft.AutoSize = true;
            this.rdoParallelogramLeft.Location = new System.Drawing.Point(3, 270);
            this.rdoParallelogramLeft.Name = "rdoParallelogramLeft";
            this.rdoParallelogramLeft.Size = new System.Drawing.Size(110, 17);
            this.rdoParallelogramLeft.TabIndex = 3905;
            this.rdoParallelogramLeft.Text = "Parallelogram Left";
            this.rdoParallelogramLeft.UseVisualStyleBackColor = true;
            // 
            // rdoTrapezoid
            // 
            this.rdoTrapezoid.AutoSize = true;
            this.rdoTrapezoid.Location = new System.Drawing.Point(174, 247);
            this.rdoTrapezoid.Name = "rdoTrapezoid";
            this.rdoTrapezoid.Size = new System.Drawing.Size(73, 17);
            this.rdoTrapezoid.TabIndex = 3904;
            this.rdoTrapezoid.Text = "Trapezoid";
            this.rdoTrapezoid.UseVisualStyleBackColor = true;
            // 
            // rdoParallelogram
            // 
            this.rdoParallelogram.AutoSize = true;
            this.rdoParallelogram.Location = new System.Drawing.Point(3, 247);
            this.rdoParallelogram.Name = "rdoParallelogram";
            this.rdoParallelogram.Size = new System.Drawing.Size(89, 17);
            this.rdoParallelogram.TabIndex = 3903;
            this.rdoParallelogram.Text = "Parallelogram";
            this.rdoParallelogram.UseVisualStyleBackColor = true;
            // 
            // rdoHorizontalLines
            // 
            this.rdoHorizontalLines.AutoSize = true;
            this.rdoHorizontalLines.Location = new System.Drawing.Point(174, 224);
            this.rdoHorizontalLines.Name = "rdoHorizontalLines";
            this.rdoHorizontalLines.Size = new System.Drawing.Size(101, 17);
            this.rdoHorizontalLines.TabIndex = 3902;
            this.rdoHorizontalLines.Text = "Horizontal Lines";
            this.rdoHorizontalLines.UseVisualStyleBackColor = true;
            // 
            // rdoVerticalLines
            // 
            this.rdoVerticalLines.AutoSize = true;
            this.rdoVerticalLines.Location = new System.Drawing.Point(3, 224);
            this.rdoVerticalLines.Name = "rdoVerticalLines";
            this.rdoVerticalLines.Size = new System.Drawing.Size(89, 17);
            this.rdoVerticalLines.TabIndex = 3901;
            this.rdoVerticalLines.Text = "Vertical Lines";
            this.rdoVerticalLines.UseVisualStyleBackColor = true;
            // 
            // btnDeselectAll
            // 
            this.btnDeselectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeselectAll.FlatAppearance.BorderSize = 0;
            this.btnDeselectAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDeselectAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDeselectAll.ImageIndex = 17;
            this.btnDeselectAll.ImageList = this.imgListGeneral2020;
            this.btnDeselectAll.Location = new System.Drawing.Point(251, 5);
            this.btnDeselectAll.Name = "btnDeselectAll";
            this.btnDeselectAll.Size = new System.Drawing.Size(115, 32);
            this.btnDeselectAll.TabIndex = 2200;
            this.btnDeselectAll.Text = "   Deselect All";
            this.toolTip1.SetToolTip(this.btnDeselectAll, "Unselect all predefined shapes.");
            this.btnDeselectAll.UseVisualStyleBackColor = true;
            this.btnDeselectAll.Click += new System.EventHandler(this.btnDeselectAll_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectAll.FlatAppearance.BorderSize = 0;
            this.btnSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSelectAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSelectAll.ImageIndex = 16;
            this.btnSelectAll.ImageList = this.imgListGeneral2020;
            this.btnSelectAll.Location = new System.Drawing.Point(130, 5);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(115, 32);
            this.btnSelectAll.TabIndex = 2100;
            this.btnSelectAll.Text = "Select All";
            this.toolTip1.SetToolTip(this.btnSelectAll, "Select all predefined shapes.");
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnAddPredefinedToScene
            // 
            this.btnAddPredefinedToScene.FlatAppearance.BorderSize = 0;
            this.btnAddPredefinedToScene.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddPredefinedToScene.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddPredefinedToScene.ImageIndex = 15;
            this.btnAddPredefinedToScene.ImageList = this.imgListGeneral2020;
            this.btnAddPredefinedToScene.Location = new System.Drawing.Point(3, 5);
            this.btnAddPredefinedToScene.Name = "btnAddPredefinedToScene";
            this.btnAddPredefinedToScene.Size = new System.Drawing.Size(115, 32);
            this.btnAddPredefinedToScene.TabIndex = 2000;
            this.btnAddPredefinedToScene.Text = "      Add to Scene";
            this.toolTip1.SetToolTip(this.btnAddPredefinedToScene, "Add the selected predefined shapes to the current scene.");
            this.btnAddPredefinedToScene.UseVisualStyleBackColor = true;
            this.btnAddPredefinedToScene.Click += new System.EventHandler(this.btnAddPredefinedToScene_Click);
            // 
            // rdoEmptyTriangleDown
            // 
            this.rdoEmptyTriangleDown.AutoSize = true;
            this.rdoEmptyTriangleDown.Location = new System.Drawing.Point(174, 155);
            this.rdoEmptyTriangleDown.Name = "rdoEmptyTriangleDown";
            this.rdoEmptyTriangleDown.Size = new System.Drawing.Size(168, 17);
            this.rdoEmptyTriangleDown.TabIndex = 3500;
            this.rdoEmptyTriangleDown.Text = "Empty Triangle Pointing Down";
            this.rdoEmptyTriangleDown.UseVisualStyleBackColor = true;
            // 
            // rdoCircle
            // 
            this.rdoCircle.AutoSize = true;
            this.rdoCircle.Checked = true;
            this.rdoCircle.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rdoCircle.Location = new System.Drawing.Point(3, 40);
            this.rdoCircle.Name = "rdoCircle";
            this.rdoCircle.Size = new System.Drawing.Size(52, 17);
            this.rdoCircle.TabIndex = 2400;
            this.rdoCircle.Text = "Circle";
            this.rdoCircle.UseVisualStyleBackColor = true;
            // 
            // rdoTriangleLeft
            // 
            this.rdoTriangleLeft.AutoSize = true;
            this.rdoTriangleLeft.Location = new System.Drawing.Point(3, 178);
            this.rdoTriangleLeft.Name = "rdoTriangleLeft";
            this.rdoTriangleLeft.Size = new System.Drawing.Size(126, 17);
            this.rdoTriangleLeft.TabIndex = 3600;
            this.rdoTriangleLeft.Text = "Triangle Pointing Left";
            this.rdoTriangleLeft.UseVisualStyleBackColor = true;
            // 
            // rdoEmptyCircle
            // 
            this.rdoEmptyCircle.AutoSize = true;
            this.rdoEmptyCircle.Location = new System.Drawing.Point(174, 40);
            this.rdoEmptyCircle.Name = "rdoEmptyCircle";
            this.rdoEmptyCircle.Size = new System.Drawing.Size(84, 17);
            this.rdoEmptyCircle.TabIndex = 2500;
            this.rdoEmptyCircle.Text = "Empty Circle";
            this.rdoEmptyCircle.UseVisualStyleBackColor = true;
            // 
            // rdoTriangleDown
            // 
            this.rdoTriangleDown.AutoSize = true;
            this.rdoTriangleDown.Location = new System.Drawing.Point(3, 155);
            this.rdoTriangleDown.Name = "rdoTriangleDown";
            this.rdoTriangleDown.Size = new System.Drawing.Size(136, 17);
            this.rdoTriangleDown.TabIndex = 3400;
            this.rdoTriangleDown.Text = "Triangle Pointing Down";
            this.rdoTriangleDown.UseVisualStyleBackColor = true;
            // 
            // rdoEllipse
            // 
            this.rdoEllipse.AutoSize = true;
            this.rdoEllipse.Location = new System.Drawing.Point(3, 63);
            this.rdoEllipse.Name = "rdoEllipse";
            this.rdoEllipse.Size = new System.Drawing.Size(56, 17);
            this.rdoEllipse.TabIndex = 2600;
            this.rdoEllipse.Text = "Ellipse";
            this.rdoEllipse.UseVisualStyleBackColor = true;
            // 
            // rdoEmptyTriangleLeft
            // 
            this.rdoEmptyTriangleLeft.AutoSize = true;
            this.rdoEmptyTriangleLeft.Location = new System.Drawing.Point(174, 178);
            this.rdoEmptyTriangleLeft.Name = "rdoEmptyTriangleLeft";
            this.rdoEmptyTriangleLeft.Size = new System.Drawing.Size(158, 17);
            this.rdoEmptyTriangleLeft.TabIndex = 3700;
            this.rdoEmptyTriangleLeft.Text = "Empty Triangle Pointing Left";
            this.rdoEmptyTriangleLeft.UseVisualStyleBackColor = true;
            // 
            // rdoEmptyEllipse
            // 
            this.rdoEmptyEllipse.AutoSize = true;
            this.rdoEmptyEllipse.Location = new System.Drawing.Point(174, 63);
            this.rdoEmptyEllipse.Name = "rdoEmptyEllipse";
            this.rdoEmptyEllipse.Size = new System.Drawing.Size(88, 17);
            this.rdoEmptyEllipse.TabIndex = 2700;
            this.rdoEmptyEllipse.Text = "Empty Ellipse";
            this.rdoEmptyEllipse.UseVisualStyleBackColor = true;
            // 
            // rdoEmptyTriangleUp
            // 
            this.rdoEmptyTriangleUp.AutoSize = true;
            this.rdoEmptyTriangleUp.Location = new System.Drawing.Point(174, 132);
            this.rdoEmptyTriangleUp.Name = "rdoEmptyTriangleUp";
            this.rdoEmptyTriangleUp.Size = new System.Drawing.Size(154, 17);
            this.rdoEmptyTriangleUp.TabIndex = 3300;
            this.rdoEmptyTriangleUp.Text = "Empty Triangle Pointing Up";
            this.rdoEmptyTriangleUp.UseVisualStyleBackColor = true;
            // 
            // rdoRectangle
            // 
            this.rdoRectangle.AutoSize = true;
            this.rdoRectangle.Location = new System.Drawing.Point(3, 86);
            this.rdoRectangle.Name = "rdoRectangle";
            this.rdoRectangle.Size = new System.Drawing.Size(75, 17);
            this.rdoRectangle.TabIndex = 2800;
            this.rdoRectangle.Text = "Rectangle";
            this.rdoRectangle.UseVisualStyleBackColor = true;
            // 
            // rdoTriangleRight
            // 
            this.rdoTriangleRight.AutoSize = true;
            this.rdoTriangleRight.Location = new System.Drawing.Point(3, 201);
            this.rdoTriangleRight.Name = "rdoTriangleRight";
            this.rdoTriangleRight.Size = new System.Drawing.Size(133, 17);
            this.rdoTriangleRight.TabIndex = 3800;
            this.rdoTriangleRight.Text = "Triangle Pointing Right";
            this.rdoTriangleRight.UseVisualStyleBackColor = true;
            // 
            // rdoEmptyRectangle
            // 
            this.rdoEmptyRectangle.AutoSize = true;
            this.rdoEmptyRectangle.Location = new System.Drawing.Point(174, 86);
            this.rdoEmptyRectangle.Name = "rdoEmptyRectangle";
            this.rdoEmptyRectangle.Size = new System.Drawing.Size(107, 17);
            this.rdoEmptyRectangle.TabIndex = 2900;
            this.rdoEmptyRectangle.Text = "Empty Rectangle";
            this.rdoEmptyRectangle.UseVisualStyleBackColor = true;
            // 
            // rdoTriangleUp
            // 
            this.rdoTriangleUp.AutoSize = true;
            this.rdoTriangleUp.Location = new System.Drawing.Point(3, 132);
            this.rdoTriangleUp.Name = "rdoTriangleUp";
            this.rdoTriangleUp.Size = new System.Drawing.Size(122, 17);
            this.rdoTriangleUp.TabIndex = 3200;
            this.rdoTriangleUp.Text = "Triangle Pointing Up";
            this.rdoTriangleUp.UseVisualStyleBackColor = true;
            // 
            // rdoRhombus
            // 
            this.rdoRhombus.AutoSize = true;
            this.rdoRhombus.Location = new System.Drawing.Point(3, 109);
            this.rdoRhombus.Name = "rdoRhombus";
            this.rdoRhombus.Size = new System.Drawing.Size(71, 17);
            this.rdoRhombus.TabIndex = 3000;
            this.rdoRhombus.Text = "Rhombus";
            this.rdoRhombus.UseVisualStyleBackColor = true;
            // 
            // rdoEmptyTriangleRight
            // 
            this.rdoEmptyTriangleRight.AutoSize = true;
            this.rdoEmptyTriangleRight.Location = new System.Drawing.Point(174, 201);
            this.rdoEmptyTriangleRight.Name = "rdoEmptyTriangleRight";
            this.rdoEmptyTriangleRight.Size = new System.Drawing.Size(165, 17);
            this.rdoEmptyTriangleRight.TabIndex = 3900;
            this.rdoEmptyTriangleRight.Text = "Empty Triangle Pointing Right";
            this.rdoEmptyTriangleRight.UseVisualStyleBackColor = true;
            // 
            // rdoEmptyRhombus
            // 
            this.rdoEmptyRhombus.AutoSize = true;
            this.rdoEmptyRhombus.Location = new System.Drawing.Point(174, 109);
            this.rdoEmptyRhombus.Name = "rdoEmptyRhombus";
            this.rdoEmptyRhombus.Size = new System.Drawing.Size(103, 17);
            this.rdoEmptyRhombus.TabIndex = 3100;
            this.rdoEmptyRhombus.Text = "Empty Rhombus";
            this.rdoEmptyRhombus.UseVisualStyleBackColor = true;
            // 
            // pnlTopBelow
            // 
            this.pnlTopBelow.Controls.Add(this.btnSelectShapeLocation1);
            this.pnlTopBelow.Controls.Add(this.btnSelectShapeLocation);
            this.pnlTopBelow.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopBelow.Location = new System.Drawing.Point(0, 0);
            this.pnlTopBelow.Name = "pnlTopBelow";
            this.pnlTopBelow.Size = new System.Drawing.Size(1446, 22);
            this.pnlTopBelow.TabIndex = 4305;
            // 
            // btnSelectShapeLocation1
            // 
            this.btnSelectShapeLocation1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectShapeLocation1.FlatAppearance.BorderSize = 0;
            this.btnSelectShapeLocation1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectShapeLocation1.ImageIndex = 0;
            this.btnSelectShapeLocation1.ImageList = this.img09;
            this.btnSelectShapeLocation1.Location = new System.Drawing.Point(1424, 2);
            this.btnSelectShapeLocation1.Name = "btnSelectShapeLocation1";
            this.btnSelectShapeLocation1.Size = new System.Drawing.Size(19, 19);
            this.btnSelectShapeLocation1.TabIndex = 4203;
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
            this.btnSelectShapeLocation.TabIndex = 4202;
            this.btnSelectShapeLocation.UseVisualStyleBackColor = true;
            this.btnSelectShapeLocation.Click += new System.EventHandler(this.btnSelectShapeLocation_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlTop.Controls.Add(this.lblTrial1);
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
            this.pnlTop.Size = new System.Drawing.Size(1446, 64);
            this.pnlTop.TabIndex = 1;
            // 
            // lblTrial1
            // 
            this.lblTrial1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrial1.ForeColor = System.Drawing.Color.Red;
            this.lblTrial1.Location = new System.Drawing.Point(588, 2);
            this.lblTrial1.Name = "lblTrial1";
            this.lblTrial1.Size = new System.Drawing.Size(229, 59);
            this.lblTrial1.TabIndex = 4201;
            this.lblTrial1.Text = "Trial mode: You can only add 7 shapes to the scene. Width and Height of each shape" +
    " are limited to 150 pixels each.";
            this.lblTrial1.Visible = false;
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
            this.toolTip1.SetToolTip(this.btnSelectColor, "Initial color for newly added shape.");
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
            // ctxPanelNewShape
            // 
            this.ctxPanelNewShape.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.add4PointsIn4CornersToolStripMenuItem});
            this.ctxPanelNewShape.Name = "ctxPanelNewShape";
            this.ctxPanelNewShape.Size = new System.Drawing.Size(205, 26);
            // 
            // add4PointsIn4CornersToolStripMenuItem
            // 
            this.add4PointsIn4CornersToolStripMenuItem.Name = "add4PointsIn4CornersToolStripMenuItem";
            this.add4PointsIn4CornersToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.add4PointsIn4CornersToolStripMenuItem.Text = "Add 4 points in 4 corners";
            // 
            // ctxVisualShape
            // 
            this.ctxVisualShape.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addToSceneToolStripMenuItem});
            this.ctxVisualShape.Name = "ctxVisualShape";
            this.ctxVisualShape.Size = new System.Drawing.Size(152, 26);
            // 
            // addToSceneToolStripMenuItem
            // 
            this.addToSceneToolStripMenuItem.Name = "addToSceneToolStripMenuItem";
            this.addToSceneToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.addToSceneToolStripMenuItem.Text = "Add To Scene";
            this.addToSceneToolStripMenuItem.Click += new System.EventHandler(this.addToSceneToolStripMenuItem_Click);
            // 
            // frmShowShapes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1446, 888);
            this.Controls.Add(this.pnlMain);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmShowShapes";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "\'Shapes\' Window";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmShowShapes_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.pnlMiddle1.ResumeLayout(false);
            this.grpUserDefinedShapes.ResumeLayout(false);
            this.pnlUserDefinedShapesMiddle.ResumeLayout(false);
            this.tabShapes.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.pnlTabPage1.ResumeLayout(false);
            this.ctxListView.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.pnlTabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.pnlUserDefinedShapesTopBelow.ResumeLayout(false);
            this.pnlUserDefinedShapesTop.ResumeLayout(false);
            this.grpSelectShape.ResumeLayout(false);
            this.splitContainerShapes.Panel1.ResumeLayout(false);
            this.splitContainerShapes.ResumeLayout(false);
            this.pnlSelectPredefinedShapes.ResumeLayout(false);
            this.pnlSelectPredefinedShapes.PerformLayout();
            this.pnlTopBelow.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocationY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddPredefinedToSceneTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLocationX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSizeWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSizeHeight)).EndInit();
            this.ctxPanelNewShape.ResumeLayout(false);
            this.ctxVisualShape.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
