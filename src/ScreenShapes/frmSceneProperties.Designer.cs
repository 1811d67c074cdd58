namespace GarmeDor.ScreenShapes
{
    partial class frmSceneProperties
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSceneProperties));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.lblFileNameInformation = new System.Windows.Forms.Label();
            this.txtTag = new System.Windows.Forms.TextBox();
            this.lblTag = new System.Windows.Forms.Label();
            this.btnOpenFolder = new System.Windows.Forms.Button();
            this.btnNewName = new System.Windows.Forms.Button();
            this.btnNewFileName = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.txtFolderName = new System.Windows.Forms.TextBox();
            this.lblFolderName = new System.Windows.Forms.Label();
            this.txtFileName = new System.Windows.Forms.TextBox();
            this.lblFileName = new System.Windows.Forms.Label();
            this.lblSceneProperties = new System.Windows.Forms.Label();
            this.txtSceneName = new System.Windows.Forms.TextBox();
            this.lblShapeName = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlMain.SuspendLayout();
            this.pnlMiddle.SuspendLayout();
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
            this.imgListGeneral2020.Images.SetKeyName(15, "refresh.gif");
            this.imgListGeneral2020.Images.SetKeyName(16, "openFolder.gif");
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlMiddle);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(552, 194);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlMiddle.Controls.Add(this.lblFileNameInformation);
            this.pnlMiddle.Controls.Add(this.txtTag);
            this.pnlMiddle.Controls.Add(this.lblTag);
            this.pnlMiddle.Controls.Add(this.btnOpenFolder);
            this.pnlMiddle.Controls.Add(this.btnNewName);
            this.pnlMiddle.Controls.Add(this.btnNewFileName);
            this.pnlMiddle.Controls.Add(this.btnCancel);
            this.pnlMiddle.Controls.Add(this.btnAccept);
            this.pnlMiddle.Controls.Add(this.txtFolderName);
            this.pnlMiddle.Controls.Add(this.lblFolderName);
            this.pnlMiddle.Controls.Add(this.txtFileName);
            this.pnlMiddle.Controls.Add(this.lblFileName);
            this.pnlMiddle.Controls.Add(this.lblSceneProperties);
            this.pnlMiddle.Controls.Add(this.txtSceneName);
            this.pnlMiddle.Controls.Add(this.lblShapeName);
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 2);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(552, 192);
            this.pnlMiddle.TabIndex = 2;
            // 
            // lblFileNameInformation
            // 
            this.lblFileNameInformation.AutoSize = true;
            this.lblFileNameInformation.ForeColor = System.Drawing.Color.Red;
            this.lblFileNameInformation.Location = new System.Drawing.Point(155, 120);
            this.lblFileNameInformation.Name = "lblFileNameInformation";
            this.lblFileNameInformation.Size = new System.Drawing.Size(352, 13);
            this.lblFileNameInformation.TabIndex = 15;
            this.lblFileNameInformation.Text = "When saving, if the file name was changed then the tag will also change.";
            // 
            // txtTag
            // 
            this.txtTag.Enabled = false;
            this.txtTag.Location = new System.Drawing.Point(104, 135);
            this.txtTag.Name = "txtTag";
            this.txtTag.Size = new System.Drawing.Size(406, 20);
            this.txtTag.TabIndex = 13;
            // 
            // lblTag
            // 
            this.lblTag.AutoSize = true;
            this.lblTag.Location = new System.Drawing.Point(28, 139);
            this.lblTag.Name = "lblTag";
            this.lblTag.Size = new System.Drawing.Size(26, 13);
            this.lblTag.TabIndex = 12;
            this.lblTag.Text = "Tag";
            // 
            // btnOpenFolder
            // 
            this.btnOpenFolder.FlatAppearance.BorderSize = 0;
            this.btnOpenFolder.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOpenFolder.ImageIndex = 16;
            this.btnOpenFolder.ImageList = this.imgListGeneral2020;
            this.btnOpenFolder.Location = new System.Drawing.Point(516, 59);
            this.btnOpenFolder.Name = "btnOpenFolder";
            this.btnOpenFolder.Size = new System.Drawing.Size(30, 30);
            this.btnOpenFolder.TabIndex = 6;
            this.btnOpenFolder.UseVisualStyleBackColor = true;
            this.btnOpenFolder.Click += new System.EventHandler(this.btnOpenFolder_Click);
            // 
            // btnNewName
            // 
            this.btnNewName.FlatAppearance.BorderSize = 0;
            this.btnNewName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnNewName.ImageIndex = 15;
            this.btnNewName.ImageList = this.imgListGeneral2020;
            this.btnNewName.Location = new System.Drawing.Point(516, 24);
            this.btnNewName.Name = "btnNewName";
            this.btnNewName.Size = new System.Drawing.Size(30, 30);
            this.btnNewName.TabIndex = 3;
            this.btnNewName.UseVisualStyleBackColor = true;
            this.btnNewName.Click += new System.EventHandler(this.btnNewName_Click);
            // 
            // btnNewFileName
            // 
            this.btnNewFileName.FlatAppearance.BorderSize = 0;
            this.btnNewFileName.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnNewFileName.ImageIndex = 15;
            this.btnNewFileName.ImageList = this.imgListGeneral2020;
            this.btnNewFileName.Location = new System.Drawing.Point(516, 97);
            this.btnNewFileName.Name = "btnNewFileName";
            this.btnNewFileName.Size = new System.Drawing.Size(30, 30);
            this.btnNewFileName.TabIndex = 9;
            this.btnNewFileName.UseVisualStyleBackColor = true;
            this.btnNewFileName.Click += new System.EventHandler(this.btnNewFileName_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.ImageIndex = 2;
            this.btnCancel.ImageList = this.imgListGeneral2020;
            this.btnCancel.Location = new System.Drawing.Point(400, 159);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(110, 30);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.FlatAppearance.BorderSize = 0;
            this.btnAccept.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAccept.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAccept.ImageIndex = 4;
            this.btnAccept.ImageList = this.imgListGeneral2020;
            this.btnAccept.Location = new System.Drawing.Point(6, 159);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(110, 30);
            this.btnAccept.TabIndex = 14;
            this.btnAccept.Text = "Accept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // txtFolderName
            // 
            this.txtFolderName.Location = new System.Drawing.Point(104, 63);
            this.txtFolderName.Name = "txtFolderName";
            this.txtFolderName.ReadOnly = true;
            this.txtFolderName.Size = new System.Drawing.Size(406, 20);
            this.txtFolderName.TabIndex = 5;
            // 
            // lblFolderName
            // 
            this.lblFolderName.AutoSize = true;
            this.lblFolderName.Location = new System.Drawing.Point(28, 67);
            this.lblFolderName.Name = "lblFolderName";
            this.lblFolderName.Size = new System.Drawing.Size(67, 13);
            this.lblFolderName.TabIndex = 4;
            this.lblFolderName.Text = "Folder Name";
            // 
            // txtFileName
            // 
            this.txtFileName.Location = new System.Drawing.Point(104, 97);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(406, 20);
            this.txtFileName.TabIndex = 8;
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.Location = new System.Drawing.Point(28, 102);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(54, 13);
            this.lblFileName.TabIndex = 7;
            this.lblFileName.Text = "File Name";
            // 
            // lblSceneProperties
            // 
            this.lblSceneProperties.AutoSize = true;
            this.lblSceneProperties.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSceneProperties.Location = new System.Drawing.Point(12, 6);
            this.lblSceneProperties.Name = "lblSceneProperties";
            this.lblSceneProperties.Size = new System.Drawing.Size(104, 13);
            this.lblSceneProperties.TabIndex = 0;
            this.lblSceneProperties.Text = "Scene Properties";
            // 
            // txtSceneName
            // 
            this.txtSceneName.Location = new System.Drawing.Point(104, 29);
            this.txtSceneName.Name = "txtSceneName";
            this.txtSceneName.Size = new System.Drawing.Size(406, 20);
            this.txtSceneName.TabIndex = 2;
            // 
            // lblShapeName
            // 
            this.lblShapeName.AutoSize = true;
            this.lblShapeName.Location = new System.Drawing.Point(28, 33);
            this.lblShapeName.Name = "lblShapeName";
            this.lblShapeName.Size = new System.Drawing.Size(35, 13);
            this.lblShapeName.TabIndex = 1;
            this.lblShapeName.Text = "Name";
            // 
            // pnlTop
            // 
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(552, 2);
            this.pnlTop.TabIndex = 1;
            // 
            // frmSceneProperties
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.ClientSize = new System.Drawing.Size(552, 194);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSceneProperties";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scene Properties";
            this.TopMost = true;
            this.pnlMain.ResumeLayout(false);
            this.pnlMiddle.ResumeLayout(false);
            this.pnlMiddle.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.Label lblFileNameInformation;
        private System.Windows.Forms.TextBox txtTag;
        private System.Windows.Forms.Label lblTag;
        private System.Windows.Forms.Button btnOpenFolder;
        private System.Windows.Forms.Button btnNewName;
        private System.Windows.Forms.Button btnNewFileName;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.TextBox txtFolderName;
        private System.Windows.Forms.Label lblFolderName;
        private System.Windows.Forms.TextBox txtFileName;
        private System.Windows.Forms.Label lblFileName;
        private System.Windows.Forms.Label lblSceneProperties;
        private System.Windows.Forms.TextBox txtSceneName;
        private System.Windows.Forms.Label lblShapeName;

    }
}
