namespace GarmeDor.ScreenShapes
{
    partial class frmApplicationSettings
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
            this.chkToolTips = new System.Windows.Forms.CheckBox();
            this.grpStartUp = new System.Windows.Forms.GroupBox();
            this.chkRunOnStartUp = new System.Windows.Forms.CheckBox();
            this.rdoStartInNormalWindow = new System.Windows.Forms.RadioButton();
            this.rdoStartInTray = new System.Windows.Forms.RadioButton();
            this.grpNewVersion = new System.Windows.Forms.GroupBox();
            this.btnCheckNow = new System.Windows.Forms.Button();
            this.chkCheckForNewVersion = new System.Windows.Forms.CheckBox();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpStartUp.SuspendLayout();
            this.grpNewVersion.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkToolTips
            // 
            this.chkToolTips.AutoSize = true;
            this.chkToolTips.Location = new System.Drawing.Point(15, 12);
            this.chkToolTips.Name = "chkToolTips";
            this.chkToolTips.Size = new System.Drawing.Size(95, 17);
            this.chkToolTips.TabIndex = 0;
            this.chkToolTips.Text = "Show tooltips";
            this.chkToolTips.UseVisualStyleBackColor = true;
            // 
            // grpStartUp
            // 
            this.grpStartUp.Controls.Add(this.chkRunOnStartUp);
            this.grpStartUp.Controls.Add(this.rdoStartInNormalWindow);
            this.grpStartUp.Controls.Add(this.rdoStartInTray);
            this.grpStartUp.Location = new System.Drawing.Point(12, 40);
            this.grpStartUp.Name = "grpStartUp";
            this.grpStartUp.Size = new System.Drawing.Size(300, 95);
            this.grpStartUp.TabIndex = 1;
            this.grpStartUp.TabStop = false;
            this.grpStartUp.Text = "Start-up";
            // 
            // rdoStartInTray
            // 
            this.rdoStartInTray.AutoSize = true;
            this.rdoStartInTray.Location = new System.Drawing.Point(12, 20);
            this.rdoStartInTray.Name = "rdoStartInTray";
            this.rdoStartInTray.Size = new System.Drawing.Size(196, 17);
            this.rdoStartInTray.TabIndex = 0;
            this.rdoStartInTray.TabStop = true;
            this.rdoStartInTray.Text = "Start minimized (in the system tray)";
            this.rdoStartInTray.UseVisualStyleBackColor = true;
            // 
            // rdoStartInNormalWindow
            // 
            this.rdoStartInNormalWindow.AutoSize = true;
            this.rdoStartInNormalWindow.Location = new System.Drawing.Point(12, 43);
            this.rdoStartInNormalWindow.Name = "rdoStartInNormalWindow";
            this.rdoStartInNormalWindow.Size = new System.Drawing.Size(142, 17);
            this.rdoStartInNormalWindow.TabIndex = 1;
            this.rdoStartInNormalWindow.TabStop = true;
            this.rdoStartInNormalWindow.Text = "Start in a normal window";
            this.rdoStartInNormalWindow.UseVisualStyleBackColor = true;
            // 
            // chkRunOnStartUp
            // 
            this.chkRunOnStartUp.AutoSize = true;
            this.chkRunOnStartUp.Location = new System.Drawing.Point(12, 68);
            this.chkRunOnStartUp.Name = "chkRunOnStartUp";
            this.chkRunOnStartUp.Size = new System.Drawing.Size(177, 17);
            this.chkRunOnStartUp.TabIndex = 2;
            this.chkRunOnStartUp.Text = "Run when the computer starts";
            this.chkRunOnStartUp.UseVisualStyleBackColor = true;
            // 
            // grpNewVersion
            // 
            this.grpNewVersion.Controls.Add(this.btnCheckNow);
            this.grpNewVersion.Controls.Add(this.chkCheckForNewVersion);
            this.grpNewVersion.Location = new System.Drawing.Point(12, 145);
            this.grpNewVersion.Name = "grpNewVersion";
            this.grpNewVersion.Size = new System.Drawing.Size(300, 75);
            this.grpNewVersion.TabIndex = 2;
            this.grpNewVersion.TabStop = false;
            this.grpNewVersion.Text = "New version";
            // 
            // chkCheckForNewVersion
            // 
            this.chkCheckForNewVersion.AutoSize = true;
            this.chkCheckForNewVersion.Location = new System.Drawing.Point(12, 20);
            this.chkCheckForNewVersion.Name = "chkCheckForNewVersion";
            this.chkCheckForNewVersion.Size = new System.Drawing.Size(215, 17);
            this.chkCheckForNewVersion.TabIndex = 0;
            this.chkCheckForNewVersion.Text = "Check for a new version at start-up";
            this.chkCheckForNewVersion.UseVisualStyleBackColor = true;
            // 
            // btnCheckNow
            // 
            this.btnCheckNow.Location = new System.Drawing.Point(12, 43);
            this.btnCheckNow.Name = "btnCheckNow";
            this.btnCheckNow.Size = new System.Drawing.Size(120, 25);
            this.btnCheckNow.TabIndex = 1;
            this.btnCheckNow.Text = "Check now";
            this.btnCheckNow.UseVisualStyleBackColor = true;
            this.btnCheckNow.Click += new System.EventHandler(this.btnCheckNow_Click);
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(156, 232);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(75, 25);
            this.btnAccept.TabIndex = 3;
            this.btnAccept.Text = "Accept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(237, 232);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmApplicationSettings
            // 
            this.AcceptButton = this.btnAccept;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 269);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnAccept);
            this.Controls.Add(this.grpNewVersion);
            this.Controls.Add(this.grpStartUp);
            this.Controls.Add(this.chkToolTips);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmApplicationSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Application Settings";
            this.grpStartUp.ResumeLayout(false);
            this.grpStartUp.PerformLayout();
            this.grpNewVersion.ResumeLayout(false);
            this.grpNewVersion.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkToolTips;
        private System.Windows.Forms.GroupBox grpStartUp;
        private System.Windows.Forms.CheckBox chkRunOnStartUp;
        private System.Windows.Forms.RadioButton rdoStartInNormalWindow;
        private System.Windows.Forms.RadioButton rdoStartInTray;
        private System.Windows.Forms.GroupBox grpNewVersion;
        private System.Windows.Forms.Button btnCheckNow;
        private System.Windows.Forms.CheckBox chkCheckForNewVersion;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnCancel;
    }
}
