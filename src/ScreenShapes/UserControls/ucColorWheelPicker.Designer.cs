namespace GarmeDor.ScreenShapes.UserControls
{
    partial class ucColorWheelPicker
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
            this.lblCaption = new System.Windows.Forms.Label();
            this.picWheel = new System.Windows.Forms.PictureBox();
            this.trackBrightness = new System.Windows.Forms.TrackBar();
            this.lblBrightness = new System.Windows.Forms.Label();
            this.pnlPreview = new System.Windows.Forms.Panel();
            this.lblColorValue = new System.Windows.Forms.Label();
            this.lblAlpha = new System.Windows.Forms.Label();
            this.lblAlphaValue = new System.Windows.Forms.Label();
            this.trackAlpha = new System.Windows.Forms.TrackBar();
            this.btnGetColor = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picWheel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBrightness)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackAlpha)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCaption
            // 
            this.lblCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCaption.Location = new System.Drawing.Point(0, 0);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(548, 20);
            this.lblCaption.TabIndex = 0;
            this.lblCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picWheel
            // 
            this.picWheel.Cursor = System.Windows.Forms.Cursors.Cross;
            this.picWheel.Location = new System.Drawing.Point(10, 25);
            this.picWheel.Name = "picWheel";
            this.picWheel.Size = new System.Drawing.Size(256, 256);
            this.picWheel.TabIndex = 1;
            this.picWheel.TabStop = false;
            this.picWheel.Paint += new System.Windows.Forms.PaintEventHandler(this.picWheel_Paint);
            this.picWheel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picWheel_MouseDown);
            this.picWheel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picWheel_MouseMove);
            this.picWheel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picWheel_MouseUp);
            // 
            // trackBrightness
            // 
            this.trackBrightness.Location = new System.Drawing.Point(270, 25);
            this.trackBrightness.Maximum = 100;
            this.trackBrightness.Name = "trackBrightness";
            this.trackBrightness.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBrightness.Size = new System.Drawing.Size(45, 256);
            this.trackBrightness.TabIndex = 2;
            this.trackBrightness.TickFrequency = 10;
            this.trackBrightness.Value = 100;
            this.trackBrightness.ValueChanged += new System.EventHandler(this.trackBrightness_ValueChanged);
            // 
            // lblBrightness
            // 
            this.lblBrightness.AutoSize = true;
            this.lblBrightness.Location = new System.Drawing.Point(262, 285);
            this.lblBrightness.Name = "lblBrightness";
            this.lblBrightness.Size = new System.Drawing.Size(56, 13);
            this.lblBrightness.TabIndex = 3;
            this.lblBrightness.Text = "Brightness";
            // 
            // pnlPreview
            // 
            this.pnlPreview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPreview.Location = new System.Drawing.Point(320, 25);
            this.pnlPreview.Name = "pnlPreview";
            this.pnlPreview.Size = new System.Drawing.Size(150, 100);
            this.pnlPreview.TabIndex = 4;
            // 
            // lblColorValue
            // 
            this.lblColorValue.Location = new System.Drawing.Point(320, 128);
            this.lblColorValue.Name = "lblColorValue";
            this.lblColorValue.Size = new System.Drawing.Size(150, 30);
            this.lblColorValue.TabIndex = 5;
            // 
            // lblAlpha
            // 
            this.lblAlpha.AutoSize = true;
            this.lblAlpha.Location = new System.Drawing.Point(320, 162);
            this.lblAlpha.Name = "lblAlpha";
            this.lblAlpha.Size = new System.Drawing.Size(34, 13);
            this.lblAlpha.TabIndex = 6;
            this.lblAlpha.Text = "Alpha";
            // 
            // lblAlphaValue
            // 
            this.lblAlphaValue.AutoSize = true;
            this.lblAlphaValue.Location = new System.Drawing.Point(370, 162);
            this.lblAlphaValue.Name = "lblAlphaValue";
            this.lblAlphaValue.Size = new System.Drawing.Size(25, 13);
            this.lblAlphaValue.TabIndex = 7;
            this.lblAlphaValue.Text = "255";
            // 
            // trackAlpha
            // 
            this.trackAlpha.LargeChange = 16;
            this.trackAlpha.Location = new System.Drawing.Point(320, 180);
            this.trackAlpha.Maximum = 255;
            this.trackAlpha.Minimum = 20;
            this.trackAlpha.Name = "trackAlpha";
            this.trackAlpha.Size = new System.Drawing.Size(150, 45);
            this.trackAlpha.TabIndex = 8;
            this.trackAlpha.TickFrequency = 16;
            this.trackAlpha.Value = 255;
            this.trackAlpha.ValueChanged += new System.EventHandler(this.trackAlpha_ValueChanged);
            // 
            // btnGetColor
            // 
            this.btnGetColor.Location = new System.Drawing.Point(320, 240);
            this.btnGetColor.Name = "btnGetColor";
            this.btnGetColor.Size = new System.Drawing.Size(150, 35);
            this.btnGetColor.TabIndex = 9;
            this.btnGetColor.Text = "Apply Color";
            this.btnGetColor.UseVisualStyleBackColor = true;
            this.btnGetColor.Click += new System.EventHandler(this.btnGetColor_Click);
            // 
            // ucColorWheelPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnGetColor);
            this.Controls.Add(this.trackAlpha);
            this.Controls.Add(this.lblAlphaValue);
            this.Controls.Add(this.lblAlpha);
            this.Controls.Add(this.lblColorValue);
            this.Controls.Add(this.pnlPreview);
            this.Controls.Add(this.lblBrightness);
            this.Controls.Add(this.trackBrightness);
            this.Controls.Add(this.picWheel);
            this.Controls.Add(this.lblCaption);
            this.Name = "ucColorWheelPicker";
            this.Size = new System.Drawing.Size(548, 300);
            ((System.ComponentModel.ISupportInitialize)(this.picWheel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBrightness)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackAlpha)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.PictureBox picWheel;
        private System.Windows.Forms.TrackBar trackBrightness;
        private System.Windows.Forms.Label lblBrightness;
        private System.Windows.Forms.Panel pnlPreview;
        private System.Windows.Forms.Label lblColorValue;
        private System.Windows.Forms.Label lblAlpha;
        private System.Windows.Forms.Label lblAlphaValue;
        private System.Windows.Forms.TrackBar trackAlpha;
        private System.Windows.Forms.Button btnGetColor;
    }
}
