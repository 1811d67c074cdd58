namespace GarmeDor.PrimaryProjects
{
    partial class ucPanel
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imgListPanel = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // imgListPanel
            // 
            this.imgListPanel.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgListPanel.ImageSize = new System.Drawing.Size(32, 32);
            this.imgListPanel.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ucPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "ucPanel";
            this.Size = new System.Drawing.Size(60, 53);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imgListPanel;
    }
}
