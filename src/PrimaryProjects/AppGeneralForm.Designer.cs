namespace GarmeDor.PrimaryProjects
{
    partial class AppGeneralForm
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
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.imgListGeneral2020 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // imgListGeneral2020
            // 
            this.imgListGeneral2020.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imgListGeneral2020.ImageSize = new System.Drawing.Size(20, 20);
            this.imgListGeneral2020.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // AppGeneralForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "AppGeneralForm";
            this.Text = "AppGeneralForm";
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.ToolTip toolTip1;
        public System.Windows.Forms.ImageList imgListGeneral2020;
    }
}
