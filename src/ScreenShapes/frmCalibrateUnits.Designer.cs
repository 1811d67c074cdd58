namespace GarmeDor.ScreenShapes
{
    partial class frmCalibrateUnits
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCalibrateUnits));
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlMiddle = new System.Windows.Forms.Panel();
            this.pnlNote = new System.Windows.Forms.Panel();
            this.lblLengthInUnits = new System.Windows.Forms.Label();
            this.lblNumberOfPixels = new System.Windows.Forms.Label();
            this.lblUnitShortName = new System.Windows.Forms.Label();
            this.lblUnitName = new System.Windows.Forms.Label();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblHowToAddUnitsValue = new System.Windows.Forms.Label();
            this.lblHowToAddUnits = new System.Windows.Forms.Label();
            this.lblYourCurrentResolutionIs = new System.Windows.Forms.Label();
            this.lblDotsPerInchYValue = new System.Windows.Forms.Label();
            this.lblDotsPerInchXValue = new System.Windows.Forms.Label();
            this.lblDotsPerInchY = new System.Windows.Forms.Label();
            this.lblDotsPerInchX = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnRemoveUnit = new System.Windows.Forms.Button();
            this.btnAddUnit = new System.Windows.Forms.Button();
            this.pnlMain.SuspendLayout();
            this.pnlNote.SuspendLayout();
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
            this.imgListGeneral2020.Images.SetKeyName(15, "add.gif");
            this.imgListGeneral2020.Images.SetKeyName(16, "remove.gif");
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(250)))), ((int)(((byte)(254)))));
            this.pnlMain.Controls.Add(this.pnlMiddle);
            this.pnlMain.Controls.Add(this.pnlNote);
            this.pnlMain.Controls.Add(this.pnlTop);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(437, 442);
            this.pnlMain.TabIndex = 0;
            // 
            // pnlMiddle
            // 
            this.pnlMiddle.AutoScroll = true;
            this.pnlMiddle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMiddle.Location = new System.Drawing.Point(0, 245);
            this.pnlMiddle.Name = "pnlMiddle";
            this.pnlMiddle.Size = new System.Drawing.Size(437, 197);
            this.pnlMiddle.TabIndex = 2;
            // 
            // pnlNote
            // 
            this.pnlNote.Controls.Add(this.lblLengthInUnits);
            this.pnlNote.Controls.Add(this.lblNumberOfPixels);
            this.pnlNote.Controls.Add(this.lblUnitShortName);
            this.pnlNote.Controls.Add(this.lblUnitName);
            this.pnlNote.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlNote.Location = new System.Drawing.Point(0, 225);
            this.pnlNote.Name = "pnlNote";
            this.pnlNote.Size = new System.Drawing.Size(437, 20);
            this.pnlNote.TabIndex = 1;
            // 
            // lblLengthInUnits
            // 
            this.lblLengthInUnits.AutoSize = true;
            this.lblLengthInUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLengthInUnits.Location = new System.Drawing.Point(317, 3);
            this.lblLengthInUnits.Name = "lblLengthInUnits";
            this.lblLengthInUnits.Size = new System.Drawing.Size(93, 13);
            this.lblLengthInUnits.TabIndex = 5;
            this.lblLengthInUnits.Text = "Length in Units";
            // 
            // lblNumberOfPixels
            // 
            this.lblNumberOfPixels.AutoSize = true;
            this.lblNumberOfPixels.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumberOfPixels.Location = new System.Drawing.Point(243, 4);
            this.lblNumberOfPixels.Name = "lblNumberOfPixels";
            this.lblNumberOfPixels.Size = new System.Drawing.Size(40, 13);
            this.lblNumberOfPixels.TabIndex = 4;
            this.lblNumberOfPixels.Text = "Pixels";
            // 
            // lblUnitShortName
            // 
            this.lblUnitShortName.AutoSize = true;
            this.lblUnitShortName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnitShortName.Location = new System.Drawing.Point(158, 4);
            this.lblUnitShortName.Name = "lblUnitShortName";
            this.lblUnitShortName.Size = new System.Drawing.Size(73, 13);
            this.lblUnitShortName.TabIndex = 3;
            this.lblUnitShortName.Text = "Short Name";
            // 
            // lblUnitName
            // 
            this.lblUnitName.AutoSize = true;
            this.lblUnitName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnitName.Location = new System.Drawing.Point(27, 3);
            this.lblUnitName.Name = "lblUnitName";
            this.lblUnitName.Size = new System.Drawing.Size(98, 13);
            this.lblUnitName.TabIndex = 2;
            this.lblUnitName.Text = "Unit Long Name";
            // 
            // pnlTop
            // 
            this.pnlTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTop.Controls.Add(this.lblHowToAddUnitsValue);
            this.pnlTop.Controls.Add(this.lblHowToAddUnits);
            this.pnlTop.Controls.Add(this.lblYourCurrentResolutionIs);
            this.pnlTop.Controls.Add(this.lblDotsPerInchYValue);
            this.pnlTop.Controls.Add(this.lblDotsPerInchXValue);
            this.pnlTop.Controls.Add(this.lblDotsPerInchY);
            this.pnlTop.Controls.Add(this.lblDotsPerInchX);
            this.pnlTop.Controls.Add(this.btnSave);
            this.pnlTop.Controls.Add(this.btnRemoveUnit);
            this.pnlTop.Controls.Add(this.btnAddUnit);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(437, 225);
            this.pnlTop.TabIndex = 0;
            // 
            // lblHowToAddUnitsValue
            // 
            this.lblHowToAddUnitsValue.Location = new System.Drawing.Point(1, 83);
            this.lblHowToAddUnitsValue.Name = "lblHowToAddUnitsValue";
            this.lblHowToAddUnitsValue.Size = new System.Drawing.Size(431, 105);
            this.lblHowToAddUnitsValue.TabIndex = 8;
            this.lblHowToAddUnitsValue.Text = "Add a unit, enter its name and short name, then measure how many pixels make the given length in that unit.";
            // 
            // lblHowToAddUnits
            // 
            this.lblHowToAddUnits.AutoSize = true;
            this.lblHowToAddUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHowToAddUnits.Location = new System.Drawing.Point(2, 70);
            this.lblHowToAddUnits.Name = "lblHowToAddUnits";
            this.lblHowToAddUnits.Size = new System.Drawing.Size(108, 13);
            this.lblHowToAddUnits.TabIndex = 7;
            this.lblHowToAddUnits.Text = "Adding new units:";
            // 
            // lblYourCurrentResolutionIs
            // 
            this.lblYourCurrentResolutionIs.AutoSize = true;
            this.lblYourCurrentResolutionIs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYourCurrentResolutionIs.Location = new System.Drawing.Point(1, 5);
            this.lblYourCurrentResolutionIs.Name = "lblYourCurrentResolutionIs";
            this.lblYourCurrentResolutionIs.Size = new System.Drawing.Size(124, 13);
            this.lblYourCurrentResolutionIs.TabIndex = 6;
            this.lblYourCurrentResolutionIs.Text = "Current resolution is:";
            // 
            // lblDotsPerInchYValue
            // 
            this.lblDotsPerInchYValue.Location = new System.Drawing.Point(0, 47);
            this.lblDotsPerInchYValue.Name = "lblDotsPerInchYValue";
            this.lblDotsPerInchYValue.Size = new System.Drawing.Size(86, 13);
            this.lblDotsPerInchYValue.TabIndex = 6;
            this.lblDotsPerInchYValue.Text = "Dots Per Inch Y";
            this.lblDotsPerInchYValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDotsPerInchXValue
            // 
            this.lblDotsPerInchXValue.Location = new System.Drawing.Point(2, 24);
            this.lblDotsPerInchXValue.Name = "lblDotsPerInchXValue";
            this.lblDotsPerInchXValue.Size = new System.Drawing.Size(84, 13);
            this.lblDotsPerInchXValue.TabIndex = 5;
            this.lblDotsPerInchXValue.Text = "Dots Per Inch X";
            this.lblDotsPerInchXValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDotsPerInchY
            // 
            this.lblDotsPerInchY.AutoSize = true;
            this.lblDotsPerInchY.Location = new System.Drawing.Point(92, 47);
            this.lblDotsPerInchY.Name = "lblDotsPerInchY";
            this.lblDotsPerInchY.Size = new System.Drawing.Size(143, 13);
            this.lblDotsPerInchY.TabIndex = 4;
            this.lblDotsPerInchY.Text = "DPI - Dots Per Inch (Vertical)";
            this.lblDotsPerInchY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDotsPerInchX
            // 
            this.lblDotsPerInchX.AutoSize = true;
            this.lblDotsPerInchX.Location = new System.Drawing.Point(92, 23);
            this.lblDotsPerInchX.Name = "lblDotsPerInchX";
            this.lblDotsPerInchX.Size = new System.Drawing.Size(158, 13);
            this.lblDotsPerInchX.TabIndex = 3;
            this.lblDotsPerInchX.Text = "DPI  - Dots Per Inch (Horizontal)";
            this.lblDotsPerInchX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.ImageIndex = 11;
            this.btnSave.ImageList = this.imgListGeneral2020;
            this.btnSave.Location = new System.Drawing.Point(322, 190);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 30);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "     Save Units";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnRemoveUnit
            // 
            this.btnRemoveUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRemoveUnit.FlatAppearance.BorderSize = 0;
            this.btnRemoveUnit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRemoveUnit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemoveUnit.ImageIndex = 16;
            this.btnRemoveUnit.ImageList = this.imgListGeneral2020;
            this.btnRemoveUnit.Location = new System.Drawing.Point(119, 190);
            this.btnRemoveUnit.Name = "btnRemoveUnit";
            this.btnRemoveUnit.Size = new System.Drawing.Size(110, 30);
            this.btnRemoveUnit.TabIndex = 1;
            this.btnRemoveUnit.Text = "       Remove Unit";
            this.btnRemoveUnit.UseVisualStyleBackColor = true;
            this.btnRemoveUnit.Click += new System.EventHandler(this.btnRemoveUnit_Click);
            // 
            // btnAddUnit
            // 
            this.btnAddUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddUnit.FlatAppearance.BorderSize = 0;
            this.btnAddUnit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAddUnit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAddUnit.ImageIndex = 15;
            this.btnAddUnit.ImageList = this.imgListGeneral2020;
            this.btnAddUnit.Location = new System.Drawing.Point(3, 190);
            this.btnAddUnit.Name = "btnAddUnit";
            this.btnAddUnit.Size = new System.Drawing.Size(110, 30);
            this.btnAddUnit.TabIndex = 0;
            this.btnAddUnit.Text = "        Add New Unit";
            this.btnAddUnit.UseVisualStyleBackColor = true;
            this.btnAddUnit.Click += new System.EventHandler(this.btnAddUnit_Click);
            // 
            // frmCalibrateUnits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(437, 442);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "frmCalibrateUnits";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Calibrate Units";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCalibrateUnits_FormClosed);
            this.pnlMain.ResumeLayout(false);
            this.pnlNote.ResumeLayout(false);
            this.pnlNote.PerformLayout();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Button btnRemoveUnit;
        private System.Windows.Forms.Button btnAddUnit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Panel pnlNote;
        private System.Windows.Forms.Panel pnlMiddle;
        private System.Windows.Forms.Label lblUnitName;
        private System.Windows.Forms.Label lblUnitShortName;
        private System.Windows.Forms.Label lblLengthInUnits;
        private System.Windows.Forms.Label lblNumberOfPixels;
        private System.Windows.Forms.Label lblDotsPerInchX;
        private System.Windows.Forms.Label lblYourCurrentResolutionIs;
        private System.Windows.Forms.Label lblDotsPerInchYValue;
        private System.Windows.Forms.Label lblDotsPerInchXValue;
        private System.Windows.Forms.Label lblDotsPerInchY;
        private System.Windows.Forms.Label lblHowToAddUnits;
        private System.Windows.Forms.Label lblHowToAddUnitsValue;
    }
}
