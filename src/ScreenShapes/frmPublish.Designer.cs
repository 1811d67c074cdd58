using System.ComponentModel;

namespace GarmeDor.ScreenShapes
{
    partial class frmPublish
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.Label lblPublishShapesValue;
        private System.Windows.Forms.Label lblPublishShapesInfo;
        private System.Windows.Forms.Label lblPublishScenesValue;
        private System.Windows.Forms.Label lblPublishScenesInfo;
        private System.Windows.Forms.RadioButton rdoPublishLocally;
        private System.Windows.Forms.RadioButton rdoPublishWeb;
        private System.Windows.Forms.TextBox txtFinalDeploymentWebURL;
        private System.Windows.Forms.Label lblFinalDeploymentWebURL;
        private System.Windows.Forms.TextBox txtEnterPublishDirectory;
        private System.Windows.Forms.Label lblEnterPublishDirectory;
        private System.Windows.Forms.Label lblEnterPublishDirectoryInfo;
        private System.Windows.Forms.Label lblSpecifyFinalDeploymentLocation;
        private System.Windows.Forms.Label lblEnterPublishDirectoryInfo2;
        private System.Windows.Forms.Label lblFinalDeploymentWebURLInfo;
        private System.Windows.Forms.Button btnPublish;
        private System.Windows.Forms.Button btnCancelPublish;
        private System.Windows.Forms.Button btnBrowsePublishDirectory;
        private System.Windows.Forms.Label lblExplainReadyForWeb;
        private System.Windows.Forms.Label lblDeploySceneFilesInAboveFolderInfo;
        private System.Windows.Forms.CheckBox chkIWillPublishTheScenesInTheAboveFolder;
        private System.Windows.Forms.Button btnReadyForLocalDeployment;
        private System.Windows.Forms.Button btnInfoTemporaryDirectory;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.Button btnReadyForWebDeployment;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPublish));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.btnReadyForLocalDeployment = new System.Windows.Forms.Button();
            this.btnReadyForWebDeployment = new System.Windows.Forms.Button();
            this.btnInfoTemporaryDirectory = new System.Windows.Forms.Button();
            this.lblDeploySceneFilesInAboveFolderInfo = new System.Windows.Forms.Label();
            this.chkIWillPublishTheScenesInTheAboveFolder = new System.Windows.Forms.CheckBox();
            this.lblExplainReadyForWeb = new System.Windows.Forms.Label();
            this.btnBrowsePublishDirectory = new System.Windows.Forms.Button();
            this.lblFinalDeploymentWebURLInfo = new System.Windows.Forms.Label();
            this.lblEnterPublishDirectoryInfo2 = new System.Windows.Forms.Label();
            this.lblSpecifyFinalDeploymentLocation = new System.Windows.Forms.Label();
            this.lblEnterPublishDirectoryInfo = new System.Windows.Forms.Label();
            this.txtEnterPublishDirectory = new System.Windows.Forms.TextBox();
            this.lblEnterPublishDirectory = new System.Windows.Forms.Label();
            this.txtFinalDeploymentWebURL = new System.Windows.Forms.TextBox();
            this.lblFinalDeploymentWebURL = new System.Windows.Forms.Label();
            this.rdoPublishLocally = new System.Windows.Forms.RadioButton();
            this.rdoPublishWeb = new System.Windows.Forms.RadioButton();
            this.lblPublishShapesValue = new System.Windows.Forms.Label();
            this.lblPublishShapesInfo = new System.Windows.Forms.Label();
            this.lblPublishScenesValue = new System.Windows.Forms.Label();
            this.lblPublishScenesInfo = new System.Windows.Forms.Label();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnCancelPublish = new System.Windows.Forms.Button();
            this.btnPublish = new System.Windows.Forms.Button();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlMain.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
            this.pnlBottom.SuspendLayout();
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
            this.imgListGeneral2020.Images.SetKeyName(15, "openFolder.gif");
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlMain.Controls.Add(this.pnlMiddle);
            this.pnlMain.Controls.Add(this.pnlRight);
            this.pnlMain.Controls.Add(this.pnlLeft);
            this.pnlMain.Controls.Add(this.pnlBottom);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(708, 404);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.Controls.Add(this.btnReadyForLocalDeployment);
            this.pnlMiddle.Controls.Add(this.btnReadyForWebDeployment);
            this.pnlMiddle.Controls.Add(this.btnInfoTemporaryDirectory);
            this.pnlMiddle.Controls.Add(this.lblDeploySceneFilesInAboveFolderInfo);
            this.pnlMiddle.Controls.Add(this.chkIWillPublishTheScenesInTheAboveFolder);
            this.pnlMiddle.Controls.Add(this.lblExplainReadyForWeb);
            this.pnlMiddle.Controls.Add(this.btnBrowsePublishDirectory);
            this.pnlMiddle.Controls.Add(this.lblFinalDeploymentWebURLInfo);
            this.pnlMiddle.Controls.Add(this.lblEnterPublishDirectoryInfo2);
            this.pnlMiddle.Controls.Add(this.lblSpecifyFinalDeploymentLocation);
            this.pnlMiddle.Controls.Add(this.lblEnterPublishDirectoryInfo);
            this.pnlMiddle.Controls.Add(this.txtEnterPublishDirectory);
            this.pnlMiddle.Controls.Add(this.lblEnterPublishDirectory);
            this.pnlMiddle.Controls.Add(this.txtFinalDeploymentWebURL);
            this.pnlMiddle.Controls.Add(this.lblFinalDeploymentWebURL);
            this.pnlMiddle.Controls.Add(this.rdoPublishLocally);
            this.pnlMiddle.Controls.Add(this.rdoPublishWeb);
            this.pnlMiddle.Controls.Add(this.lblPublishShapesValue);
            this.pnlMiddle.Controls.Add(this.lblPublishShapesInfo);
            this.pnlMiddle.Controls.Add(this.lblPublishScenesValue);
            this.pnlMiddle.Controls.Add(this.lblPublishScenesInfo);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(2, 10);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(704, 349);
            this.pnlMiddle.TabIndex = 4;
            // 
            // btnReadyForLocalDeployment
            // 
            this.btnReadyForLocalDeployment.FlatAppearance.BorderSize = 0;
            this.btnReadyForLocalDeployment.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnReadyForLocalDeployment.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReadyForLocalDeployment.ImageIndex = 0;
            this.btnReadyForLocalDeployment.ImageList = this.imgListGeneral2020;
            this.btnReadyForLocalDeployment.Location = new System.Drawing.Point(7, 317);
            this.btnReadyForLocalDeployment.Name = "btnReadyForLocalDeployment";
            this.btnReadyForLocalDeployment.Size = new System.Drawing.Size(30, 30);
            this.btnReadyForLocalDeployment.TabIndex = 159;
            this.btnReadyForLocalDeployment.UseVisualStyleBackColor = true;
            this.btnReadyForLocalDeployment.Click += new System.EventHandler(this.btnReadyForLocalDeployment_Click);
            // 
            // btnReadyForWebDeployment
            // 
            this.btnReadyForWebDeployment.FlatAppearance.BorderSize = 0;
            this.btnReadyForWebDeployment.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnReadyForWebDeployment.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnReadyForWebDeployment.ImageIndex = 0;
            this.btnReadyForWebDeployment.ImageList = this.imgListGeneral2020;
            this.btnReadyForWebDeployment.Location = new System.Drawing.Point(7, 174);
            this.btnReadyForWebDeployment.Name = "btnReadyForWebDeployment";
            this.btnReadyForWebDeployment.Size = new System.Drawing.Size(30, 30);
            this.btnReadyForWebDeployment.TabIndex = 115;
            this.btnReadyForWebDeployment.UseVisualStyleBackColor = true;
            this.btnReadyForWebDeployment.Click += new System.EventHandler(this.btnReadyForWebDeployment_Click);
            // 
            // btnInfoTemporaryDirectory
            // 
            this.btnInfoTemporaryDirectory.FlatAppearance.BorderSize = 0;
            this.btnInfoTemporaryDirectory.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnInfoTemporaryDirectory.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInfoTemporaryDirectory.ImageIndex = 0;
            this.btnInfoTemporaryDirectory.ImageList = this.imgListGeneral2020;
            this.btnInfoTemporaryDirectory.Location = new System.Drawing.Point(6, 80);
            this.btnInfoTemporaryDirectory.Name = "btnInfoTemporaryDirectory";
            this.btnInfoTemporaryDirectory.Size = new System.Drawing.Size(30, 30);
            this.btnInfoTemporaryDirectory.TabIndex = 55;
            this.btnInfoTemporaryDirectory.UseVisualStyleBackColor = true;
            this.btnInfoTemporaryDirectory.Click += new System.EventHandler(this.btnInfoTemporaryDirectory_Click);
            // 
            // lblDeploySceneFilesInAboveFolderInfo
            // 
            this.lblDeploySceneFilesInAboveFolderInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeploySceneFilesInAboveFolderInfo.ForeColor = System.Drawing.Color.Red;
            this.lblDeploySceneFilesInAboveFolderInfo.Location = new System.Drawing.Point(81, 272);
            this.lblDeploySceneFilesInAboveFolderInfo.Name = "lblDeploySceneFilesInAboveFolderInfo";
            this.lblDeploySceneFilesInAboveFolderInfo.Size = new System.Drawing.Size(612, 52);
            this.lblDeploySceneFilesInAboveFolderInfo.TabIndex = 158;
            this.lblDeploySceneFilesInAboveFolderInfo.Text = "Check this if the scene files will be deployed in the above Web URL itself, not in a folder of their own under it.";
            // 
            // chkIWillPublishTheScenesInTheAboveFolder
            // 
            this.chkIWillPublishTheScenesInTheAboveFolder.AutoSize = true;
            this.chkIWillPublishTheScenesInTheAboveFolder.Location = new System.Drawing.Point(83, 255);
            this.chkIWillPublishTheScenesInTheAboveFolder.Name = "chkIWillPublishTheScenesInTheAboveFolder";
            this.chkIWillPublishTheScenesInTheAboveFolder.Size = new System.Drawing.Size(265, 17);
            this.chkIWillPublishTheScenesInTheAboveFolder.TabIndex = 155;
            this.chkIWillPublishTheScenesInTheAboveFolder.Text = "I will deploy my scene files in the above Web URL.";
            this.chkIWillPublishTheScenesInTheAboveFolder.UseVisualStyleBackColor = true;
            // 
            // lblExplainReadyForWeb
            // 
            this.lblExplainReadyForWeb.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExplainReadyForWeb.ForeColor = System.Drawing.Color.Red;
            this.lblExplainReadyForWeb.Location = new System.Drawing.Point(205, 156);
            this.lblExplainReadyForWeb.Name = "lblExplainReadyForWeb";
            this.lblExplainReadyForWeb.Size = new System.Drawing.Size(396, 44);
            this.lblExplainReadyForWeb.TabIndex = 110;
            this.lblExplainReadyForWeb.Text = "Ready for web deployment rewrites the shape and scene addresses inside the published files to the final Web URL given below.";
            // 
            // btnBrowsePublishDirectory
            // 
            this.btnBrowsePublishDirectory.FlatAppearance.BorderSize = 0;
            this.btnBrowsePublishDirectory.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnBrowsePublishDirectory.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBrowsePublishDirectory.ImageIndex = 15;
            this.btnBrowsePublishDirectory.ImageList = this.imgListGeneral2020;
            this.btnBrowsePublishDirectory.Location = new System.Drawing.Point(551, 103);
            this.btnBrowsePublishDirectory.Name = "btnBrowsePublishDirectory";
            this.btnBrowsePublishDirectory.Size = new System.Drawing.Size(150, 38);
            this.btnBrowsePublishDirectory.TabIndex = 90;
            this.btnBrowsePublishDirectory.Text = "Browse Directory";
            this.btnBrowsePublishDirectory.UseVisualStyleBackColor = true;
            this.btnBrowsePublishDirectory.Click += new System.EventHandler(this.btnBrowsePublishDirectory_Click);
            // 
            // lblFinalDeploymentWebURLInfo
            // 
            this.lblFinalDeploymentWebURLInfo.AutoSize = true;
            this.lblFinalDeploymentWebURLInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFinalDeploymentWebURLInfo.ForeColor = System.Drawing.Color.Red;
            this.lblFinalDeploymentWebURLInfo.Location = new System.Drawing.Point(80, 236);
            this.lblFinalDeploymentWebURLInfo.Name = "lblFinalDeploymentWebURLInfo";
            this.lblFinalDeploymentWebURLInfo.Size = new System.Drawing.Size(587, 12);
            this.lblFinalDeploymentWebURLInfo.TabIndex = 150;
            this.lblFinalDeploymentWebURLInfo.Text = "This Web URL field will be automatically entered in each scene/shape file which is going to be published (SHAPE_URL and SCENE_URL fields)";
            // 
            // lblEnterPublishDirectoryInfo2
            // 
            this.lblEnterPublishDirectoryInfo2.AutoSize = true;
            this.lblEnterPublishDirectoryInfo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnterPublishDirectoryInfo2.ForeColor = System.Drawing.Color.Red;
            this.lblEnterPublishDirectoryInfo2.Location = new System.Drawing.Point(40, 122);
            this.lblEnterPublishDirectoryInfo2.Name = "lblEnterPublishDirectoryInfo2";
            this.lblEnterPublishDirectoryInfo2.Size = new System.Drawing.Size(497, 12);
            this.lblEnterPublishDirectoryInfo2.TabIndex = 80;
            this.lblEnterPublishDirectoryInfo2.Text = "In case of final local deployment, you may leave the files in the above directory or copy them to your desired final location.";
            // 
            // lblSpecifyFinalDeploymentLocation
            // 
            this.lblSpecifyFinalDeploymentLocation.AutoSize = true;
            this.lblSpecifyFinalDeploymentLocation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpecifyFinalDeploymentLocation.Location = new System.Drawing.Point(6, 158);
            this.lblSpecifyFinalDeploymentLocation.Name = "lblSpecifyFinalDeploymentLocation";
            this.lblSpecifyFinalDeploymentLocation.Size = new System.Drawing.Size(194, 13);
            this.lblSpecifyFinalDeploymentLocation.TabIndex = 100;
            this.lblSpecifyFinalDeploymentLocation.Text = "Specify final deployment location";
            // 
            // lblEnterPublishDirectoryInfo
            // 
            this.lblEnterPublishDirectoryInfo.AutoSize = true;
            this.lblEnterPublishDirectoryInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnterPublishDirectoryInfo.ForeColor = System.Drawing.Color.Red;
            this.lblEnterPublishDirectoryInfo.Location = new System.Drawing.Point(40, 105);
            this.lblEnterPublishDirectoryInfo.Name = "lblEnterPublishDirectoryInfo";
            this.lblEnterPublishDirectoryInfo.Size = new System.Drawing.Size(474, 12);
            this.lblEnterPublishDirectoryInfo.TabIndex = 70;
            this.lblEnterPublishDirectoryInfo.Text = "In case of final web deployment, you need to copy the published files from this location and deploy them on the web.";
            // 
            // txtEnterPublishDirectory
            // 
            this.txtEnterPublishDirectory.Location = new System.Drawing.Point(43, 83);
            this.txtEnterPublishDirectory.Name = "txtEnterPublishDirectory";
            this.txtEnterPublishDirectory.Size = new System.Drawing.Size(658, 20);
            this.txtEnterPublishDirectory.TabIndex = 60;
            // 
            // lblEnterPublishDirectory
            // 
            this.lblEnterPublishDirectory.AutoSize = true;
            this.lblEnterPublishDirectory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEnterPublishDirectory.Location = new System.Drawing.Point(6, 65);
            this.lblEnterPublishDirectory.Name = "lblEnterPublishDirectory";
            this.lblEnterPublishDirectory.Size = new System.Drawing.Size(388, 13);
            this.lblEnterPublishDirectory.TabIndex = 50;
            this.lblEnterPublishDirectory.Text = "Specify temporary directory for writing published scene/shape files:";
            // 
            // txtFinalDeploymentWebURL
            // 
            this.txtFinalDeploymentWebURL.Location = new System.Drawing.Point(83, 214);
            this.txtFinalDeploymentWebURL.Name = "txtFinalDeploymentWebURL";
            this.txtFinalDeploymentWebURL.Size = new System.Drawing.Size(610, 20);
            this.txtFinalDeploymentWebURL.TabIndex = 140;
            // 
            // lblFinalDeploymentWebURL
            // 
            this.lblFinalDeploymentWebURL.AutoSize = true;
            this.lblFinalDeploymentWebURL.Location = new System.Drawing.Point(80, 198);
            this.lblFinalDeploymentWebURL.Name = "lblFinalDeploymentWebURL";
            this.lblFinalDeploymentWebURL.Size = new System.Drawing.Size(310, 13);
            this.lblFinalDeploymentWebURL.TabIndex = 130;
            this.lblFinalDeploymentWebURL.Text = "After publishing, files will be deployed manually to this Web URL:";
            // 
            // rdoPublishLocally
            // 
            this.rdoPublishLocally.AutoSize = true;
            this.rdoPublishLocally.Checked = true;
            this.rdoPublishLocally.Location = new System.Drawing.Point(43, 328);
            this.rdoPublishLocally.Name = "rdoPublishLocally";
            this.rdoPublishLocally.Size = new System.Drawing.Size(153, 17);
            this.rdoPublishLocally.TabIndex = 160;
            this.rdoPublishLocally.TabStop = true;
            this.rdoPublishLocally.Text = "Ready for local deployment";
            this.rdoPublishLocally.UseVisualStyleBackColor = true;
            // 
            // rdoPublishWeb
            // 
            this.rdoPublishWeb.AutoSize = true;
            this.rdoPublishWeb.Location = new System.Drawing.Point(43, 176);
            this.rdoPublishWeb.Name = "rdoPublishWeb";
            this.rdoPublishWeb.Size = new System.Drawing.Size(151, 17);
            this.rdoPublishWeb.TabIndex = 120;
            this.rdoPublishWeb.Text = "Ready for web deployment";
            this.rdoPublishWeb.UseVisualStyleBackColor = true;
            // 
            // lblPublishShapesValue
            // 
            this.lblPublishShapesValue.AutoSize = true;
            this.lblPublishShapesValue.Location = new System.Drawing.Point(175, 30);
            this.lblPublishShapesValue.Name = "lblPublishShapesValue";
            this.lblPublishShapesValue.Size = new System.Drawing.Size(13, 13);
            this.lblPublishShapesValue.TabIndex = 40;
            this.lblPublishShapesValue.Text = "0";
            // 
            // lblPublishShapesInfo
            // 
            this.lblPublishShapesInfo.AutoSize = true;
            this.lblPublishShapesInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPublishShapesInfo.Location = new System.Drawing.Point(6, 30);
            this.lblPublishShapesInfo.Name = "lblPublishShapesInfo";
            this.lblPublishShapesInfo.Size = new System.Drawing.Size(164, 13);
            this.lblPublishShapesInfo.TabIndex = 30;
            this.lblPublishShapesInfo.Text = "Selected shapes to publish:";
            // 
            // lblPublishScenesValue
            // 
            this.lblPublishScenesValue.AutoSize = true;
            this.lblPublishScenesValue.Location = new System.Drawing.Point(175, 5);
            this.lblPublishScenesValue.Name = "lblPublishScenesValue";
            this.lblPublishScenesValue.Size = new System.Drawing.Size(13, 13);
            this.lblPublishScenesValue.TabIndex = 20;
            this.lblPublishScenesValue.Text = "0";
            // 
            // lblPublishScenesInfo
            // 
            this.lblPublishScenesInfo.AutoSize = true;
            this.lblPublishScenesInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPublishScenesInfo.Location = new System.Drawing.Point(6, 5);
            this.lblPublishScenesInfo.Name = "lblPublishScenesInfo";
            this.lblPublishScenesInfo.Size = new System.Drawing.Size(164, 13);
            this.lblPublishScenesInfo.TabIndex = 10;
            this.lblPublishScenesInfo.Text = "Selected scenes to publish:";
            // 
            // pnlRight
            // 
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(706, 10);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(2, 349);
            this.pnlRight.TabIndex = 3;
            // 
            // pnlLeft
            // 
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 10);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(2, 349);
            this.pnlLeft.TabIndex = 2;
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnCancelPublish);
            this.pnlBottom.Controls.Add(this.btnPublish);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 359);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(708, 45);
            this.pnlBottom.TabIndex = 8;
            // 
            // btnCancelPublish
            // 
            this.btnCancelPublish.FlatAppearance.BorderSize = 0;
            this.btnCancelPublish.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancelPublish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancelPublish.ImageIndex = 2;
            this.btnCancelPublish.ImageList = this.imgListGeneral2020;
            this.btnCancelPublish.Location = new System.Drawing.Point(12, 4);
            this.btnCancelPublish.Name = "btnCancelPublish";
            this.btnCancelPublish.Size = new System.Drawing.Size(150, 38);
            this.btnCancelPublish.TabIndex = 170;
            this.btnCancelPublish.Text = "Cancel (Close Window)";
            this.btnCancelPublish.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancelPublish.UseVisualStyleBackColor = true;
            this.btnCancelPublish.Click += new System.EventHandler(this.btnCancelPublish_Click);
            // 
            // btnPublish
            // 
            this.btnPublish.FlatAppearance.BorderSize = 0;
            this.btnPublish.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPublish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPublish.ImageIndex = 1;
            this.btnPublish.ImageList = this.imgListGeneral2020;
            this.btnPublish.Location = new System.Drawing.Point(555, 4);
            this.btnPublish.Name = "btnPublish";
            this.btnPublish.Size = new System.Drawing.Size(150, 38);
            this.btnPublish.TabIndex = 180;
            this.btnPublish.Text = "Start Publishing";
            this.btnPublish.UseVisualStyleBackColor = true;
            this.btnPublish.Click += new System.EventHandler(this.btnPublish_Click);
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(708, 10);
            this.pnlTop.TabIndex = 0;
            // 
            // frmPublish
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(708, 404);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmPublish";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Publish";
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPublish_KeyUp);
            this.pnlMain.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.pnlMiddle.PerformLayout();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
