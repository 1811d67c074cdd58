namespace GarmeDor.ScreenShapes
{
    partial class frmGatherImagesFromWeb
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGatherImagesFromWeb));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.splitContainerCommands = new System.Windows.Forms.SplitContainer();
            this.splitContainerBrowserAndPicture = new System.Windows.Forms.SplitContainer();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.pnlAddressBarCommand = new System.Windows.Forms.Panel();
            this.btnSearch = new System.Windows.Forms.Button();
            this.btnHome = new System.Windows.Forms.Button();
            this.btnReloadImagesWithoutRefresh = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnForward = new System.Windows.Forms.Button();
            this.btnBack = new System.Windows.Forms.Button();
            this.pnlImages = new System.Windows.Forms.Panel();
            this.ctxImagesPanel = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addAllImagesInAShapeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAllImagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.increaseAreaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.increaseImagesAreaToMaximumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.increaseBrowserAreaToMaximumToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.increaseImagesAreaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.increaseBrowserAreaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.clearAllContainersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearAllContainersYesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.pnlWebBrowserCommands = new System.Windows.Forms.Panel();
            this.pnlBottomCommands = new System.Windows.Forms.Panel();
            this.pnlWebBrowserCommandsLeft = new System.Windows.Forms.Panel();
            this.pnlAllTheWayUp = new System.Windows.Forms.Panel();
            this.ucAllTheWayUp = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlWebBrowserSmaller = new System.Windows.Forms.Panel();
            this.ucWebBrowserSmaller = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlWebBrowserCommandsRight = new System.Windows.Forms.Panel();
            this.btnCloseTab = new System.Windows.Forms.Button();
            this.pnlImagesCommands = new System.Windows.Forms.Panel();
            this.btnSaveAll = new System.Windows.Forms.Button();
            this.pnlImagesCommandsBottom = new System.Windows.Forms.Panel();
            this.chkClearImagesWhenNewLinkVisited = new System.Windows.Forms.CheckBox();
            this.btnClearAllImages = new System.Windows.Forms.Button();
            this.pnlImagesCommandsTop = new System.Windows.Forms.Panel();
            this.pnlImagesCommandsTopLeft = new System.Windows.Forms.Panel();
            this.pnlAllTheWayDown = new System.Windows.Forms.Panel();
            this.ucAllTheWayDown = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlImagesSmaller = new System.Windows.Forms.Panel();
            this.ucImagesSmaller = new GarmeDor.PrimaryProjects.ucPanel();
            this.pnlImagesCommandsTopRight = new System.Windows.Forms.Panel();
            this.pnlTopCommands = new System.Windows.Forms.Panel();
            this.pnlAddressBar = new System.Windows.Forms.Panel();
            this.pnlAddressBarTextBox = new System.Windows.Forms.Panel();
            this.cmbAddress = new System.Windows.Forms.ComboBox();
            this.pnlAddressBarBottom = new System.Windows.Forms.Panel();
            this.pnlAddressBarTop = new System.Windows.Forms.Panel();
            this.pnlButtonAddress = new System.Windows.Forms.Panel();
            this.btnGatherImages = new System.Windows.Forms.Button();
            this.pnlBottomGatherImageBottom = new System.Windows.Forms.Panel();
            this.pnlBottomGatherImageTop = new System.Windows.Forms.Panel();
            this.pnlGatherImagesIn = new System.Windows.Forms.Panel();
            this.pnlGatherImagesInBottom = new System.Windows.Forms.Panel();
            this.pnlGatherImagesInTop = new System.Windows.Forms.Panel();
            this.pnlAddressBarLabel = new System.Windows.Forms.Panel();
            this.btnAddressLinks = new System.Windows.Forms.Button();
            this.imgList2424 = new System.Windows.Forms.ImageList(this.components);
            this.lblAddress = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.ctxIndividualContainer = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addImageInARectangleShapeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveContainerAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.increaseWorkingAreaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.removeContainerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeContainerYesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeAllContainersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeAllContainersYesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTipInfo = new System.Windows.Forms.ToolTip(this.components);
            this.pnlMain.SuspendLayout();
            this.splitContainerCommands.Panel1.SuspendLayout();
            this.splitContainerCommands.Panel2.SuspendLayout();
            this.splitContainerCommands.SuspendLayout();
            this.splitContainerBrowserAndPicture.Panel1.SuspendLayout();
            this.splitContainerBrowserAndPicture.Panel2.SuspendLayout();
            this.splitContainerBrowserAndPicture.SuspendLayout();
            this.pnlAddressBarCommand.SuspendLayout();
            this.ctxImagesPanel.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.pnlWebBrowserCommands.SuspendLayout();
            this.pnlBottomCommands.SuspendLayout();
            this.pnlWebBrowserCommandsLeft.SuspendLayout();
            this.pnlAllTheWayUp.SuspendLayout();
            this.pnlWebBrowserSmaller.SuspendLayout();
            this.pnlImagesCommands.SuspendLayout();
            this.pnlImagesCommandsTop.SuspendLayout();
            this.pnlImagesCommandsTopLeft.SuspendLayout();
            this.pnlAllTheWayDown.SuspendLayout();
            this.pnlImagesSmaller.SuspendLayout();
            this.pnlAddressBar.SuspendLayout();
            this.pnlAddressBarTextBox.SuspendLayout();
            this.pnlButtonAddress.SuspendLayout();
            this.pnlGatherImagesIn.SuspendLayout();
            this.pnlAddressBarLabel.SuspendLayout();
            this.ctxIndividualContainer.SuspendLayout();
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
            this.imgListGeneral2020.Images.SetKeyName(15, "forward12020.gif");
            this.imgListGeneral2020.Images.SetKeyName(16, "back12020.gif");
            this.imgListGeneral2020.Images.SetKeyName(17, "stop2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(18, "refresh2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(19, "homePage2020.gif");
            this.imgListGeneral2020.Images.SetKeyName(20, "gatherImages.png");
            this.imgListGeneral2020.Images.SetKeyName(21, "filterNew.png");
            this.imgListGeneral2020.Images.SetKeyName(22, "AddToMyImages2020.png");
            this.imgListGeneral2020.Images.SetKeyName(23, "filterAllNewWindow.png");
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.splitContainerCommands);
            this.pnlMain.Controls.Add(this.pnlAddressBar);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1019, 666);
            this.pnlMain.TabIndex = 0;
            // 
            // splitContainerCommands
            // 
            this.splitContainerCommands.BackColor = System.Drawing.Color.PaleGreen;
            this.splitContainerCommands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerCommands.Location = new System.Drawing.Point(0, 37);
            this.splitContainerCommands.Name = "splitContainerCommands";
            // 
            // splitContainerCommands.Panel1
            // 
            this.splitContainerCommands.Panel1.Controls.Add(this.splitContainerBrowserAndPicture);
            // 
            // splitContainerCommands.Panel2
            // 
            this.splitContainerCommands.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainerCommands.Panel2.Controls.Add(this.pnlTopCommands);
            this.splitContainerCommands.Size = new System.Drawing.Size(1019, 629);
            this.splitContainerCommands.SplitterDistance = 892;
            this.splitContainerCommands.SplitterWidth = 8;
            this.splitContainerCommands.TabIndex = 8;
            // 
            // splitContainerBrowserAndPicture
            // 
            this.splitContainerBrowserAndPicture.BackColor = System.Drawing.Color.PaleGreen;
            this.splitContainerBrowserAndPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerBrowserAndPicture.Location = new System.Drawing.Point(0, 0);
            this.splitContainerBrowserAndPicture.Name = "splitContainerBrowserAndPicture";
            this.splitContainerBrowserAndPicture.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainerBrowserAndPicture.Panel1
            // 
            this.splitContainerBrowserAndPicture.Panel1.Controls.Add(this.webBrowser1);
            this.splitContainerBrowserAndPicture.Panel1.Controls.Add(this.pnlAddressBarCommand);
            // 
            // splitContainerBrowserAndPicture.Panel2
            // 
            this.splitContainerBrowserAndPicture.Panel2.Controls.Add(this.pnlImages);
            this.splitContainerBrowserAndPicture.Size = new System.Drawing.Size(892, 629);
            this.splitContainerBrowserAndPicture.SplitterDistance = 218;
            this.splitContainerBrowserAndPicture.SplitterWidth = 12;
            this.splitContainerBrowserAndPicture.TabIndex = 10;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 28);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(892, 190);
            this.webBrowser1.TabIndex = 1;
            this.webBrowser1.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.webBrowser1_Navigating);
            this.webBrowser1.NewWindow += new System.ComponentModel.CancelEventHandler(this.webBrowser1_NewWindow);
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            this.webBrowser1.LocationChanged += new System.EventHandler(this.webBrowser1_LocationChanged);
            // 
            // pnlAddressBarCommand
            // 
            this.pnlAddressBarCommand.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(250)))), ((int)(((byte)(224)))));
            this.pnlAddressBarCommand.Controls.Add(this.btnSearch);
            this.pnlAddressBarCommand.Controls.Add(this.btnHome);
            this.pnlAddressBarCommand.Controls.Add(this.btnReloadImagesWithoutRefresh);
            this.pnlAddressBarCommand.Controls.Add(this.btnRefresh);
            this.pnlAddressBarCommand.Controls.Add(this.btnStop);
            this.pnlAddressBarCommand.Controls.Add(this.btnForward);
            this.pnlAddressBarCommand.Controls.Add(this.btnBack);
            this.pnlAddressBarCommand.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAddressBarCommand.Location = new System.Drawing.Point(0, 0);
            this.pnlAddressBarCommand.Name = "pnlAddressBarCommand";
            this.pnlAddressBarCommand.Size = new System.Drawing.Size(892, 28);
            this.pnlAddressBarCommand.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearch.ImageIndex = 5;
            this.btnSearch.ImageList = this.imgListGeneral2020;
            this.btnSearch.Location = new System.Drawing.Point(741, 0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(100, 28);
            this.btnSearch.TabIndex = 8;
            this.btnSearch.Text = "Search";
            this.toolTip1.SetToolTip(this.btnSearch, "Go To Browser Search Page");
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnHome
            // 
            this.btnHome.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnHome.FlatAppearance.BorderSize = 0;
            this.btnHome.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHome.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHome.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnHome.ImageIndex = 19;
            this.btnHome.ImageList = this.imgListGeneral2020;
            this.btnHome.Location = new System.Drawing.Point(641, 0);
            this.btnHome.Name = "btnHome";
            this.btnHome.Size = new System.Drawing.Size(100, 28);
            this.btnHome.TabIndex = 7;
            this.btnHome.Text = "Home";
            this.toolTip1.SetToolTip(this.btnHome, "Go To Browser Home Page");
            this.btnHome.UseVisualStyleBackColor = true;
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            // 
            // btnReloadImagesWithoutRefresh
            // 
            this.btnReloadImagesWithoutRefresh.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnReloadImagesWithoutRefresh.FlatAppearance.BorderSize = 0;
            this.btnReloadImagesWithoutRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReloadImagesWithoutRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReloadImagesWithoutRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReloadImagesWithoutRefresh.ImageIndex = 18;
            this.btnReloadImagesWithoutRefresh.ImageList = this.imgListGeneral2020;
            this.btnReloadImagesWithoutRefresh.Location = new System.Drawing.Point(400, 0);
            this.btnReloadImagesWithoutRefresh.Name = "btnReloadImagesWithoutRefresh";
            this.btnReloadImagesWithoutRefresh.Size = new System.Drawing.Size(241, 28);
            this.btnReloadImagesWithoutRefresh.TabIndex = 6;
            this.btnReloadImagesWithoutRefresh.Text = "Get Images Again (No Refresh From Server)";
            this.btnReloadImagesWithoutRefresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnReloadImagesWithoutRefresh, "Gather the images of the current page again without reloading it from the server");
            this.btnReloadImagesWithoutRefresh.UseVisualStyleBackColor = true;
            this.btnReloadImagesWithoutRefresh.Click += new System.EventHandler(this.btnReloadImagesWithoutRefresh_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefresh.ImageIndex = 18;
            this.btnRefresh.ImageList = this.imgListGeneral2020;
            this.btnRefresh.Location = new System.Drawing.Point(300, 0);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(100, 28);
            this.btnRefresh.TabIndex = 3;
            this.btnRefresh.Text = "Refresh";
            this.toolTip1.SetToolTip(this.btnRefresh, "Refresh Current Page");
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnStop
            // 
            this.btnStop.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnStop.FlatAppearance.BorderSize = 0;
            this.btnStop.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnStop.ImageIndex = 17;
            this.btnStop.ImageList = this.imgListGeneral2020;
            this.btnStop.Location = new System.Drawing.Point(200, 0);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(100, 28);
            this.btnStop.TabIndex = 2;
            this.btnStop.Text = "Stop";
            this.toolTip1.SetToolTip(this.btnStop, "Stop Navigation");
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnForward
            // 
            this.btnForward.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnForward.FlatAppearance.BorderSize = 0;
            this.btnForward.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnForward.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnForward.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnForward.ImageIndex = 15;
            this.btnForward.ImageList = this.imgListGeneral2020;
            this.btnForward.Location = new System.Drawing.Point(100, 0);
            this.btnForward.Name = "btnForward";
            this.btnForward.Size = new System.Drawing.Size(100, 28);
            this.btnForward.TabIndex = 1;
            this.btnForward.Text = "Forward";
            this.toolTip1.SetToolTip(this.btnForward, "Go To Next Page In History");
            this.btnForward.UseVisualStyleBackColor = true;
            this.btnForward.Click += new System.EventHandler(this.btnForward_Click);
            // 
            // btnBack
            // 
            this.btnBack.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnBack.FlatAppearance.BorderSize = 0;
            this.btnBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBack.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBack.ImageIndex = 16;
            this.btnBack.ImageList = this.imgListGeneral2020;
            this.btnBack.Location = new System.Drawing.Point(0, 0);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(100, 28);
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "Back";
            this.toolTip1.SetToolTip(this.btnBack, "Go To Previous Page In History");
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // pnlImages
            // 
            this.pnlImages.AutoScroll = true;
            this.pnlImages.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlImages.ContextMenuStrip = this.ctxImagesPanel;
            this.pnlImages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlImages.Location = new System.Drawing.Point(0, 0);
            this.pnlImages.Name = "pnlImages";
            this.pnlImages.Size = new System.Drawing.Size(892, 399);
            this.pnlImages.TabIndex = 0;
            this.toolTip1.SetToolTip(this.pnlImages, "Retrieved Images Area");
            // 
            // ctxImagesPanel
            // 
            this.ctxImagesPanel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addAllImagesInAShapeToolStripMenuItem,
            this.saveAllImagesToolStripMenuItem,
            this.increaseAreaToolStripMenuItem,
            this.toolStripSeparator5,
            this.clearAllContainersToolStripMenuItem});
            this.ctxImagesPanel.Name = "ctxImagesPanel";
            this.ctxImagesPanel.Size = new System.Drawing.Size(264, 98);
            // 
            // addAllImagesInAShapeToolStripMenuItem
            // 
            this.addAllImagesInAShapeToolStripMenuItem.Name = "addAllImagesInAShapeToolStripMenuItem";
            this.addAllImagesInAShapeToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.addAllImagesInAShapeToolStripMenuItem.Text = "Add All Images In A Rectangle Shape";
            this.addAllImagesInAShapeToolStripMenuItem.Click += new System.EventHandler(this.addAllImagesInAShapeToolStripMenuItem_Click);
            // 
            // saveAllImagesToolStripMenuItem
            // 
            this.saveAllImagesToolStripMenuItem.Name = "saveAllImagesToolStripMenuItem";
            this.saveAllImagesToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.saveAllImagesToolStripMenuItem.Text = "Save All Images";
            this.saveAllImagesToolStripMenuItem.Click += new System.EventHandler(this.saveAllImagesToolStripMenuItem_Click);
            // 
            // increaseAreaToolStripMenuItem
            // 
            this.increaseAreaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.increaseImagesAreaToMaximumToolStripMenuItem,
            this.increaseBrowserAreaToMaximumToolStripMenuItem,
            this.toolStripSeparator8,
            this.increaseImagesAreaToolStripMenuItem,
            this.increaseBrowserAreaToolStripMenuItem});
            this.increaseAreaToolStripMenuItem.Name = "increaseAreaToolStripMenuItem";
            this.increaseAreaToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.increaseAreaToolStripMenuItem.Text = "Increase Area";
            // 
            // increaseImagesAreaToMaximumToolStripMenuItem
            // 
            this.increaseImagesAreaToMaximumToolStripMenuItem.Name = "increaseImagesAreaToMaximumToolStripMenuItem";
            this.increaseImagesAreaToMaximumToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.increaseImagesAreaToMaximumToolStripMenuItem.Text = "Increase Images Area To Maximum";
            this.increaseImagesAreaToMaximumToolStripMenuItem.Click += new System.EventHandler(this.increaseImagesAreaToMaximumToolStripMenuItem_Click);
            // 
            // increaseBrowserAreaToMaximumToolStripMenuItem
            // 
            this.increaseBrowserAreaToMaximumToolStripMenuItem.Name = "increaseBrowserAreaToMaximumToolStripMenuItem";
            this.increaseBrowserAreaToMaximumToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.increaseBrowserAreaToMaximumToolStripMenuItem.Text = "Increase Browser Area To Maximum";
            this.increaseBrowserAreaToMaximumToolStripMenuItem.Click += new System.EventHandler(this.increaseBrowserAreaToMaximumToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(254, 6);
            // 
            // increaseImagesAreaToolStripMenuItem
            // 
            this.increaseImagesAreaToolStripMenuItem.Name = "increaseImagesAreaToolStripMenuItem";
            this.increaseImagesAreaToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.increaseImagesAreaToolStripMenuItem.Text = "Increase Images Area";
            this.increaseImagesAreaToolStripMenuItem.Click += new System.EventHandler(this.increaseImagesAreaToolStripMenuItem_Click);
            // 
            // increaseBrowserAreaToolStripMenuItem
            // 
            this.increaseBrowserAreaToolStripMenuItem.Name = "increaseBrowserAreaToolStripMenuItem";
            this.increaseBrowserAreaToolStripMenuItem.Size = new System.Drawing.Size(257, 22);
            this.increaseBrowserAreaToolStripMenuItem.Text = "Increase Browser Area";
            this.increaseBrowserAreaToolStripMenuItem.Click += new System.EventHandler(this.increaseBrowserAreaToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(260, 6);
            // 
            // clearAllContainersToolStripMenuItem
            // 
            this.clearAllContainersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearAllContainersYesToolStripMenuItem});
            this.clearAllContainersToolStripMenuItem.Name = "clearAllContainersToolStripMenuItem";
            this.clearAllContainersToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            this.clearAllContainersToolStripMenuItem.Text = "Remove All Images";
            // 
            // clearAllContainersYesToolStripMenuItem
            // 
            this.clearAllContainersYesToolStripMenuItem.Name = "clearAllContainersYesToolStripMenuItem";
            this.clearAllContainersYesToolStripMenuItem.Size = new System.Drawing.Size(102, 22);
            this.clearAllContainersYesToolStripMenuItem.Text = "Yes";
            this.clearAllContainersYesToolStripMenuItem.Click += new System.EventHandler(this.clearAllContainersYesToolStripMenuItem_Click);
            // 
            // splitContainer3
            // 
            this.splitContainer3.BackColor = System.Drawing.Color.PaleGreen;
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 12);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.pnlWebBrowserCommands);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.pnlImagesCommands);
            this.splitContainer3.Size = new System.Drawing.Size(119, 617);
            this.splitContainer3.SplitterDistance = 125;
            this.splitContainer3.SplitterWidth = 12;
            this.splitContainer3.TabIndex = 7;
            // 
            // pnlWebBrowserCommands
            // 
            this.pnlWebBrowserCommands.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlWebBrowserCommands.Controls.Add(this.pnlBottomCommands);
            this.pnlWebBrowserCommands.Controls.Add(this.btnCloseTab);
            this.pnlWebBrowserCommands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlWebBrowserCommands.Location = new System.Drawing.Point(0, 0);
            this.pnlWebBrowserCommands.Name = "pnlWebBrowserCommands";
            this.pnlWebBrowserCommands.Size = new System.Drawing.Size(119, 125);
            this.pnlWebBrowserCommands.TabIndex = 0;
            this.toolTip1.SetToolTip(this.pnlWebBrowserCommands, "Browser Commands Area");
            // 
            // pnlBottomCommands
            // 
            this.pnlBottomCommands.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(250)))), ((int)(((byte)(224)))));
            this.pnlBottomCommands.Controls.Add(this.pnlWebBrowserCommandsLeft);
            this.pnlBottomCommands.Controls.Add(this.pnlWebBrowserSmaller);
            this.pnlBottomCommands.Controls.Add(this.pnlWebBrowserCommandsRight);
            this.pnlBottomCommands.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottomCommands.Location = new System.Drawing.Point(0, 70);
            this.pnlBottomCommands.Name = "pnlBottomCommands";
            this.pnlBottomCommands.Size = new System.Drawing.Size(119, 55);
            this.pnlBottomCommands.TabIndex = 8;
            // 
            // pnlWebBrowserCommandsLeft
            // 
            this.pnlWebBrowserCommandsLeft.Controls.Add(this.pnlAllTheWayUp);
            this.pnlWebBrowserCommandsLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlWebBrowserCommandsLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlWebBrowserCommandsLeft.Name = "pnlWebBrowserCommandsLeft";
            this.pnlWebBrowserCommandsLeft.Size = new System.Drawing.Size(60, 55);
            this.pnlWebBrowserCommandsLeft.TabIndex = 0;
            // 
            // pnlAllTheWayUp
            // 
            this.pnlAllTheWayUp.Controls.Add(this.ucAllTheWayUp);
            this.pnlAllTheWayUp.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlAllTheWayUp.Location = new System.Drawing.Point(6, 0);
            this.pnlAllTheWayUp.Name = "pnlAllTheWayUp";
            this.pnlAllTheWayUp.Size = new System.Drawing.Size(54, 55);
            this.pnlAllTheWayUp.TabIndex = 22;
            // 
            // ucAllTheWayUp
            // 
            this.ucAllTheWayUp.BackColor = System.Drawing.Color.Transparent;
            this.ucAllTheWayUp.ButtonCaption = "All Up";
            this.ucAllTheWayUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAllTheWayUp.ImageIndexActive = 0;
            this.ucAllTheWayUp.ImageIndexInactive = 1;
            this.ucAllTheWayUp.Location = new System.Drawing.Point(0, 0);
            this.ucAllTheWayUp.Name = "ucAllTheWayUp";
            this.ucAllTheWayUp.Size = new System.Drawing.Size(60, 53);
            this.ucAllTheWayUp.SizeX = 60;
            this.ucAllTheWayUp.SizeY = 53;
            this.ucAllTheWayUp.TabIndex = 0;
            this.ucAllTheWayUp.ToolTip = "Close";
            this.ucAllTheWayUp.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucAllTheWayUp_ClickedUp);
            // 
            // pnlWebBrowserSmaller
            // 
            this.pnlWebBrowserSmaller.Controls.Add(this.ucWebBrowserSmaller);
            this.pnlWebBrowserSmaller.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlWebBrowserSmaller.Location = new System.Drawing.Point(60, 0);
            this.pnlWebBrowserSmaller.Name = "pnlWebBrowserSmaller";
            this.pnlWebBrowserSmaller.Size = new System.Drawing.Size(54, 55);
            this.pnlWebBrowserSmaller.TabIndex = 21;
            // 
            // ucWebBrowserSmaller
            // 
            this.ucWebBrowserSmaller.BackColor = System.Drawing.Color.Transparent;
            this.ucWebBrowserSmaller.ButtonCaption = "Browser";
            this.ucWebBrowserSmaller.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucWebBrowserSmaller.ImageIndexActive = 0;
            this.ucWebBrowserSmaller.ImageIndexInactive = 1;
            this.ucWebBrowserSmaller.Location = new System.Drawing.Point(0, 0);
            this.ucWebBrowserSmaller.Name = "ucWebBrowserSmaller";
            this.ucWebBrowserSmaller.Size = new System.Drawing.Size(60, 53);
            this.ucWebBrowserSmaller.SizeX = 60;
            this.ucWebBrowserSmaller.SizeY = 53;
            this.ucWebBrowserSmaller.TabIndex = 0;
            this.ucWebBrowserSmaller.ToolTip = "Close";
            this.ucWebBrowserSmaller.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucWebBrowserSmaller_ClickedUp);
            // 
            // pnlWebBrowserCommandsRight
            // 
            this.pnlWebBrowserCommandsRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlWebBrowserCommandsRight.Location = new System.Drawing.Point(114, 0);
            this.pnlWebBrowserCommandsRight.Name = "pnlWebBrowserCommandsRight";
            this.pnlWebBrowserCommandsRight.Size = new System.Drawing.Size(5, 55);
            this.pnlWebBrowserCommandsRight.TabIndex = 1;
            // 
            // btnCloseTab
            // 
            this.btnCloseTab.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCloseTab.FlatAppearance.BorderSize = 0;
            this.btnCloseTab.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCloseTab.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCloseTab.ImageIndex = 3;
            this.btnCloseTab.ImageList = this.imgListGeneral2020;
            this.btnCloseTab.Location = new System.Drawing.Point(2, 3);
            this.btnCloseTab.Name = "btnCloseTab";
            this.btnCloseTab.Size = new System.Drawing.Size(110, 28);
            this.btnCloseTab.TabIndex = 0;
            this.btnCloseTab.Text = "      Close Tab";
            this.toolTip1.SetToolTip(this.btnCloseTab, "Close This Tab");
            this.btnCloseTab.UseVisualStyleBackColor = true;
            this.btnCloseTab.Click += new System.EventHandler(this.btnCloseTab_Click);
            // 
            // pnlImagesCommands
            // 
            this.pnlImagesCommands.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlImagesCommands.Controls.Add(this.btnSaveAll);
            this.pnlImagesCommands.Controls.Add(this.pnlImagesCommandsBottom);
            this.pnlImagesCommands.Controls.Add(this.chkClearImagesWhenNewLinkVisited);
            this.pnlImagesCommands.Controls.Add(this.btnClearAllImages);
            this.pnlImagesCommands.Controls.Add(this.pnlImagesCommandsTop);
            this.pnlImagesCommands.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlImagesCommands.Location = new System.Drawing.Point(0, 0);
            this.pnlImagesCommands.Name = "pnlImagesCommands";
            this.pnlImagesCommands.Size = new System.Drawing.Size(119, 480);
            this.pnlImagesCommands.TabIndex = 7;
            this.toolTip1.SetToolTip(this.pnlImagesCommands, "Retrieved Images Commands Area");
            // 
            // btnSaveAll
            // 
            this.btnSaveAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveAll.FlatAppearance.BorderSize = 0;
            this.btnSaveAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSaveAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveAll.ImageIndex = 11;
            this.btnSaveAll.ImageList = this.imgListGeneral2020;
            this.btnSaveAll.Location = new System.Drawing.Point(2, 84);
            this.btnSaveAll.Name = "btnSaveAll";
            this.btnSaveAll.Size = new System.Drawing.Size(110, 28);
            this.btnSaveAll.TabIndex = 4;
            this.btnSaveAll.Text = "Save All Images";
            this.btnSaveAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnSaveAll, "Save All Retrieved Images");
            this.btnSaveAll.UseVisualStyleBackColor = true;
            this.btnSaveAll.Click += new System.EventHandler(this.btnSaveAll_Click);
            // 
            // pnlImagesCommandsBottom
            // 
            this.pnlImagesCommandsBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(250)))), ((int)(((byte)(224)))));
            this.pnlImagesCommandsBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlImagesCommandsBottom.Location = new System.Drawing.Point(0, 468);
            this.pnlImagesCommandsBottom.Name = "pnlImagesCommandsBottom";
            this.pnlImagesCommandsBottom.Size = new System.Drawing.Size(119, 12);
            this.pnlImagesCommandsBottom.TabIndex = 6;
            // 
            // chkClearImagesWhenNewLinkVisited
            // 
            this.chkClearImagesWhenNewLinkVisited.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkClearImagesWhenNewLinkVisited.AutoSize = true;
            this.chkClearImagesWhenNewLinkVisited.Checked = true;
            this.chkClearImagesWhenNewLinkVisited.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkClearImagesWhenNewLinkVisited.Location = new System.Drawing.Point(2, 61);
            this.chkClearImagesWhenNewLinkVisited.Name = "chkClearImagesWhenNewLinkVisited";
            this.chkClearImagesWhenNewLinkVisited.Size = new System.Drawing.Size(114, 17);
            this.chkClearImagesWhenNewLinkVisited.TabIndex = 3;
            this.chkClearImagesWhenNewLinkVisited.Text = "Clear On New Visit";
            this.toolTip1.SetToolTip(this.chkClearImagesWhenNewLinkVisited, "Remove Existing Images When Starting A New Image Retrieval Process");
            this.chkClearImagesWhenNewLinkVisited.UseVisualStyleBackColor = true;
            // 
            // btnClearAllImages
            // 
            this.btnClearAllImages.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearAllImages.FlatAppearance.BorderSize = 0;
            this.btnClearAllImages.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnClearAllImages.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClearAllImages.ImageIndex = 2;
            this.btnClearAllImages.ImageList = this.imgListGeneral2020;
            this.btnClearAllImages.Location = new System.Drawing.Point(2, 149);
            this.btnClearAllImages.Name = "btnClearAllImages";
            this.btnClearAllImages.Size = new System.Drawing.Size(110, 28);
            this.btnClearAllImages.TabIndex = 5;
            this.btnClearAllImages.Text = "      Clear Images";
            this.toolTip1.SetToolTip(this.btnClearAllImages, "Clear All Retrieved Images");
            this.btnClearAllImages.UseVisualStyleBackColor = true;
            this.btnClearAllImages.Click += new System.EventHandler(this.btnClearAllImages_Click);
            // 
            // pnlImagesCommandsTop
            // 
            this.pnlImagesCommandsTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(250)))), ((int)(((byte)(224)))));
            this.pnlImagesCommandsTop.Controls.Add(this.pnlImagesCommandsTopLeft);
            this.pnlImagesCommandsTop.Controls.Add(this.pnlImagesSmaller);
            this.pnlImagesCommandsTop.Controls.Add(this.pnlImagesCommandsTopRight);
            this.pnlImagesCommandsTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlImagesCommandsTop.Location = new System.Drawing.Point(0, 0);
            this.pnlImagesCommandsTop.Name = "pnlImagesCommandsTop";
            this.pnlImagesCommandsTop.Size = new System.Drawing.Size(119, 55);
            this.pnlImagesCommandsTop.TabIndex = 0;
            // 
            // pnlImagesCommandsTopLeft
            // 
            this.pnlImagesCommandsTopLeft.Controls.Add(this.pnlAllTheWayDown);
            this.pnlImagesCommandsTopLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlImagesCommandsTopLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlImagesCommandsTopLeft.Name = "pnlImagesCommandsTopLeft";
            this.pnlImagesCommandsTopLeft.Size = new System.Drawing.Size(60, 55);
            this.pnlImagesCommandsTopLeft.TabIndex = 0;
            // 
            // pnlAllTheWayDown
            // 
            this.pnlAllTheWayDown.Controls.Add(this.ucAllTheWayDown);
            this.pnlAllTheWayDown.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlAllTheWayDown.Location = new System.Drawing.Point(6, 0);
            this.pnlAllTheWayDown.Name = "pnlAllTheWayDown";
            this.pnlAllTheWayDown.Size = new System.Drawing.Size(54, 55);
            this.pnlAllTheWayDown.TabIndex = 23;
            // 
            // ucAllTheWayDown
            // 
            this.ucAllTheWayDown.BackColor = System.Drawing.Color.Transparent;
            this.ucAllTheWayDown.ButtonCaption = "All Down";
            this.ucAllTheWayDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucAllTheWayDown.ImageIndexActive = 0;
            this.ucAllTheWayDown.ImageIndexInactive = 1;
            this.ucAllTheWayDown.Location = new System.Drawing.Point(0, 0);
            this.ucAllTheWayDown.Name = "ucAllTheWayDown";
            this.ucAllTheWayDown.Size = new System.Drawing.Size(60, 53);
            this.ucAllTheWayDown.SizeX = 60;
            this.ucAllTheWayDown.SizeY = 53;
            this.ucAllTheWayDown.TabIndex = 0;
            this.ucAllTheWayDown.ToolTip = "Close";
            this.ucAllTheWayDown.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucAllTheWayDown_ClickedUp);
            // 
            // pnlImagesSmaller
            // 
            this.pnlImagesSmaller.Controls.Add(this.ucImagesSmaller);
            this.pnlImagesSmaller.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlImagesSmaller.Location = new System.Drawing.Point(60, 0);
            this.pnlImagesSmaller.Name = "pnlImagesSmaller";
            this.pnlImagesSmaller.Size = new System.Drawing.Size(54, 55);
            this.pnlImagesSmaller.TabIndex = 22;
            // 
            // ucImagesSmaller
            // 
            this.ucImagesSmaller.BackColor = System.Drawing.Color.Transparent;
            this.ucImagesSmaller.ButtonCaption = "Images";
            this.ucImagesSmaller.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucImagesSmaller.ImageIndexActive = 0;
            this.ucImagesSmaller.ImageIndexInactive = 1;
            this.ucImagesSmaller.Location = new System.Drawing.Point(0, 0);
            this.ucImagesSmaller.Name = "ucImagesSmaller";
            this.ucImagesSmaller.Size = new System.Drawing.Size(60, 53);
            this.ucImagesSmaller.SizeX = 60;
            this.ucImagesSmaller.SizeY = 53;
            this.ucImagesSmaller.TabIndex = 0;
            this.ucImagesSmaller.ToolTip = "Close";
            this.toolTip1.SetToolTip(this.ucImagesSmaller, "Close");
            this.ucImagesSmaller.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucImagesSmaller_ClickedUp);
            // 
            // pnlImagesCommandsTopRight
            // 
            this.pnlImagesCommandsTopRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlImagesCommandsTopRight.Location = new System.Drawing.Point(114, 0);
            this.pnlImagesCommandsTopRight.Name = "pnlImagesCommandsTopRight";
            this.pnlImagesCommandsTopRight.Size = new System.Drawing.Size(5, 55);
            this.pnlImagesCommandsTopRight.TabIndex = 3;
            // 
            // pnlTopCommands
            // 
            this.pnlTopCommands.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(250)))), ((int)(((byte)(224)))));
            this.pnlTopCommands.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopCommands.Location = new System.Drawing.Point(0, 0);
            this.pnlTopCommands.Name = "pnlTopCommands";
            this.pnlTopCommands.Size = new System.Drawing.Size(119, 12);
            this.pnlTopCommands.TabIndex = 0;
            // 
            // pnlAddressBar
            // 
            this.pnlAddressBar.Controls.Add(this.pnlAddressBarTextBox);
            this.pnlAddressBar.Controls.Add(this.pnlButtonAddress);
            this.pnlAddressBar.Controls.Add(this.pnlGatherImagesIn);
            this.pnlAddressBar.Controls.Add(this.pnlAddressBarLabel);
            this.pnlAddressBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAddressBar.Location = new System.Drawing.Point(0, 5);
            this.pnlAddressBar.Name = "pnlAddressBar";
            this.pnlAddressBar.Size = new System.Drawing.Size(1019, 32);
            this.pnlAddressBar.TabIndex = 7;
            // 
            // pnlAddressBarTextBox
            // 
            this.pnlAddressBarTextBox.Controls.Add(this.cmbAddress);
            this.pnlAddressBarTextBox.Controls.Add(this.pnlAddressBarBottom);
            this.pnlAddressBarTextBox.Controls.Add(this.pnlAddressBarTop);
            this.pnlAddressBarTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAddressBarTextBox.Location = new System.Drawing.Point(83, 0);
            this.pnlAddressBarTextBox.Name = "pnlAddressBarTextBox";
            this.pnlAddressBarTextBox.Size = new System.Drawing.Size(821, 32);
            this.pnlAddressBarTextBox.TabIndex = 8;
            // 
            // cmbAddress
            // 
            this.cmbAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbAddress.FormattingEnabled = true;
            this.cmbAddress.Location = new System.Drawing.Point(0, 6);
            this.cmbAddress.Name = "cmbAddress";
            this.cmbAddress.Size = new System.Drawing.Size(821, 21);
            this.cmbAddress.TabIndex = 1;
            this.toolTip1.SetToolTip(this.cmbAddress, "Type A New Address In This Field And Then Press Enter");
            this.cmbAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbAddress_KeyUp);
            // 
            // pnlAddressBarBottom
            // 
            this.pnlAddressBarBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAddressBarBottom.Location = new System.Drawing.Point(0, 26);
            this.pnlAddressBarBottom.Name = "pnlAddressBarBottom";
            this.pnlAddressBarBottom.Size = new System.Drawing.Size(821, 6);
            this.pnlAddressBarBottom.TabIndex = 2;
            // 
            // pnlAddressBarTop
            // 
            this.pnlAddressBarTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlAddressBarTop.Location = new System.Drawing.Point(0, 0);
            this.pnlAddressBarTop.Name = "pnlAddressBarTop";
            this.pnlAddressBarTop.Size = new System.Drawing.Size(821, 6);
            this.pnlAddressBarTop.TabIndex = 0;
            // 
            // pnlButtonAddress
            // 
            this.pnlButtonAddress.Controls.Add(this.btnGatherImages);
            this.pnlButtonAddress.Controls.Add(this.pnlBottomGatherImageBottom);
            this.pnlButtonAddress.Controls.Add(this.pnlBottomGatherImageTop);
            this.pnlButtonAddress.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlButtonAddress.Location = new System.Drawing.Point(904, 0);
            this.pnlButtonAddress.Name = "pnlButtonAddress";
            this.pnlButtonAddress.Size = new System.Drawing.Size(110, 32);
            this.pnlButtonAddress.TabIndex = 9;
            // 
            // btnGatherImages
            // 
            this.btnGatherImages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGatherImages.FlatAppearance.BorderSize = 0;
            this.btnGatherImages.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnGatherImages.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGatherImages.ImageIndex = 20;
            this.btnGatherImages.ImageList = this.imgListGeneral2020;
            this.btnGatherImages.Location = new System.Drawing.Point(0, 2);
            this.btnGatherImages.Name = "btnGatherImages";
            this.btnGatherImages.Size = new System.Drawing.Size(110, 28);
            this.btnGatherImages.TabIndex = 0;
            this.btnGatherImages.Text = "Gather Images";
            this.btnGatherImages.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolTip1.SetToolTip(this.btnGatherImages, "Click To Start Gathering Images From Web Or Your Hard Disk");
            this.btnGatherImages.UseVisualStyleBackColor = true;
            this.btnGatherImages.Click += new System.EventHandler(this.btnGatherImages_Click);
            // 
            // pnlBottomGatherImageBottom
            // 
            this.pnlBottomGatherImageBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottomGatherImageBottom.Location = new System.Drawing.Point(0, 30);
            this.pnlBottomGatherImageBottom.Name = "pnlBottomGatherImageBottom";
            this.pnlBottomGatherImageBottom.Size = new System.Drawing.Size(110, 2);
            this.pnlBottomGatherImageBottom.TabIndex = 3;
            // 
            // pnlBottomGatherImageTop
            // 
            this.pnlBottomGatherImageTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBottomGatherImageTop.Location = new System.Drawing.Point(0, 0);
            this.pnlBottomGatherImageTop.Name = "pnlBottomGatherImageTop";
            this.pnlBottomGatherImageTop.Size = new System.Drawing.Size(110, 2);
            this.pnlBottomGatherImageTop.TabIndex = 2;
            // 
            // pnlGatherImagesIn
            // 
            this.pnlGatherImagesIn.Controls.Add(this.pnlGatherImagesInBottom);
            this.pnlGatherImagesIn.Controls.Add(this.pnlGatherImagesInTop);
            this.pnlGatherImagesIn.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlGatherImagesIn.Location = new System.Drawing.Point(1014, 0);
            this.pnlGatherImagesIn.Name = "pnlGatherImagesIn";
            this.pnlGatherImagesIn.Size = new System.Drawing.Size(5, 32);
            this.pnlGatherImagesIn.TabIndex = 7;
            this.pnlGatherImagesIn.UseWaitCursor = true;
            // 
            // pnlGatherImagesInBottom
            // 
            this.pnlGatherImagesInBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlGatherImagesInBottom.Location = new System.Drawing.Point(0, 26);
            this.pnlGatherImagesInBottom.Name = "pnlGatherImagesInBottom";
            this.pnlGatherImagesInBottom.Size = new System.Drawing.Size(5, 6);
            this.pnlGatherImagesInBottom.TabIndex = 3;
            this.pnlGatherImagesInBottom.UseWaitCursor = true;
            // 
            // pnlGatherImagesInTop
            // 
            this.pnlGatherImagesInTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlGatherImagesInTop.Location = new System.Drawing.Point(0, 0);
            this.pnlGatherImagesInTop.Name = "pnlGatherImagesInTop";
            this.pnlGatherImagesInTop.Size = new System.Drawing.Size(5, 6);
            this.pnlGatherImagesInTop.TabIndex = 2;
            this.pnlGatherImagesInTop.UseWaitCursor = true;
            // 
            // pnlAddressBarLabel
            // 
            this.pnlAddressBarLabel.Controls.Add(this.btnAddressLinks);
            this.pnlAddressBarLabel.Controls.Add(this.lblAddress);
            this.pnlAddressBarLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlAddressBarLabel.Location = new System.Drawing.Point(0, 0);
            this.pnlAddressBarLabel.Name = "pnlAddressBarLabel";
            this.pnlAddressBarLabel.Size = new System.Drawing.Size(83, 32);
            this.pnlAddressBarLabel.TabIndex = 0;
            // 
            // btnAddressLinks
            // 
            this.btnAddressLinks.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnAddressLinks.FlatAppearance.BorderSize = 0;
            this.btnAddressLinks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddressLinks.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAddressLinks.ImageIndex = 0;
            this.btnAddressLinks.ImageList = this.imgList2424;
            this.btnAddressLinks.Location = new System.Drawing.Point(51, 0);
            this.btnAddressLinks.Name = "btnAddressLinks";
            this.btnAddressLinks.Size = new System.Drawing.Size(32, 32);
            this.btnAddressLinks.TabIndex = 1;
            this.btnAddressLinks.TabStop = false;
            this.toolTip1.SetToolTip(this.btnAddressLinks, "Click To Type A New Address");
            this.btnAddressLinks.UseVisualStyleBackColor = true;
            this.btnAddressLinks.Click += new System.EventHandler(this.btnAddressLinks_Click);
            // 
            // imgList2424
            // 
            this.imgList2424.Images.AddStrip(new System.Drawing.Bitmap(this.imgList2424.ImageSize.Width * 1, this.imgList2424.ImageSize.Height));
            this.imgList2424.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList2424.Images.SetKeyName(0, "addressHttpLinks2424.png");
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(3, 9);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(45, 13);
            this.lblAddress.TabIndex = 0;
            this.lblAddress.Text = "Addres&s";
            this.toolTip1.SetToolTip(this.lblAddress, "Click To Type A New Address");
            this.lblAddress.Click += new System.EventHandler(this.lblAddress_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1019, 5);
            this.pnlTop.TabIndex = 0;
            this.pnlTop.Visible = false;
            // 
            // ctxIndividualContainer
            // 
            this.ctxIndividualContainer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addImageInARectangleShapeToolStripMenuItem,
            this.saveContainerAsToolStripMenuItem,
            this.increaseWorkingAreaToolStripMenuItem,
            this.toolStripSeparator3,
            this.removeContainerToolStripMenuItem,
            this.removeAllContainersToolStripMenuItem});
            this.ctxIndividualContainer.Name = "ctxIndividualContainer";
            this.ctxIndividualContainer.Size = new System.Drawing.Size(245, 120);
            this.ctxIndividualContainer.Opening += new System.ComponentModel.CancelEventHandler(this.ctxIndividualContainer_Opening);
            // 
            // addImageInARectangleShapeToolStripMenuItem
            // 
            this.addImageInARectangleShapeToolStripMenuItem.Name = "addImageInARectangleShapeToolStripMenuItem";
            this.addImageInARectangleShapeToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.addImageInARectangleShapeToolStripMenuItem.Text = "Add Image In A Rectangle Shape";
            this.addImageInARectangleShapeToolStripMenuItem.Click += new System.EventHandler(this.addImageInARectangleShapeToolStripMenuItem_Click);
            // 
            // saveContainerAsToolStripMenuItem
            // 
            this.saveContainerAsToolStripMenuItem.Name = "saveContainerAsToolStripMenuItem";
            this.saveContainerAsToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.saveContainerAsToolStripMenuItem.Text = "Save As";
            this.saveContainerAsToolStripMenuItem.Click += new System.EventHandler(this.saveContainerAsToolStripMenuItem_Click);
            // 
            // increaseWorkingAreaToolStripMenuItem
            // 
            this.increaseWorkingAreaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator7});
            this.increaseWorkingAreaToolStripMenuItem.Name = "increaseWorkingAreaToolStripMenuItem";
            this.increaseWorkingAreaToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.increaseWorkingAreaToolStripMenuItem.Text = "Increase";
            this.increaseWorkingAreaToolStripMenuItem.Visible = false;
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(57, 6);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(241, 6);
            // 
            // removeContainerToolStripMenuItem
            // 
            this.removeContainerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeContainerYesToolStripMenuItem});
            this.removeContainerToolStripMenuItem.Name = "removeContainerToolStripMenuItem";
            this.removeContainerToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.removeContainerToolStripMenuItem.Text = "Remove Container";
            // 
            // removeContainerYesToolStripMenuItem
            // 
            this.removeContainerYesToolStripMenuItem.Name = "removeContainerYesToolStripMenuItem";
            this.removeContainerYesToolStripMenuItem.Size = new System.Drawing.Size(102, 22);
            this.removeContainerYesToolStripMenuItem.Text = "Yes";
            this.removeContainerYesToolStripMenuItem.Click += new System.EventHandler(this.removeContainerYesToolStripMenuItem_Click);
            // 
            // removeAllContainersToolStripMenuItem
            // 
            this.removeAllContainersToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeAllContainersYesToolStripMenuItem});
            this.removeAllContainersToolStripMenuItem.Name = "removeAllContainersToolStripMenuItem";
            this.removeAllContainersToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
            this.removeAllContainersToolStripMenuItem.Text = "Remove All Containers";
            // 
            // removeAllContainersYesToolStripMenuItem
            // 
            this.removeAllContainersYesToolStripMenuItem.Name = "removeAllContainersYesToolStripMenuItem";
            this.removeAllContainersYesToolStripMenuItem.Size = new System.Drawing.Size(102, 22);
            this.removeAllContainersYesToolStripMenuItem.Text = "Yes";
            this.removeAllContainersYesToolStripMenuItem.Click += new System.EventHandler(this.removeAllContainersYesToolStripMenuItem_Click);
            // 
            // frmGatherImagesFromWeb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(1019, 666);
            this.Controls.Add(this.pnlMain);
            this.Name = "frmGatherImagesFromWeb";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gather Images From Web Or Your Hard Drive";
            this.pnlMain.ResumeLayout(false);
            this.splitContainerCommands.Panel1.ResumeLayout(false);
            this.splitContainerCommands.Panel2.ResumeLayout(false);
            this.splitContainerCommands.ResumeLayout(false);
            this.splitContainerBrowserAndPicture.Panel1.ResumeLayout(false);
            this.splitContainerBrowserAndPicture.Panel2.ResumeLayout(false);
            this.splitContainerBrowserAndPicture.ResumeLayout(false);
            this.pnlAddressBarCommand.ResumeLayout(false);
            this.ctxImagesPanel.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.pnlWebBrowserCommands.ResumeLayout(false);
            this.pnlBottomCommands.ResumeLayout(false);
            this.pnlWebBrowserCommandsLeft.ResumeLayout(false);
            this.pnlAllTheWayUp.ResumeLayout(false);
            this.pnlWebBrowserSmaller.ResumeLayout(false);
            this.pnlImagesCommands.ResumeLayout(false);
            this.pnlImagesCommands.PerformLayout();
            this.pnlImagesCommandsTop.ResumeLayout(false);
            this.pnlImagesCommandsTopLeft.ResumeLayout(false);
            this.pnlAllTheWayDown.ResumeLayout(false);
            this.pnlImagesSmaller.ResumeLayout(false);
            this.pnlAddressBar.ResumeLayout(false);
            this.pnlAddressBarTextBox.ResumeLayout(false);
            this.pnlButtonAddress.ResumeLayout(false);
            this.pnlGatherImagesIn.ResumeLayout(false);
            this.pnlAddressBarLabel.ResumeLayout(false);
            this.pnlAddressBarLabel.PerformLayout();
            this.ctxIndividualContainer.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlAddressBar;
        private System.Windows.Forms.Panel pnlAddressBarTextBox;
        private System.Windows.Forms.Panel pnlAddressBarBottom;
        private System.Windows.Forms.Panel pnlAddressBarTop;
        private System.Windows.Forms.Panel pnlButtonAddress;
        private System.Windows.Forms.Button btnGatherImages;
        private System.Windows.Forms.Panel pnlBottomGatherImageBottom;
        private System.Windows.Forms.Panel pnlBottomGatherImageTop;
        private System.Windows.Forms.Panel pnlGatherImagesIn;
        private System.Windows.Forms.Panel pnlGatherImagesInBottom;
        private System.Windows.Forms.Panel pnlGatherImagesInTop;
        private System.Windows.Forms.Panel pnlAddressBarLabel;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.SplitContainer splitContainerCommands;
        private System.Windows.Forms.SplitContainer splitContainerBrowserAndPicture;
        private System.Windows.Forms.Panel pnlImages;
        private System.Windows.Forms.Panel pnlTopCommands;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.Button btnClearAllImages;
        private System.Windows.Forms.Panel pnlWebBrowserCommands;
        private System.Windows.Forms.Panel pnlImagesCommands;
        private System.Windows.Forms.Panel pnlImagesCommandsTop;
        private System.Windows.Forms.ComboBox cmbAddress;
        private System.Windows.Forms.Button btnCloseTab;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Panel pnlAddressBarCommand;
        private System.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnForward;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.CheckBox chkClearImagesWhenNewLinkVisited;
        private System.Windows.Forms.Panel pnlBottomCommands;
        private System.Windows.Forms.Panel pnlImagesCommandsBottom;
        private System.Windows.Forms.Panel pnlWebBrowserCommandsRight;
        private System.Windows.Forms.Panel pnlImagesCommandsTopRight;
        private System.Windows.Forms.Panel pnlWebBrowserSmaller;
        private PrimaryProjects.ucPanel ucWebBrowserSmaller;
        private System.Windows.Forms.Panel pnlImagesSmaller;
        private PrimaryProjects.ucPanel ucImagesSmaller;
        private System.Windows.Forms.Button btnSaveAll;
        private System.Windows.Forms.ContextMenuStrip ctxIndividualContainer;
        private System.Windows.Forms.ToolStripMenuItem saveContainerAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeContainerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeContainerYesToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip ctxImagesPanel;
        private System.Windows.Forms.ToolStripMenuItem clearAllContainersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearAllContainersYesToolStripMenuItem;
        private System.Windows.Forms.Panel pnlWebBrowserCommandsLeft;
        private System.Windows.Forms.Panel pnlAllTheWayUp;
        private PrimaryProjects.ucPanel ucAllTheWayUp;
        private System.Windows.Forms.Panel pnlImagesCommandsTopLeft;
        private System.Windows.Forms.Panel pnlAllTheWayDown;
        private PrimaryProjects.ucPanel ucAllTheWayDown;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem saveAllImagesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeAllContainersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeAllContainersYesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem increaseWorkingAreaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem increaseAreaToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem increaseImagesAreaToMaximumToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem increaseBrowserAreaToMaximumToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem increaseImagesAreaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem increaseBrowserAreaToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTipInfo;
        private System.Windows.Forms.Button btnAddressLinks;
        private System.Windows.Forms.ImageList imgList2424;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnHome;
        private System.Windows.Forms.Button btnReloadImagesWithoutRefresh;
        private System.Windows.Forms.ToolStripMenuItem addAllImagesInAShapeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addImageInARectangleShapeToolStripMenuItem;
    }
}
