namespace GarmeDor.ScreenShapes
{
    public partial class frmAllControls : GarmeDor.PrimaryProjects.AppGeneralForm
    {
        private frmShowShapes _showShapes;
        private frmMain       _frmMain;
  
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAllControls));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pnlTabPage1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlSaveSceneAsPNG = new System.Windows.Forms.Panel();
            this.ucSaveSceneAsPNG = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlTakeSnapshot = new System.Windows.Forms.Panel();
            this.ucTakeSnapshotFromUnderTheShape = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlEnterText = new System.Windows.Forms.Panel();
            this.ucEnterText = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlMagnifier = new System.Windows.Forms.Panel();
            this.ucMagnifier = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlMapScene = new System.Windows.Forms.Panel();
            this.ucMapScene = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlQuickColorPicker = new System.Windows.Forms.Panel();
            this.ucQuickColorPicker = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlColorPicker = new System.Windows.Forms.Panel();
            this.ucColorPicker = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlClearAllShapes = new System.Windows.Forms.Panel();
            this.ucClearAllShapes = new GarmeDor.PrimaryProjects.ucPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlToolTips = new System.Windows.Forms.Panel();
            this.ucToolTips = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlPublish = new System.Windows.Forms.Panel();
            this.ucPublish = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlPaint = new System.Windows.Forms.Panel();
            this.ucDrawingToolBox = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlWinFormsToolbox = new System.Windows.Forms.Panel();
            this.ucWinFormsToolbox = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlColorFilters = new System.Windows.Forms.Panel();
            this.ucColorFilters = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlCommandShapeController = new System.Windows.Forms.Panel();
            this.ucShapeController = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlRotateControl = new System.Windows.Forms.Panel();
            this.ucRotateControl = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlSettings = new System.Windows.Forms.Panel();
            this.ucSettings = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlCommandFourth = new System.Windows.Forms.Panel();
            this.ucLicense = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlThirdCommand = new System.Windows.Forms.Panel();
            this.ucForum = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlSecondCommand = new System.Windows.Forms.Panel();
            this.ucHelpAndContact = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlFirstCommand = new System.Windows.Forms.Panel();
            this.ucExit = new GarmeDor.PrimaryProjects.ucPanel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pnlTabPage2 = new System.Windows.Forms.Panel();
            this.btnEnableSnow = new System.Windows.Forms.Button();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.pnlMain.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.pnlTabPage1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.pnlSaveSceneAsPNG.SuspendLayout();
            this.pnlTakeSnapshot.SuspendLayout();
            this.pnlEnterText.SuspendLayout();
            this.pnlMagnifier.SuspendLayout();
            this.pnlMapScene.SuspendLayout();
            this.pnlQuickColorPicker.SuspendLayout();
            this.pnlColorPicker.SuspendLayout();
            this.pnlClearAllShapes.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlToolTips.SuspendLayout();
            this.pnlPublish.SuspendLayout();
            this.pnlPaint.SuspendLayout();
            this.pnlWinFormsToolbox.SuspendLayout();
            this.pnlColorFilters.SuspendLayout();
            this.pnlCommandShapeController.SuspendLayout();
            this.pnlRotateControl.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            this.pnlCommandFourth.SuspendLayout();
            this.pnlThirdCommand.SuspendLayout();
            this.pnlSecondCommand.SuspendLayout();
            this.pnlFirstCommand.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.pnlTabPage2.SuspendLayout();
            this.pnlTop.SuspendLayout();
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
            this.imgListGeneral2020.Images.SetKeyName(15, "favourites2020.png");
            this.imgListGeneral2020.Images.SetKeyName(16, "sf2020.png");
            this.imgListGeneral2020.Images.SetKeyName(17, "snow2020.png");
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlMiddle);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(381, 340);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.tabMain);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 59);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(381, 281);
            this.pnlMiddle.TabIndex = 1;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabPage1);
            this.tabMain.Controls.Add(this.tabPage2);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.ImageList = this.imgListGeneral2020;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(381, 281);
            this.tabMain.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.tabPage1.Controls.Add(this.pnlTabPage1);
            this.tabPage1.ImageIndex = 15;
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(373, 250);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Mostly Used";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // pnlTabPage1
            // 
            this.pnlTabPage1.Controls.Add(this.flowLayoutPanel2);
            this.pnlTabPage1.Controls.Add(this.flowLayoutPanel1);
            this.pnlTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTabPage1.Location = new System.Drawing.Point(3, 3);
            this.pnlTabPage1.Name = "pnlTabPage1";
            this.pnlTabPage1.Size = new System.Drawing.Size(367, 244);
            this.pnlTabPage1.TabIndex = 1;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.pnlSaveSceneAsPNG);
            this.flowLayoutPanel2.Controls.Add(this.pnlTakeSnapshot);
            this.flowLayoutPanel2.Controls.Add(this.pnlEnterText);
            this.flowLayoutPanel2.Controls.Add(this.pnlMagnifier);
            this.flowLayoutPanel2.Controls.Add(this.pnlMapScene);
            this.flowLayoutPanel2.Controls.Add(this.pnlQuickColorPicker);
            this.flowLayoutPanel2.Controls.Add(this.pnlColorPicker);
            this.flowLayoutPanel2.Controls.Add(this.pnlClearAllShapes);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 118);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(367, 126);
            this.flowLayoutPanel2.TabIndex = 3;
            // 
            // pnlSaveSceneAsPNG
            // 
            this.pnlSaveSceneAsPNG.Controls.Add(this.ucSaveSceneAsPNG);
            this.pnlSaveSceneAsPNG.Location = new System.Drawing.Point(3, 3);
            this.pnlSaveSceneAsPNG.Name = "pnlSaveSceneAsPNG";
            this.pnlSaveSceneAsPNG.Size = new System.Drawing.Size(54, 53);
            this.pnlSaveSceneAsPNG.TabIndex = 31;
            // 
            // ucSaveSceneAsPNG
            // 
            this.ucSaveSceneAsPNG.BackColor = System.Drawing.Color.Transparent;
            this.ucSaveSceneAsPNG.ButtonCaption = "Save";
            this.ucSaveSceneAsPNG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSaveSceneAsPNG.ImageIndexActive = 0;
            this.ucSaveSceneAsPNG.ImageIndexInactive = 1;
            this.ucSaveSceneAsPNG.Location = new System.Drawing.Point(0, 0);
            this.ucSaveSceneAsPNG.Name = "ucSaveSceneAsPNG";
            this.ucSaveSceneAsPNG.Size = new System.Drawing.Size(60, 53);
            this.ucSaveSceneAsPNG.SizeX = 60;
            this.ucSaveSceneAsPNG.SizeY = 53;
            this.ucSaveSceneAsPNG.TabIndex = 0;
            this.ucSaveSceneAsPNG.ToolTip = "";
            this.ucSaveSceneAsPNG.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucSaveSceneAsPNG_ClickedUp);
            this.ucSaveSceneAsPNG.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucSaveSceneAsPNG_MouseMove);
            // 
            // pnlTakeSnapshot
            // 
            this.pnlTakeSnapshot.Controls.Add(this.ucTakeSnapshotFromUnderTheShape);
            this.pnlTakeSnapshot.Location = new System.Drawing.Point(63, 3);
            this.pnlTakeSnapshot.Name = "pnlTakeSnapshot";
            this.pnlTakeSnapshot.Size = new System.Drawing.Size(54, 53);
            this.pnlTakeSnapshot.TabIndex = 32;
            // 
            // ucTakeSnapshotFromUnderTheShape
            // 
            this.ucTakeSnapshotFromUnderTheShape.BackColor = System.Drawing.Color.Transparent;
            this.ucTakeSnapshotFromUnderTheShape.ButtonCaption = "SShot";
            this.ucTakeSnapshotFromUnderTheShape.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucTakeSnapshotFromUnderTheShape.ImageIndexActive = 0;
            this.ucTakeSnapshotFromUnderTheShape.ImageIndexInactive = 1;
            this.ucTakeSnapshotFromUnderTheShape.Location = new System.Drawing.Point(0, 0);
            this.ucTakeSnapshotFromUnderTheShape.Name = "ucTakeSnapshotFromUnderTheShape";
            this.ucTakeSnapshotFromUnderTheShape.Size = new System.Drawing.Size(60, 53);
            this.ucTakeSnapshotFromUnderTheShape.SizeX = 60;
            this.ucTakeSnapshotFromUnderTheShape.SizeY = 53;
            this.ucTakeSnapshotFromUnderTheShape.TabIndex = 0;
            this.ucTakeSnapshotFromUnderTheShape.ToolTip = "Close";
            this.ucTakeSnapshotFromUnderTheShape.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucTakeSnapshotFromUnderTheShape_ClickedUp);
            this.ucTakeSnapshotFromUnderTheShape.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucTakeSnapshotFromUnderTheShape_MouseMove);
            // 
            // pnlEnterText
            // 
            this.pnlEnterText.Controls.Add(this.ucEnterText);
            this.pnlEnterText.Location = new System.Drawing.Point(123, 3);
            this.pnlEnterText.Name = "pnlEnterText";
            this.pnlEnterText.Size = new System.Drawing.Size(54, 53);
            this.pnlEnterText.TabIndex = 33;
            // 
            // ucEnterText
            // 
            this.ucEnterText.BackColor = System.Drawing.Color.Transparent;
            this.ucEnterText.ButtonCaption = "Text";
            this.ucEnterText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucEnterText.ImageIndexActive = 0;
            this.ucEnterText.ImageIndexInactive = 1;
            this.ucEnterText.Location = new System.Drawing.Point(0, 0);
            this.ucEnterText.Name = "ucEnterText";
            this.ucEnterText.Size = new System.Drawing.Size(60, 53);
            this.ucEnterText.SizeX = 60;
            this.ucEnterText.SizeY = 53;
            this.ucEnterText.TabIndex = 0;
            this.ucEnterText.ToolTip = "Close";
            this.ucEnterText.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucEnterText_ClickedUp);
            this.ucEnterText.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucEnterText_MouseMove);
            // 
            // pnlMagnifier
            // 
            this.pnlMagnifier.Controls.Add(this.ucMagnifier);
            this.pnlMagnifier.Location = new System.Drawing.Point(183, 3);
            this.pnlMagnifier.Name = "pnlMagnifier";
            this.pnlMagnifier.Size = new System.Drawing.Size(54, 53);
            this.pnlMagnifier.TabIndex = 35;
            // 
            // ucMagnifier
            // 
            this.ucMagnifier.BackColor = System.Drawing.Color.Transparent;
            this.ucMagnifier.ButtonCaption = "Magnifier";
            this.ucMagnifier.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMagnifier.ImageIndexActive = 0;
            this.ucMagnifier.ImageIndexInactive = 1;
            this.ucMagnifier.Location = new System.Drawing.Point(0, 0);
            this.ucMagnifier.Name = "ucMagnifier";
            this.ucMagnifier.Size = new System.Drawing.Size(60, 53);
            this.ucMagnifier.SizeX = 60;
            this.ucMagnifier.SizeY = 53;
            this.ucMagnifier.TabIndex = 0;
            this.ucMagnifier.ToolTip = "Close";
            this.ucMagnifier.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucMagnifier_ClickedUp);
            this.ucMagnifier.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucMagnifier_MouseMove);
            // 
            // pnlMapScene
            // 
            this.pnlMapScene.Controls.Add(this.ucMapScene);
            this.pnlMapScene.Location = new System.Drawing.Point(243, 3);
            this.pnlMapScene.Name = "pnlMapScene";
            this.pnlMapScene.Size = new System.Drawing.Size(54, 53);
            this.pnlMapScene.TabIndex = 36;
            // 
            // ucMapScene
            // 
            this.ucMapScene.BackColor = System.Drawing.Color.Transparent;
            this.ucMapScene.ButtonCaption = "Full Map";
            this.ucMapScene.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucMapScene.ImageIndexActive = 0;
            this.ucMapScene.ImageIndexInactive = 1;
            this.ucMapScene.Location = new System.Drawing.Point(0, 0);
            this.ucMapScene.Name = "ucMapScene";
            this.ucMapScene.Size = new System.Drawing.Size(60, 53);
            this.ucMapScene.SizeX = 60;
            this.ucMapScene.SizeY = 53;
            this.ucMapScene.TabIndex = 0;
            this.ucMapScene.ToolTip = "Close";
            this.ucMapScene.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucMapScene_ClickedUp);
            this.ucMapScene.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucMapScene_MouseMove);
            // 
            // pnlQuickColorPicker
            // 
            this.pnlQuickColorPicker.Controls.Add(this.ucQuickColorPicker);
            this.pnlQuickColorPicker.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQuickColorPicker.Location = new System.Drawing.Point(303, 3);
            this.pnlQuickColorPicker.Name = "pnlQuickColorPicker";
            this.pnlQuickColorPicker.Size = new System.Drawing.Size(60, 53);
            this.pnlQuickColorPicker.TabIndex = 40;
            // 
            // ucQuickColorPicker
            // 
            this.ucQuickColorPicker.BackColor = System.Drawing.Color.Transparent;
            this.ucQuickColorPicker.ButtonCaption = "Q Color";
            this.ucQuickColorPicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucQuickColorPicker.ImageIndexActive = 0;
            this.ucQuickColorPicker.ImageIndexInactive = 1;
            this.ucQuickColorPicker.Location = new System.Drawing.Point(0, 0);
            this.ucQuickColorPicker.Name = "ucQuickColorPicker";
            this.ucQuickColorPicker.Size = new System.Drawing.Size(60, 53);
            this.ucQuickColorPicker.SizeX = 60;
            this.ucQuickColorPicker.SizeY = 53;
            this.ucQuickColorPicker.TabIndex = 0;
            this.ucQuickColorPicker.ToolTip = "Close";
            this.ucQuickColorPicker.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucQuickColorPicker_ClickedUp);
            this.ucQuickColorPicker.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucQuickColorPicker_MouseMove);
            // 
            // pnlColorPicker
            // 
            this.pnlColorPicker.Controls.Add(this.ucColorPicker);
            this.pnlColorPicker.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlColorPicker.Location = new System.Drawing.Point(3, 62);
            this.pnlColorPicker.Name = "pnlColorPicker";
            this.pnlColorPicker.Size = new System.Drawing.Size(60, 53);
            this.pnlColorPicker.TabIndex = 41;
            // 
            // ucColorPicker
            // 
            this.ucColorPicker.BackColor = System.Drawing.Color.Transparent;
            this.ucColorPicker.ButtonCaption = "ColorPkr";
            this.ucColorPicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucColorPicker.ImageIndexActive = 0;
            this.ucColorPicker.ImageIndexInactive = 1;
            this.ucColorPicker.Location = new System.Drawing.Point(0, 0);
            this.ucColorPicker.Name = "ucColorPicker";
            this.ucColorPicker.Size = new System.Drawing.Size(60, 53);
            this.ucColorPicker.SizeX = 60;
            this.ucColorPicker.SizeY = 53;
            this.ucColorPicker.TabIndex = 0;
            this.ucColorPicker.ToolTip = "Close";
            this.ucColorPicker.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucColorPicker_ClickedUp);
            this.ucColorPicker.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucColorPicker_MouseMove);
            // 
            // pnlClearAllShapes
            // 
            this.pnlClearAllShapes.Controls.Add(this.ucClearAllShapes);
            this.pnlClearAllShapes.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlClearAllShapes.Location = new System.Drawing.Point(69, 62);
            this.pnlClearAllShapes.Name = "pnlClearAllShapes";
            this.pnlClearAllShapes.Size = new System.Drawing.Size(60, 53);
            this.pnlClearAllShapes.TabIndex = 42;
            // 
            // ucClearAllShapes
            // 
            this.ucClearAllShapes.BackColor = System.Drawing.Color.Transparent;
            this.ucClearAllShapes.ButtonCaption = "ClrScene";
            this.ucClearAllShapes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucClearAllShapes.ImageIndexActive = 0;
            this.ucClearAllShapes.ImageIndexInactive = 1;
            this.ucClearAllShapes.Location = new System.Drawing.Point(0, 0);
            this.ucClearAllShapes.Name = "ucClearAllShapes";
            this.ucClearAllShapes.Size = new System.Drawing.Size(60, 53);
            this.ucClearAllShapes.SizeX = 60;
            this.ucClearAllShapes.SizeY = 53;
            this.ucClearAllShapes.TabIndex = 0;
            this.ucClearAllShapes.ToolTip = "Close";
            this.ucClearAllShapes.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucClearAllShapes_ClickedUp);
            this.ucClearAllShapes.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucClearAllShapes_MouseMove);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.pnlToolTips);
            this.flowLayoutPanel1.Controls.Add(this.pnlPublish);
            this.flowLayoutPanel1.Controls.Add(this.pnlPaint);
            this.flowLayoutPanel1.Controls.Add(this.pnlWinFormsToolbox);
            this.flowLayoutPanel1.Controls.Add(this.pnlColorFilters);
            this.flowLayoutPanel1.Controls.Add(this.pnlCommandShapeController);
            this.flowLayoutPanel1.Controls.Add(this.pnlRotateControl);
            this.flowLayoutPanel1.Controls.Add(this.pnlSettings);
            this.flowLayoutPanel1.Controls.Add(this.pnlCommandFourth);
            this.flowLayoutPanel1.Controls.Add(this.pnlThirdCommand);
            this.flowLayoutPanel1.Controls.Add(this.pnlSecondCommand);
            this.flowLayoutPanel1.Controls.Add(this.pnlFirstCommand);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(367, 118);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // pnlToolTips
            // 
            this.pnlToolTips.Controls.Add(this.ucToolTips);
            this.pnlToolTips.Location = new System.Drawing.Point(3, 3);
            this.pnlToolTips.Name = "pnlToolTips";
            this.pnlToolTips.Size = new System.Drawing.Size(54, 53);
            this.pnlToolTips.TabIndex = 40;
            // 
            // ucToolTips
            // 
            this.ucToolTips.BackColor = System.Drawing.Color.Transparent;
            this.ucToolTips.ButtonCaption = "ToolTips";
            this.ucToolTips.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucToolTips.ImageIndexActive = 0;
            this.ucToolTips.ImageIndexInactive = 1;
            this.ucToolTips.Location = new System.Drawing.Point(0, 0);
            this.ucToolTips.Name = "ucToolTips";
            this.ucToolTips.Size = new System.Drawing.Size(60, 53);
            this.ucToolTips.SizeX = 60;
            this.ucToolTips.SizeY = 53;
            this.ucToolTips.TabIndex = 0;
            this.ucToolTips.ToolTip = "Close";
            this.ucToolTips.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucToolTips_ClickedUp);
            this.ucToolTips.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucToolTips_MouseMove);
            // 
            // pnlPublish
            // 
            this.pnlPublish.Controls.Add(this.ucPublish);
            this.pnlPublish.Location = new System.Drawing.Point(63, 3);
            this.pnlPublish.Name = "pnlPublish";
            this.pnlPublish.Size = new System.Drawing.Size(54, 53);
            this.pnlPublish.TabIndex = 41;
            // 
            // ucPublish
            // 
            this.ucPublish.BackColor = System.Drawing.Color.Transparent;
            this.ucPublish.ButtonCaption = "Publish";
            this.ucPublish.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucPublish.ImageIndexActive = 0;
            this.ucPublish.ImageIndexInactive = 1;
            this.ucPublish.Location = new System.Drawing.Point(0, 0);
            this.ucPublish.Name = "ucPublish";
            this.ucPublish.Size = new System.Drawing.Size(60, 53);
            this.ucPublish.SizeX = 60;
            this.ucPublish.SizeY = 53;
            this.ucPublish.TabIndex = 0;
            this.ucPublish.ToolTip = "Close";
            this.ucPublish.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucPublish_ClickedUp);
            this.ucPublish.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucPublish_MouseMove);
            // 
            // pnlPaint
            // 
            this.pnlPaint.Controls.Add(this.ucDrawingToolBox);
            this.pnlPaint.Location = new System.Drawing.Point(123, 3);
            this.pnlPaint.Name = "pnlPaint";
            this.pnlPaint.Size = new System.Drawing.Size(54, 53);
            this.pnlPaint.TabIndex = 42;
            // 
            // ucDrawingToolBox
            // 
            this.ucDrawingToolBox.BackColor = System.Drawing.Color.Transparent;
            this.ucDrawingToolBox.ButtonCaption = "Drawing";
            this.ucDrawingToolBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDrawingToolBox.ImageIndexActive = 0;
            this.ucDrawingToolBox.ImageIndexInactive = 1;
            this.ucDrawingToolBox.Location = new System.Drawing.Point(0, 0);
            this.ucDrawingToolBox.Name = "ucDrawingToolBox";
            this.ucDrawingToolBox.Size = new System.Drawing.Size(60, 53);
            this.ucDrawingToolBox.SizeX = 60;
            this.ucDrawingToolBox.SizeY = 53;
            this.ucDrawingToolBox.TabIndex = 0;
            this.ucDrawingToolBox.ToolTip = "Close";
            this.ucDrawingToolBox.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucDrawingToolBox_ClickedUp);
            this.ucDrawingToolBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucDrawingToolBox_MouseMove);
            // 
            // pnlWinFormsToolbox
            // 
            this.pnlWinFormsToolbox.Controls.Add(this.ucWinFormsToolbox);
            this.pnlWinFormsToolbox.Location = new System.Drawing.Point(183, 3);
            this.pnlWinFormsToolbox.Name = "pnlWinFormsToolbox";
            this.pnlWinFormsToolbox.Size = new System.Drawing.Size(54, 53);
            this.pnlWinFormsToolbox.TabIndex = 29;
            // 
            // ucWinFormsToolbox
            // 
            this.ucWinFormsToolbox.BackColor = System.Drawing.Color.Transparent;
            this.ucWinFormsToolbox.ButtonCaption = "WinForm";
            this.ucWinFormsToolbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucWinFormsToolbox.ImageIndexActive = 0;
            this.ucWinFormsToolbox.ImageIndexInactive = 1;
            this.ucWinFormsToolbox.Location = new System.Drawing.Point(0, 0);
            this.ucWinFormsToolbox.Name = "ucWinFormsToolbox";
            this.ucWinFormsToolbox.Size = new System.Drawing.Size(60, 53);
            this.ucWinFormsToolbox.SizeX = 60;
            this.ucWinFormsToolbox.SizeY = 53;
            this.ucWinFormsToolbox.TabIndex = 0;
            this.ucWinFormsToolbox.ToolTip = "Close";
            this.toolTip1.SetToolTip(this.ucWinFormsToolbox, "Close");
            this.ucWinFormsToolbox.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucWinFormsToolbox_ClickedUp);
            this.ucWinFormsToolbox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucWinFormsToolbox_MouseMove);
            // 
            // pnlColorFilters
            // 
            this.pnlColorFilters.Controls.Add(this.ucColorFilters);
            this.pnlColorFilters.Location = new System.Drawing.Point(243, 3);
            this.pnlColorFilters.Name = "pnlColorFilters";
            this.pnlColorFilters.Size = new System.Drawing.Size(54, 53);
            this.pnlColorFilters.TabIndex = 26;
            // 
            // ucColorFilters
            // 
            this.ucColorFilters.BackColor = System.Drawing.Color.Transparent;
            this.ucColorFilters.ButtonCaption = "Image(F)";
            this.ucColorFilters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucColorFilters.ImageIndexActive = 0;
            this.ucColorFilters.ImageIndexInactive = 1;
            this.ucColorFilters.Location = new System.Drawing.Point(0, 0);
            this.ucColorFilters.Name = "ucColorFilters";
            this.ucColorFilters.Size = new System.Drawing.Size(60, 53);
            this.ucColorFilters.SizeX = 60;
            this.ucColorFilters.SizeY = 53;
            this.ucColorFilters.TabIndex = 0;
            this.ucColorFilters.ToolTip = "Close";
            this.toolTip1.SetToolTip(this.ucColorFilters, "Close");
            this.ucColorFilters.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucColorFilters_ClickedUp);
            this.ucColorFilters.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucColorFilters_MouseMove);
            // 
            // pnlCommandShapeController
            // 
            this.pnlCommandShapeController.Controls.Add(this.ucShapeController);
            this.pnlCommandShapeController.Location = new System.Drawing.Point(303, 3);
            this.pnlCommandShapeController.Name = "pnlCommandShapeController";
            this.pnlCommandShapeController.Size = new System.Drawing.Size(54, 53);
            this.pnlCommandShapeController.TabIndex = 23;
            // 
            // ucShapeController
            // 
            this.ucShapeController.BackColor = System.Drawing.Color.Transparent;
            this.ucShapeController.ButtonCaption = "Control";
            this.ucShapeController.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucShapeController.ImageIndexActive = 0;
            this.ucShapeController.ImageIndexInactive = 1;
            this.ucShapeController.Location = new System.Drawing.Point(0, 0);
            this.ucShapeController.Name = "ucShapeController";
            this.ucShapeController.Size = new System.Drawing.Size(60, 53);
            this.ucShapeController.SizeX = 60;
            this.ucShapeController.SizeY = 53;
            this.ucShapeController.TabIndex = 0;
            this.ucShapeController.ToolTip = "Close";
            this.ucShapeController.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucShapeController_ClickedUp);
            this.ucShapeController.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucShapeController_MouseMove);
            // 
            // pnlRotateControl
            // 
            this.pnlRotateControl.Controls.Add(this.ucRotateControl);
            this.pnlRotateControl.Location = new System.Drawing.Point(3, 62);
            this.pnlRotateControl.Name = "pnlRotateControl";
            this.pnlRotateControl.Size = new System.Drawing.Size(54, 53);
            this.pnlRotateControl.TabIndex = 21;
            // 
            // ucRotateControl
            // 
            this.ucRotateControl.BackColor = System.Drawing.Color.Transparent;
            this.ucRotateControl.ButtonCaption = "Image(R)";
            this.ucRotateControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucRotateControl.ImageIndexActive = 0;
            this.ucRotateControl.ImageIndexInactive = 1;
            this.ucRotateControl.Location = new System.Drawing.Point(0, 0);
            this.ucRotateControl.Name = "ucRotateControl";
            this.ucRotateControl.Size = new System.Drawing.Size(60, 53);
            this.ucRotateControl.SizeX = 60;
            this.ucRotateControl.SizeY = 53;
            this.ucRotateControl.TabIndex = 0;
            this.ucRotateControl.ToolTip = "";
            this.ucRotateControl.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucRotateControl_ClickedUp);
            this.ucRotateControl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucRotateControl_MouseMove);
            // 
            // pnlSettings
            // 
            this.pnlSettings.Controls.Add(this.ucSettings);
            this.pnlSettings.Location = new System.Drawing.Point(63, 62);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new System.Drawing.Size(54, 53);
            this.pnlSettings.TabIndex = 11;
            // 
            // ucSettings
            // 
            this.ucSettings.BackColor = System.Drawing.Color.Transparent;
            this.ucSettings.ButtonCaption = "Settings";
            this.ucSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSettings.ImageIndexActive = 0;
            this.ucSettings.ImageIndexInactive = 1;
            this.ucSettings.Location = new System.Drawing.Point(0, 0);
            this.ucSettings.Name = "ucSettings";
            this.ucSettings.Size = new System.Drawing.Size(60, 53);
            this.ucSettings.SizeX = 60;
            this.ucSettings.SizeY = 53;
            this.ucSettings.TabIndex = 0;
            this.ucSettings.ToolTip = "Close";
            this.ucSettings.Load += new System.EventHandler(this.ucSettings_Load);
            this.ucSettings.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucSettings_ClickedUp);
            this.ucSettings.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucSettings_MouseMove);
            // 
            // pnlCommandFourth
            // 
            this.pnlCommandFourth.Controls.Add(this.ucLicense);
            this.pnlCommandFourth.Location = new System.Drawing.Point(123, 62);
            this.pnlCommandFourth.Name = "pnlCommandFourth";
            this.pnlCommandFourth.Size = new System.Drawing.Size(54, 53);
            this.pnlCommandFourth.TabIndex = 10;
            // 
            // ucLicense
            // 
            this.ucLicense.BackColor = System.Drawing.Color.Transparent;
            this.ucLicense.ButtonCaption = "License";
            this.ucLicense.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucLicense.ImageIndexActive = 0;
            this.ucLicense.ImageIndexInactive = 1;
            this.ucLicense.Location = new System.Drawing.Point(0, 0);
            this.ucLicense.Name = "ucLicense";
            this.ucLicense.Size = new System.Drawing.Size(60, 53);
            this.ucLicense.SizeX = 60;
            this.ucLicense.SizeY = 53;
            this.ucLicense.TabIndex = 0;
            this.ucLicense.ToolTip = "";
            this.ucLicense.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucLicense_ClickedUp);
            this.ucLicense.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucLicense_MouseMove);
            // 
            // pnlThirdCommand
            // 
            this.pnlThirdCommand.Controls.Add(this.ucForum);
            this.pnlThirdCommand.Location = new System.Drawing.Point(183, 62);
            this.pnlThirdCommand.Name = "pnlThirdCommand";
            this.pnlThirdCommand.Size = new System.Drawing.Size(54, 53);
            this.pnlThirdCommand.TabIndex = 9;
            // 
            // ucForum
            // 
            this.ucForum.BackColor = System.Drawing.Color.Transparent;
            this.ucForum.ButtonCaption = "Forum";
            this.ucForum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucForum.ImageIndexActive = 0;
            this.ucForum.ImageIndexInactive = 1;
            this.ucForum.Location = new System.Drawing.Point(0, 0);
            this.ucForum.Name = "ucForum";
            this.ucForum.Size = new System.Drawing.Size(60, 53);
            this.ucForum.SizeX = 60;
            this.ucForum.SizeY = 53;
            this.ucForum.TabIndex = 0;
            this.ucForum.ToolTip = "Close";
            this.toolTip1.SetToolTip(this.ucForum, "Close");
            this.ucForum.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucForum_ClickedUp);
            this.ucForum.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucForum_MouseMove);
            // 
            // pnlSecondCommand
            // 
            this.pnlSecondCommand.Controls.Add(this.ucHelpAndContact);
            this.pnlSecondCommand.Location = new System.Drawing.Point(243, 62);
            this.pnlSecondCommand.Name = "pnlSecondCommand";
            this.pnlSecondCommand.Size = new System.Drawing.Size(54, 53);
            this.pnlSecondCommand.TabIndex = 8;
            // 
            // ucHelpAndContact
            // 
            this.ucHelpAndContact.BackColor = System.Drawing.Color.Transparent;
            this.ucHelpAndContact.ButtonCaption = "Contact";
            this.ucHelpAndContact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucHelpAndContact.ImageIndexActive = 0;
            this.ucHelpAndContact.ImageIndexInactive = 1;
            this.ucHelpAndContact.Location = new System.Drawing.Point(0, 0);
            this.ucHelpAndContact.Name = "ucHelpAndContact";
            this.ucHelpAndContact.Size = new System.Drawing.Size(60, 53);
            this.ucHelpAndContact.SizeX = 60;
            this.ucHelpAndContact.SizeY = 53;
            this.ucHelpAndContact.TabIndex = 0;
            this.ucHelpAndContact.ToolTip = "Close";
            this.toolTip1.SetToolTip(this.ucHelpAndContact, "Close");
            this.ucHelpAndContact.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucHelpAndContact_ClickedUp);
            this.ucHelpAndContact.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucHelpAndContact_MouseMove);
            // 
            // pnlFirstCommand
            // 
            this.pnlFirstCommand.Controls.Add(this.ucExit);
            this.pnlFirstCommand.Location = new System.Drawing.Point(303, 62);
            this.pnlFirstCommand.Name = "pnlFirstCommand";
            this.pnlFirstCommand.Size = new System.Drawing.Size(54, 53);
            this.pnlFirstCommand.TabIndex = 7;
            // 
            // ucExit
            // 
            this.ucExit.BackColor = System.Drawing.Color.Transparent;
            this.ucExit.ButtonCaption = "Quit";
            this.ucExit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucExit.ImageIndexActive = 0;
            this.ucExit.ImageIndexInactive = 1;
            this.ucExit.Location = new System.Drawing.Point(0, 0);
            this.ucExit.Name = "ucExit";
            this.ucExit.Size = new System.Drawing.Size(60, 53);
            this.ucExit.SizeX = 60;
            this.ucExit.SizeY = 53;
            this.ucExit.TabIndex = 0;
            this.ucExit.ToolTip = "";
            this.toolTip1.SetToolTip(this.ucExit, "Close");
            this.ucExit.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucExit_ClickedUp);
            this.ucExit.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ucExit_MouseMove);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.tabPage2.Controls.Add(this.pnlTabPage2);
            this.tabPage2.ImageIndex = 16;
            this.tabPage2.Location = new System.Drawing.Point(4, 27);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(373, 250);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Experimental";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // pnlTabPage2
            // 
            this.pnlTabPage2.Controls.Add(this.btnEnableSnow);
            this.pnlTabPage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTabPage2.Location = new System.Drawing.Point(3, 3);
            this.pnlTabPage2.Name = "pnlTabPage2";
            this.pnlTabPage2.Size = new System.Drawing.Size(367, 244);
            this.pnlTabPage2.TabIndex = 1;
            // 
            // btnEnableSnow
            // 
            this.btnEnableSnow.FlatAppearance.BorderSize = 0;
            this.btnEnableSnow.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEnableSnow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEnableSnow.ImageIndex = 17;
            this.btnEnableSnow.ImageList = this.imgListGeneral2020;
            this.btnEnableSnow.Location = new System.Drawing.Point(5, 3);
            this.btnEnableSnow.Name = "btnEnableSnow";
            this.btnEnableSnow.Size = new System.Drawing.Size(120, 30);
            this.btnEnableSnow.TabIndex = 0;
            this.btnEnableSnow.Text = "       Enable Snow";
            this.btnEnableSnow.UseVisualStyleBackColor = true;
            this.btnEnableSnow.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnEnableSnow_MouseMove);
            this.btnEnableSnow.Click += new System.EventHandler(this.btnEnableSnow_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.lblInfo);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(381, 59);
            this.pnlTop.TabIndex = 0;
            // 
            // lblInfo
            // 
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfo.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblInfo.Location = new System.Drawing.Point(0, 0);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(381, 59);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "Hover over a control to see what it does. This windows works as a shortcut for th" +
    "e command controls found in the main application window.";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmAllControls
            // 
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(381, 340);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmAllControls";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "All Available Controls";
            this.TopMost = true;
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmAllControls_KeyUp);
            this.pnlMain.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.pnlTabPage1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.pnlSaveSceneAsPNG.ResumeLayout(false);
            this.pnlTakeSnapshot.ResumeLayout(false);
            this.pnlEnterText.ResumeLayout(false);
            this.pnlMagnifier.ResumeLayout(false);
            this.pnlMapScene.ResumeLayout(false);
            this.pnlQuickColorPicker.ResumeLayout(false);
            this.pnlColorPicker.ResumeLayout(false);
            this.pnlClearAllShapes.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlToolTips.ResumeLayout(false);
            this.pnlPublish.ResumeLayout(false);
            this.pnlPaint.ResumeLayout(false);
            this.pnlWinFormsToolbox.ResumeLayout(false);
            this.pnlColorFilters.ResumeLayout(false);
            this.pnlCommandShapeController.ResumeLayout(false);
            this.pnlRotateControl.ResumeLayout(false);
            this.pnlSettings.ResumeLayout(false);
            this.pnlCommandFourth.ResumeLayout(false);
            this.pnlThirdCommand.ResumeLayout(false);
            this.pnlSecondCommand.ResumeLayout(false);
            this.pnlFirstCommand.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.pnlTabPage2.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel                   pnlMain;
        private System.Windows.Forms.Panel                   pnlTop;
        private System.Windows.Forms.Panel                   pnlMiddle;
        private System.Windows.Forms.TabControl              tabMain;
        private System.Windows.Forms.TabPage                 tabPage1;
        private System.Windows.Forms.TabPage                 tabPage2;
        private System.Windows.Forms.Panel                   pnlTabPage1;
        private System.Windows.Forms.Panel                   pnlTabPage2;
        private System.Windows.Forms.Panel                   pnlWinFormsToolbox;
        private PrimaryProjects.ucPanel                      ucWinFormsToolbox;
        private System.Windows.Forms.Panel                   pnlCommandShapeController;
        private PrimaryProjects.ucPanel                      ucShapeController;
        private System.Windows.Forms.Panel                   pnlRotateControl;
        private PrimaryProjects.ucPanel                      ucRotateControl;
        private System.Windows.Forms.Panel                   pnlSettings;
        private PrimaryProjects.ucPanel                      ucSettings;
        private System.Windows.Forms.Panel                   pnlCommandFourth;
        private PrimaryProjects.ucPanel                      ucLicense;
        private System.Windows.Forms.Panel                   pnlThirdCommand;
        private PrimaryProjects.ucPanel                      ucForum;
        private System.Windows.Forms.Panel                   pnlSecondCommand;
        private PrimaryProjects.ucPanel                      ucHelpAndContact;
        private System.Windows.Forms.Panel                   pnlFirstCommand;
        private PrimaryProjects.ucPanel                      ucExit;
        private System.Windows.Forms.FlowLayoutPanel         flowLayoutPanel1;
        private System.Windows.Forms.Panel                   pnlToolTips;
        private PrimaryProjects.ucPanel                      ucToolTips;
        private System.Windows.Forms.Panel                   pnlPublish;
        private PrimaryProjects.ucPanel                      ucPublish;
        private System.Windows.Forms.Panel                   pnlPaint;
        private PrimaryProjects.ucPanel                      ucDrawingToolBox;
        private System.Windows.Forms.Panel                   pnlColorFilters;
        private PrimaryProjects.ucPanel                      ucColorFilters;
        private System.Windows.Forms.FlowLayoutPanel         flowLayoutPanel2;
        private System.Windows.Forms.Panel                   pnlSaveSceneAsPNG;
        private PrimaryProjects.ucPanel                      ucSaveSceneAsPNG;
        private System.Windows.Forms.Panel                   pnlTakeSnapshot;
        private PrimaryProjects.ucPanel                      ucTakeSnapshotFromUnderTheShape;
        private System.Windows.Forms.Panel                   pnlEnterText;
        private PrimaryProjects.ucPanel                      ucEnterText;
        private System.Windows.Forms.Button                  btnEnableSnow;
        private System.Windows.Forms.Label                   lblInfo;
        private System.Windows.Forms.Panel                   pnlMagnifier;
        private PrimaryProjects.ucPanel                      ucMagnifier;
        private System.Windows.Forms.Panel                   pnlMapScene;
        private PrimaryProjects.ucPanel                      ucMapScene;
        private System.Windows.Forms.Panel                   pnlQuickColorPicker;
        private PrimaryProjects.ucPanel                      ucQuickColorPicker;
        private System.Windows.Forms.Panel                   pnlColorPicker;
        private PrimaryProjects.ucPanel                      ucColorPicker;
        private System.Windows.Forms.Panel                   pnlClearAllShapes;
        private PrimaryProjects.ucPanel                      ucClearAllShapes;
    }

}
