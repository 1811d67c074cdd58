namespace GarmeDor.ScreenShapes
{
    partial class frmSelectFiltersOrFilterGroups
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectFiltersOrFilterGroups));
			this.pnlMain = new System.Windows.Forms.Panel();
			this.pnlFilterSelectionMiddle = new System.Windows.Forms.Panel();
			this.tabFiltersOverview = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.pnlTabPage1 = new System.Windows.Forms.Panel();
			this.lstViewFilterGroups = new System.Windows.Forms.ListView();
			this.colName = new System.Windows.Forms.ColumnHeader();
			this.colFilterCount = new System.Windows.Forms.ColumnHeader();
			this.colDescription = new System.Windows.Forms.ColumnHeader();
			this.colFileName = new System.Windows.Forms.ColumnHeader();
			this.colGuid = new System.Windows.Forms.ColumnHeader();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.pnlTabPage3 = new System.Windows.Forms.Panel();
			this.lstViewSystemFilters = new System.Windows.Forms.ListView();
			this.colSystemName = new System.Windows.Forms.ColumnHeader();
			this.colCategory = new System.Windows.Forms.ColumnHeader();
			this.colSystemSupportedPixelFormats = new System.Windows.Forms.ColumnHeader();
			this.colConvertToPixelFormat = new System.Windows.Forms.ColumnHeader();
			this.colSystemDescription = new System.Windows.Forms.ColumnHeader();
			this.colSystemGuid = new System.Windows.Forms.ColumnHeader();
			this.pnlSystemFiltersBottom = new System.Windows.Forms.Panel();
			this.pnlSystemFiltersTop = new System.Windows.Forms.Panel();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.pnlTabPage2 = new System.Windows.Forms.Panel();
			this.lstViewUserFiltersSystem = new System.Windows.Forms.ListView();
			this.colUBOSName = new System.Windows.Forms.ColumnHeader();
			this.colUBOSCategory = new System.Windows.Forms.ColumnHeader();
			this.colSystemFilter = new System.Windows.Forms.ColumnHeader();
			this.colParameters = new System.Windows.Forms.ColumnHeader();
			this.colUBOSSupported = new System.Windows.Forms.ColumnHeader();
			this.colUBOSConvert = new System.Windows.Forms.ColumnHeader();
			this.colUBOSDescription = new System.Windows.Forms.ColumnHeader();
			this.colUBOSGUID = new System.Windows.Forms.ColumnHeader();
			this.pnlUserFiltersBottom = new System.Windows.Forms.Panel();
			this.pnlUserFiltersTop = new System.Windows.Forms.Panel();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.lstViewUserFiltersDll = new System.Windows.Forms.ListView();
			this.colDLLName = new System.Windows.Forms.ColumnHeader();
			this.colDLLCategory = new System.Windows.Forms.ColumnHeader();
			this.colDLLFilterName = new System.Windows.Forms.ColumnHeader();
			this.colDLLParameters = new System.Windows.Forms.ColumnHeader();
			this.colDLLSupportedPF = new System.Windows.Forms.ColumnHeader();
			this.colConvertToPF = new System.Windows.Forms.ColumnHeader();
			this.colDLLDescription = new System.Windows.Forms.ColumnHeader();
			this.colDLLGuid = new System.Windows.Forms.ColumnHeader();
			this.pnlFilterSelectionBottom = new System.Windows.Forms.Panel();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlApprove = new System.Windows.Forms.Panel();
			this.ucApprove = new GarmeDor.PrimaryProjects.ucPanel();
			this.pnlSelectAll = new System.Windows.Forms.Panel();
			this.ucSelectAll = new GarmeDor.PrimaryProjects.ucPanel();
			this.ucUnselectAll = new System.Windows.Forms.Panel();
			this.ucUnselect = new GarmeDor.PrimaryProjects.ucPanel();
			this.pnlInverse = new System.Windows.Forms.Panel();
			this.ucInverse = new GarmeDor.PrimaryProjects.ucPanel();
			this.pnlFirstCommand = new System.Windows.Forms.Panel();
			this.ucExit = new GarmeDor.PrimaryProjects.ucPanel();
			this.pnlMain.SuspendLayout();
			this.pnlFilterSelectionMiddle.SuspendLayout();
			this.tabFiltersOverview.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.pnlTabPage1.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.pnlTabPage3.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.pnlTabPage2.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.pnlTop.SuspendLayout();
			this.pnlApprove.SuspendLayout();
			this.pnlSelectAll.SuspendLayout();
			this.ucUnselectAll.SuspendLayout();
			this.pnlInverse.SuspendLayout();
			this.pnlFirstCommand.SuspendLayout();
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
			this.imgListGeneral2020.Images.SetKeyName(15, "asc2020.gif");
			this.imgListGeneral2020.Images.SetKeyName(16, "desc2020.gif");
			this.imgListGeneral2020.Images.SetKeyName(17, "202032bppaargb.png.gif");
			this.imgListGeneral2020.Images.SetKeyName(18, "filterGroups.png");
			this.imgListGeneral2020.Images.SetKeyName(19, "systemFilters.png");
			this.imgListGeneral2020.Images.SetKeyName(20, "userbasedonsystem.png");
			this.imgListGeneral2020.Images.SetKeyName(21, "dllFilter.png");
			// 
			// pnlMain
			// 
			this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
			this.pnlMain.Controls.Add(this.pnlFilterSelectionMiddle);
			this.pnlMain.Controls.Add(this.pnlFilterSelectionBottom);
			this.pnlMain.Controls.Add(this.pnlTop);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(942, 550);
			this.pnlMain.TabIndex = 0;
			// 
			// pnlFilterSelectionMiddle
			// 
			this.pnlFilterSelectionMiddle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
			this.pnlFilterSelectionMiddle.Controls.Add(this.tabFiltersOverview);
			this.pnlFilterSelectionMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlFilterSelectionMiddle.Location = new System.Drawing.Point(0, 53);
			this.pnlFilterSelectionMiddle.Name = "pnlFilterSelectionMiddle";
			this.pnlFilterSelectionMiddle.Size = new System.Drawing.Size(942, 487);
			this.pnlFilterSelectionMiddle.TabIndex = 3;
			// 
			// tabFiltersOverview
			// 
			this.tabFiltersOverview.Controls.Add(this.tabPage1);
			this.tabFiltersOverview.Controls.Add(this.tabPage3);
			this.tabFiltersOverview.Controls.Add(this.tabPage2);
			this.tabFiltersOverview.Controls.Add(this.tabPage4);
			this.tabFiltersOverview.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabFiltersOverview.ImageList = this.imgListGeneral2020;
			this.tabFiltersOverview.Location = new System.Drawing.Point(0, 0);
			this.tabFiltersOverview.Name = "tabFiltersOverview";
			this.tabFiltersOverview.SelectedIndex = 0;
			this.tabFiltersOverview.Size = new System.Drawing.Size(942, 487);
			this.tabFiltersOverview.TabIndex = 0;
			this.toolTip1.SetToolTip(this.tabFiltersOverview, "User Filter Based On DLL List");
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
			this.tabPage1.Controls.Add(this.pnlTabPage1);
			this.tabPage1.ImageIndex = 18;
			this.tabPage1.Location = new System.Drawing.Point(4, 27);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(934, 456);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Filter Groups";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// pnlTabPage1
			// 
			this.pnlTabPage1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
			this.pnlTabPage1.Controls.Add(this.lstViewFilterGroups);
			this.pnlTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlTabPage1.Location = new System.Drawing.Point(3, 3);
			this.pnlTabPage1.Name = "pnlTabPage1";
			this.pnlTabPage1.Size = new System.Drawing.Size(928, 450);
			this.pnlTabPage1.TabIndex = 0;
			// 
			// lstViewFilterGroups
			// 
			this.lstViewFilterGroups.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colFilterCount,
            this.colDescription,
            this.colFileName,
            this.colGuid});
			this.lstViewFilterGroups.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstViewFilterGroups.FullRowSelect = true;
			this.lstViewFilterGroups.HideSelection = false;
			this.lstViewFilterGroups.LargeImageList = this.imgListGeneral2020;
			this.lstViewFilterGroups.Location = new System.Drawing.Point(0, 0);
			this.lstViewFilterGroups.Name = "lstViewFilterGroups";
			this.lstViewFilterGroups.Size = new System.Drawing.Size(928, 450);
			this.lstViewFilterGroups.SmallImageList = this.imgListGeneral2020;
			this.lstViewFilterGroups.TabIndex = 0;
			this.toolTip1.SetToolTip(this.lstViewFilterGroups, "Filter Group List");
			this.lstViewFilterGroups.UseCompatibleStateImageBehavior = false;
			this.lstViewFilterGroups.View = System.Windows.Forms.View.Details;
			this.lstViewFilterGroups.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstViewFilterGroups_MouseDoubleClick);
			this.lstViewFilterGroups.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstViewFilterGroups_ColumnClick);
			// 
			// colName
			// 
			this.colName.Text = "Name";
			this.colName.Width = 136;
			// 
			// colFilterCount
			// 
			this.colFilterCount.Text = "Filter Count";
			this.colFilterCount.Width = 84;
			// 
			// colDescription
			// 
			this.colDescription.Text = "Description";
			this.colDescription.Width = 180;
			// 
			// colFileName
			// 
			this.colFileName.Text = "File Name";
			this.colFileName.Width = 201;
			// 
			// colGuid
			// 
			this.colGuid.Text = "GUID";
			this.colGuid.Width = 173;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.pnlTabPage3);
			this.tabPage3.ImageIndex = 19;
			this.tabPage3.Location = new System.Drawing.Point(4, 27);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(934, 456);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "System Filters";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// pnlTabPage3
			// 
			this.pnlTabPage3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
			this.pnlTabPage3.Controls.Add(this.lstViewSystemFilters);
			this.pnlTabPage3.Controls.Add(this.pnlSystemFiltersBottom);
			this.pnlTabPage3.Controls.Add(this.pnlSystemFiltersTop);
			this.pnlTabPage3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlTabPage3.Location = new System.Drawing.Point(0, 0);
			this.pnlTabPage3.Name = "pnlTabPage3";
			this.pnlTabPage3.Size = new System.Drawing.Size(934, 456);
			this.pnlTabPage3.TabIndex = 2;
			// 
			// lstViewSystemFilters
			// 
			this.lstViewSystemFilters.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colSystemName,
            this.colCategory,
            this.colSystemSupportedPixelFormats,
            this.colConvertToPixelFormat,
            this.colSystemDescription,
            this.colSystemGuid});
			this.lstViewSystemFilters.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstViewSystemFilters.FullRowSelect = true;
			this.lstViewSystemFilters.HideSelection = false;
			this.lstViewSystemFilters.LargeImageList = this.imgListGeneral2020;
			this.lstViewSystemFilters.Location = new System.Drawing.Point(0, 10);
			this.lstViewSystemFilters.Name = "lstViewSystemFilters";
			this.lstViewSystemFilters.Size = new System.Drawing.Size(934, 436);
			this.lstViewSystemFilters.SmallImageList = this.imgListGeneral2020;
			this.lstViewSystemFilters.TabIndex = 9;
			this.toolTip1.SetToolTip(this.lstViewSystemFilters, "System Filter List");
			this.lstViewSystemFilters.UseCompatibleStateImageBehavior = false;
			this.lstViewSystemFilters.View = System.Windows.Forms.View.Details;
			this.lstViewSystemFilters.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstViewSystemFilters_MouseDoubleClick);
			this.lstViewSystemFilters.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstViewSystemFilters_ColumnClick);
			// 
			// colSystemName
			// 
			this.colSystemName.Text = "Name";
			this.colSystemName.Width = 225;
			// 
			// colCategory
			// 
			this.colCategory.Text = "Category";
			this.colCategory.Width = 108;
			// 
			// colSystemSupportedPixelFormats
			// 
			this.colSystemSupportedPixelFormats.Text = "Supported Pixel Formats";
			this.colSystemSupportedPixelFormats.Width = 172;
			// 
			// colConvertToPixelFormat
			// 
			this.colConvertToPixelFormat.Text = "Convert To Pixel Format";
			this.colConvertToPixelFormat.Width = 154;
			// 
			// colSystemDescription
			// 
			this.colSystemDescription.Text = "Description";
			this.colSystemDescription.Width = 123;
			// 
			// colSystemGuid
			// 
			this.colSystemGuid.Text = "Guid";
			this.colSystemGuid.Width = 105;
			// 
			// pnlSystemFiltersBottom
			// 
			this.pnlSystemFiltersBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlSystemFiltersBottom.Location = new System.Drawing.Point(0, 446);
			this.pnlSystemFiltersBottom.Name = "pnlSystemFiltersBottom";
			this.pnlSystemFiltersBottom.Size = new System.Drawing.Size(934, 10);
			this.pnlSystemFiltersBottom.TabIndex = 2;
			// 
			// pnlSystemFiltersTop
			// 
			this.pnlSystemFiltersTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlSystemFiltersTop.Location = new System.Drawing.Point(0, 0);
			this.pnlSystemFiltersTop.Name = "pnlSystemFiltersTop";
			this.pnlSystemFiltersTop.Size = new System.Drawing.Size(934, 10);
			this.pnlSystemFiltersTop.TabIndex = 1;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.pnlTabPage2);
			this.tabPage2.ImageIndex = 20;
			this.tabPage2.Location = new System.Drawing.Point(4, 27);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(934, 456);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "User Filters Based On System Filters";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// pnlTabPage2
			// 
			this.pnlTabPage2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
			this.pnlTabPage2.Controls.Add(this.lstViewUserFiltersSystem);
			this.pnlTabPage2.Controls.Add(this.pnlUserFiltersBottom);
			this.pnlTabPage2.Controls.Add(this.pnlUserFiltersTop);
			this.pnlTabPage2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlTabPage2.Location = new System.Drawing.Point(3, 3);
			this.pnlTabPage2.Name = "pnlTabPage2";
			this.pnlTabPage2.Size = new System.Drawing.Size(928, 450);
			this.pnlTabPage2.TabIndex = 1;
			// 
			// lstViewUserFiltersSystem
			// 
			this.lstViewUserFiltersSystem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colUBOSName,
            this.colUBOSCategory,
            this.colSystemFilter,
            this.colParameters,
            this.colUBOSSupported,
            this.colUBOSConvert,
            this.colUBOSDescription,
            this.colUBOSGUID});
			this.lstViewUserFiltersSystem.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstViewUserFiltersSystem.FullRowSelect = true;
			this.lstViewUserFiltersSystem.HideSelection = false;
			this.lstViewUserFiltersSystem.LargeImageList = this.imgListGeneral2020;
			this.lstViewUserFiltersSystem.Location = new System.Drawing.Point(0, 30);
			this.lstViewUserFiltersSystem.Name = "lstViewUserFiltersSystem";
			this.lstViewUserFiltersSystem.Size = new System.Drawing.Size(928, 390);
			this.lstViewUserFiltersSystem.SmallImageList = this.imgListGeneral2020;
			this.lstViewUserFiltersSystem.TabIndex = 10;
			this.toolTip1.SetToolTip(this.lstViewUserFiltersSystem, "User Filter Based On System Filters List");
			this.lstViewUserFiltersSystem.UseCompatibleStateImageBehavior = false;
			this.lstViewUserFiltersSystem.View = System.Windows.Forms.View.Details;
			this.lstViewUserFiltersSystem.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstViewUserFiltersSystem_MouseDoubleClick);
			this.lstViewUserFiltersSystem.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstViewUserFiltersSystem_ColumnClick);
			// 
			// colUBOSName
			// 
			this.colUBOSName.Text = "Name";
			this.colUBOSName.Width = 107;
			// 
			// colUBOSCategory
			// 
			this.colUBOSCategory.Text = "Category";
			this.colUBOSCategory.Width = 89;
			// 
			// colSystemFilter
			// 
			this.colSystemFilter.Text = "System Filter";
			this.colSystemFilter.Width = 78;
			// 
			// colParameters
			// 
			this.colParameters.Text = "Parameters";
			// 
			// colUBOSSupported
			// 
			this.colUBOSSupported.Text = "Supported Pixel Formats";
			this.colUBOSSupported.Width = 143;
			// 
			// colUBOSConvert
			// 
			this.colUBOSConvert.Text = "Convert To Pixel Format";
			this.colUBOSConvert.Width = 136;
			// 
			// colUBOSDescription
			// 
			this.colUBOSDescription.Text = "Description";
			this.colUBOSDescription.Width = 85;
			// 
			// colUBOSGUID
			// 
			this.colUBOSGUID.Text = "Guid";
			this.colUBOSGUID.Width = 74;
			// 
			// pnlUserFiltersBottom
			// 
			this.pnlUserFiltersBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlUserFiltersBottom.Location = new System.Drawing.Point(0, 420);
			this.pnlUserFiltersBottom.Name = "pnlUserFiltersBottom";
			this.pnlUserFiltersBottom.Size = new System.Drawing.Size(928, 30);
			this.pnlUserFiltersBottom.TabIndex = 5;
			// 
			// pnlUserFiltersTop
			// 
			this.pnlUserFiltersTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlUserFiltersTop.Location = new System.Drawing.Point(0, 0);
			this.pnlUserFiltersTop.Name = "pnlUserFiltersTop";
			this.pnlUserFiltersTop.Size = new System.Drawing.Size(928, 30);
			this.pnlUserFiltersTop.TabIndex = 1;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.lstViewUserFiltersDll);
			this.tabPage4.ImageIndex = 21;
			this.tabPage4.Location = new System.Drawing.Point(4, 27);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Size = new System.Drawing.Size(934, 456);
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "User Filters Based on DLL";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// lstViewUserFiltersDll
			// 
			this.lstViewUserFiltersDll.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDLLName,
            this.colDLLCategory,
            this.colDLLFilterName,
            this.colDLLParameters,
            this.colDLLSupportedPF,
            this.colConvertToPF,
            this.colDLLDescription,
            this.colDLLGuid});
			this.lstViewUserFiltersDll.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lstViewUserFiltersDll.FullRowSelect = true;
			this.lstViewUserFiltersDll.HideSelection = false;
			this.lstViewUserFiltersDll.LargeImageList = this.imgListGeneral2020;
			this.lstViewUserFiltersDll.Location = new System.Drawing.Point(0, 0);
			this.lstViewUserFiltersDll.Name = "lstViewUserFiltersDll";
			this.lstViewUserFiltersDll.Size = new System.Drawing.Size(934, 456);
			this.lstViewUserFiltersDll.SmallImageList = this.imgListGeneral2020;
			this.lstViewUserFiltersDll.TabIndex = 11;
			this.toolTip1.SetToolTip(this.lstViewUserFiltersDll, "User Filter Based On DLL List");
			this.lstViewUserFiltersDll.UseCompatibleStateImageBehavior = false;
			this.lstViewUserFiltersDll.View = System.Windows.Forms.View.Details;
			this.lstViewUserFiltersDll.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lstViewUserFiltersDll_MouseDoubleClick);
			this.lstViewUserFiltersDll.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lstViewUserFiltersDll_ColumnClick);
			// 
			// colDLLName
			// 
			this.colDLLName.Text = "Name";
			this.colDLLName.Width = 108;
			// 
			// colDLLCategory
			// 
			this.colDLLCategory.Text = "Category";
			this.colDLLCategory.Width = 89;
			// 
			// colDLLFilterName
			// 
			this.colDLLFilterName.Text = "DLL Filter Name";
			this.colDLLFilterName.Width = 91;
			// 
			// colDLLParameters
			// 
			this.colDLLParameters.Text = "Parameters";
			this.colDLLParameters.Width = 71;
			// 
			// colDLLSupportedPF
			// 
			this.colDLLSupportedPF.Text = "Supported Pixel Formats";
			this.colDLLSupportedPF.Width = 132;
			// 
			// colConvertToPF
			// 
			this.colConvertToPF.Text = "Convert To Pixel Format";
			this.colConvertToPF.Width = 131;
			// 
			// colDLLDescription
			// 
			this.colDLLDescription.Text = "Description";
			this.colDLLDescription.Width = 85;
			// 
			// colDLLGuid
			// 
			this.colDLLGuid.Text = "Guid";
			this.colDLLGuid.Width = 77;
			// 
			// pnlFilterSelectionBottom
			// 
			this.pnlFilterSelectionBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
			this.pnlFilterSelectionBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlFilterSelectionBottom.Location = new System.Drawing.Point(0, 540);
			this.pnlFilterSelectionBottom.Name = "pnlFilterSelectionBottom";
			this.pnlFilterSelectionBottom.Size = new System.Drawing.Size(942, 10);
			this.pnlFilterSelectionBottom.TabIndex = 2;
			this.pnlFilterSelectionBottom.Visible = false;
			// 
			// pnlTop
			// 
			this.pnlTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
			this.pnlTop.Controls.Add(this.pnlApprove);
			this.pnlTop.Controls.Add(this.pnlSelectAll);
			this.pnlTop.Controls.Add(this.ucUnselectAll);
			this.pnlTop.Controls.Add(this.pnlInverse);
			this.pnlTop.Controls.Add(this.pnlFirstCommand);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(942, 53);
			this.pnlTop.TabIndex = 0;
			// 
			// pnlApprove
			// 
			this.pnlApprove.Controls.Add(this.ucApprove);
			this.pnlApprove.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlApprove.Location = new System.Drawing.Point(0, 0);
			this.pnlApprove.Name = "pnlApprove";
			this.pnlApprove.Size = new System.Drawing.Size(54, 53);
			this.pnlApprove.TabIndex = 16;
			// 
			// ucApprove
			// 
			this.ucApprove.BackColor = System.Drawing.Color.Transparent;
			this.ucApprove.ButtonCaption = "Approve";
			this.ucApprove.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucApprove.ImageIndexActive = 0;
			this.ucApprove.ImageIndexInactive = 1;
			this.ucApprove.Location = new System.Drawing.Point(0, 0);
			this.ucApprove.Name = "ucApprove";
			this.ucApprove.Size = new System.Drawing.Size(60, 53);
			this.ucApprove.SizeX = 60;
			this.ucApprove.SizeY = 53;
			this.ucApprove.TabIndex = 0;
			this.ucApprove.ToolTip = "Close";
			this.ucApprove.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucApprove_ClickedUp);
			// 
			// pnlSelectAll
			// 
			this.pnlSelectAll.Controls.Add(this.ucSelectAll);
			this.pnlSelectAll.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlSelectAll.Location = new System.Drawing.Point(726, 0);
			this.pnlSelectAll.Name = "pnlSelectAll";
			this.pnlSelectAll.Size = new System.Drawing.Size(54, 53);
			this.pnlSelectAll.TabIndex = 15;
			// 
			// ucSelectAll
			// 
			this.ucSelectAll.BackColor = System.Drawing.Color.Transparent;
			this.ucSelectAll.ButtonCaption = "Select";
			this.ucSelectAll.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucSelectAll.ImageIndexActive = 0;
			this.ucSelectAll.ImageIndexInactive = 1;
			this.ucSelectAll.Location = new System.Drawing.Point(0, 0);
			this.ucSelectAll.Name = "ucSelectAll";
			this.ucSelectAll.Size = new System.Drawing.Size(60, 53);
			this.ucSelectAll.SizeX = 60;
			this.ucSelectAll.SizeY = 53;
			this.ucSelectAll.TabIndex = 0;
			this.ucSelectAll.ToolTip = "";
			this.ucSelectAll.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucSelectAll_ClickedUp);
			// 
			// ucUnselectAll
			// 
			this.ucUnselectAll.Controls.Add(this.ucUnselect);
			this.ucUnselectAll.Dock = System.Windows.Forms.DockStyle.Right;
			this.ucUnselectAll.Location = new System.Drawing.Point(780, 0);
			this.ucUnselectAll.Name = "ucUnselectAll";
			this.ucUnselectAll.Size = new System.Drawing.Size(54, 53);
			this.ucUnselectAll.TabIndex = 14;
			// 
			// ucUnselect
			// 
			this.ucUnselect.BackColor = System.Drawing.Color.Transparent;
			this.ucUnselect.ButtonCaption = "Unselect";
			this.ucUnselect.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucUnselect.ImageIndexActive = 0;
			this.ucUnselect.ImageIndexInactive = 1;
			this.ucUnselect.Location = new System.Drawing.Point(0, 0);
			this.ucUnselect.Name = "ucUnselect";
			this.ucUnselect.Size = new System.Drawing.Size(60, 53);
			this.ucUnselect.SizeX = 60;
			this.ucUnselect.SizeY = 53;
			this.ucUnselect.TabIndex = 0;
			this.ucUnselect.ToolTip = "";
			this.ucUnselect.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucUnselect_ClickedUp);
			// 
			// pnlInverse
			// 
			this.pnlInverse.Controls.Add(this.ucInverse);
			this.pnlInverse.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlInverse.Location = new System.Drawing.Point(834, 0);
			this.pnlInverse.Name = "pnlInverse";
			this.pnlInverse.Size = new System.Drawing.Size(54, 53);
			this.pnlInverse.TabIndex = 13;
			// 
			// ucInverse
			// 
			this.ucInverse.BackColor = System.Drawing.Color.Transparent;
			this.ucInverse.ButtonCaption = "Inverse";
			this.ucInverse.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucInverse.ImageIndexActive = 0;
			this.ucInverse.ImageIndexInactive = 1;
			this.ucInverse.Location = new System.Drawing.Point(0, 0);
			this.ucInverse.Name = "ucInverse";
			this.ucInverse.Size = new System.Drawing.Size(60, 53);
			this.ucInverse.SizeX = 60;
			this.ucInverse.SizeY = 53;
			this.ucInverse.TabIndex = 0;
			this.ucInverse.ToolTip = "";
			this.ucInverse.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucInverse_ClickedUp);
			// 
			// pnlFirstCommand
			// 
			this.pnlFirstCommand.Controls.Add(this.ucExit);
			this.pnlFirstCommand.Dock = System.Windows.Forms.DockStyle.Right;
			this.pnlFirstCommand.Location = new System.Drawing.Point(888, 0);
			this.pnlFirstCommand.Name = "pnlFirstCommand";
			this.pnlFirstCommand.Size = new System.Drawing.Size(54, 53);
			this.pnlFirstCommand.TabIndex = 8;
			// 
			// ucExit
			// 
			this.ucExit.BackColor = System.Drawing.Color.Transparent;
			this.ucExit.ButtonCaption = "Close";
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
			this.ucExit.ClickedUp += new GarmeDor.PrimaryProjects.ucPanel.FunctionToHandle(this.ucExit_ClickedUp);
			// 
			// frmSelectFiltersOrFilterGroups
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
			this.ClientSize = new System.Drawing.Size(942, 550);
			this.ControlBox = false;
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSelectFiltersOrFilterGroups";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Select Filter";
			this.TopMost = true;
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmSelectFiltersOrFilterGroups_KeyUp);
			this.pnlMain.ResumeLayout(false);
			this.pnlFilterSelectionMiddle.ResumeLayout(false);
			this.tabFiltersOverview.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.pnlTabPage1.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.pnlTabPage3.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.pnlTabPage2.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.pnlTop.ResumeLayout(false);
			this.pnlApprove.ResumeLayout(false);
			this.pnlSelectAll.ResumeLayout(false);
			this.ucUnselectAll.ResumeLayout(false);
			this.pnlInverse.ResumeLayout(false);
			this.pnlFirstCommand.ResumeLayout(false);
			this.ResumeLayout(false);

        }

		#endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlFilterSelectionMiddle;
        private System.Windows.Forms.Panel pnlFilterSelectionBottom;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.TabControl tabFiltersOverview;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel pnlTabPage1;
        private System.Windows.Forms.ListView lstViewFilterGroups;
		private System.Windows.Forms.ColumnHeader colName;
		private System.Windows.Forms.ColumnHeader colFilterCount;
		private System.Windows.Forms.ColumnHeader colDescription;
		private System.Windows.Forms.ColumnHeader colFileName;
		private System.Windows.Forms.ColumnHeader colGuid;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel pnlTabPage3;
        private System.Windows.Forms.Panel pnlSystemFiltersBottom;
        private System.Windows.Forms.Panel pnlSystemFiltersTop;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel pnlTabPage2;
        private System.Windows.Forms.Panel pnlUserFiltersBottom;
        private System.Windows.Forms.Panel pnlUserFiltersTop;
        private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.ListView lstViewSystemFilters;
		private System.Windows.Forms.ColumnHeader colSystemName;
		private System.Windows.Forms.ColumnHeader colSystemSupportedPixelFormats;
		private System.Windows.Forms.ColumnHeader colConvertToPixelFormat;
		private System.Windows.Forms.ColumnHeader colSystemDescription;
		private System.Windows.Forms.ColumnHeader colSystemGuid;
		private System.Windows.Forms.ColumnHeader colCategory;
		private System.Windows.Forms.ListView lstViewUserFiltersSystem;
		private System.Windows.Forms.ColumnHeader colUBOSName;
		private System.Windows.Forms.ColumnHeader colUBOSCategory;
		private System.Windows.Forms.ColumnHeader colSystemFilter;
		private System.Windows.Forms.ColumnHeader colParameters;
		private System.Windows.Forms.ColumnHeader colUBOSSupported;
		private System.Windows.Forms.ColumnHeader colUBOSConvert;
		private System.Windows.Forms.ColumnHeader colUBOSDescription;
		private System.Windows.Forms.ColumnHeader colUBOSGUID;
		private System.Windows.Forms.ListView lstViewUserFiltersDll;
		private System.Windows.Forms.ColumnHeader colDLLName;
		private System.Windows.Forms.ColumnHeader colDLLCategory;
		private System.Windows.Forms.ColumnHeader colDLLFilterName;
		private System.Windows.Forms.ColumnHeader colDLLParameters;
		private System.Windows.Forms.ColumnHeader colDLLSupportedPF;
		private System.Windows.Forms.ColumnHeader colConvertToPF;
		private System.Windows.Forms.ColumnHeader colDLLDescription;
		private System.Windows.Forms.ColumnHeader colDLLGuid;
		private System.Windows.Forms.Panel pnlFirstCommand;
        private PrimaryProjects.ucPanel ucExit;
        private System.Windows.Forms.Panel pnlApprove;
        private PrimaryProjects.ucPanel ucApprove;
        private System.Windows.Forms.Panel pnlSelectAll;
        private PrimaryProjects.ucPanel ucSelectAll;
        private System.Windows.Forms.Panel ucUnselectAll;
        private PrimaryProjects.ucPanel ucUnselect;
        private System.Windows.Forms.Panel pnlInverse;
        private PrimaryProjects.ucPanel ucInverse;


    }
}
