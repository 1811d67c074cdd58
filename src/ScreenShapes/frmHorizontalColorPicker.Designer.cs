namespace GarmeDor.ScreenShapes
{
    partial class frmHorizontalColorPicker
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
            this.pnlSelectedColor = new System.Windows.Forms.Panel();
            this.picColors = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picColors)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSelectedColor
            // 
            this.pnlSelectedColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSelectedColor.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSelectedColor.Location = new System.Drawing.Point(0, 0);
            this.pnlSelectedColor.Name = "pnlSelectedColor";
            this.pnlSelectedColor.Size = new System.Drawing.Size(60, 30);
            this.pnlSelectedColor.TabIndex = 0;
            this.toolTip1.SetToolTip(this.pnlSelectedColor, "Picked color");
            // 
            // picColors
            // 
            this.picColors.Cursor = System.Windows.Forms.Cursors.Cross;
            this.picColors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picColors.Location = new System.Drawing.Point(0, 30);
            this.picColors.Name = "picColors";
            this.picColors.Size = new System.Drawing.Size(60, 570);
            this.picColors.TabIndex = 1;
            this.picColors.TabStop = false;
            this.picColors.Resize += new System.EventHandler(this.picColors_Resize);
            this.picColors.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picColors_MouseDown);
            this.picColors.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picColors_MouseMove);
            this.picColors.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picColors_MouseUp);
            // 
            // frmHorizontalColorPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(60, 600);
            this.Controls.Add(this.picColors);
            this.Controls.Add(this.pnlSelectedColor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmHorizontalColorPicker";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Colors";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.picColors)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlSelectedColor;
        private System.Windows.Forms.PictureBox picColors;
    }
}
