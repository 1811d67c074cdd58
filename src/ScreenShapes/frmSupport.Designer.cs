namespace GarmeDor.ScreenShapes
{
    partial class frmSupport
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
            this.lblApplication = new System.Windows.Forms.Label();
            this.lnkMovies = new System.Windows.Forms.LinkLabel();
            this.lnkForum = new System.Windows.Forms.LinkLabel();
            this.lnkContact = new System.Windows.Forms.LinkLabel();
            this.lnkWebSite = new System.Windows.Forms.LinkLabel();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblApplication
            // 
            this.lblApplication.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblApplication.Location = new System.Drawing.Point(12, 12);
            this.lblApplication.Name = "lblApplication";
            this.lblApplication.Size = new System.Drawing.Size(300, 20);
            this.lblApplication.TabIndex = 0;
            // 
            // lnkMovies
            // 
            this.lnkMovies.AutoSize = true;
            this.lnkMovies.Location = new System.Drawing.Point(12, 45);
            this.lnkMovies.Name = "lnkMovies";
            this.lnkMovies.Size = new System.Drawing.Size(162, 13);
            this.lnkMovies.TabIndex = 1;
            this.lnkMovies.TabStop = true;
            this.lnkMovies.Text = "Watch the movies (how to use it)";
            this.lnkMovies.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkMovies_LinkClicked);
            // 
            // lnkForum
            // 
            this.lnkForum.AutoSize = true;
            this.lnkForum.Location = new System.Drawing.Point(12, 70);
            this.lnkForum.Name = "lnkForum";
            this.lnkForum.Size = new System.Drawing.Size(70, 13);
            this.lnkForum.TabIndex = 2;
            this.lnkForum.TabStop = true;
            this.lnkForum.Text = "Go to the forum";
            this.lnkForum.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkForum_LinkClicked);
            // 
            // lnkContact
            // 
            this.lnkContact.AutoSize = true;
            this.lnkContact.Location = new System.Drawing.Point(12, 95);
            this.lnkContact.Name = "lnkContact";
            this.lnkContact.Size = new System.Drawing.Size(55, 13);
            this.lnkContact.TabIndex = 3;
            this.lnkContact.TabStop = true;
            this.lnkContact.Text = "Contact us";
            this.lnkContact.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkContact_LinkClicked);
            // 
            // lnkWebSite
            // 
            this.lnkWebSite.AutoSize = true;
            this.lnkWebSite.Location = new System.Drawing.Point(12, 120);
            this.lnkWebSite.Name = "lnkWebSite";
            this.lnkWebSite.Size = new System.Drawing.Size(120, 13);
            this.lnkWebSite.TabIndex = 4;
            this.lnkWebSite.TabStop = true;
            this.lnkWebSite.Text = "Web site and downloads";
            this.lnkWebSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWebSite_LinkClicked);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(237, 150);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmSupport
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(324, 187);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lnkWebSite);
            this.Controls.Add(this.lnkContact);
            this.Controls.Add(this.lnkForum);
            this.Controls.Add(this.lnkMovies);
            this.Controls.Add(this.lblApplication);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSupport";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Help and Contact";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblApplication;
        private System.Windows.Forms.LinkLabel lnkMovies;
        private System.Windows.Forms.LinkLabel lnkForum;
        private System.Windows.Forms.LinkLabel lnkContact;
        private System.Windows.Forms.LinkLabel lnkWebSite;
        private System.Windows.Forms.Button btnClose;
    }
}
