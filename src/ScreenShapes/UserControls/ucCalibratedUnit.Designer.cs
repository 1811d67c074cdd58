namespace GarmeDor.ScreenShapes.UserControls
{
    partial class ucCalibratedUnit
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
            this.chkSelected = new System.Windows.Forms.CheckBox();
            this.txtUnitName = new System.Windows.Forms.TextBox();
            this.txtShortUnitName = new System.Windows.Forms.TextBox();
            this.nudNumberOfPixels = new System.Windows.Forms.NumericUpDown();
            this.nudLengthInUnits = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumberOfPixels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLengthInUnits)).BeginInit();
            this.SuspendLayout();
            // 
            // chkSelected
            // 
            this.chkSelected.AutoSize = true;
            this.chkSelected.Location = new System.Drawing.Point(6, 5);
            this.chkSelected.Name = "chkSelected";
            this.chkSelected.Size = new System.Drawing.Size(15, 14);
            this.chkSelected.TabIndex = 0;
            this.chkSelected.UseVisualStyleBackColor = true;
            // 
            // txtUnitName
            // 
            this.txtUnitName.Location = new System.Drawing.Point(27, 2);
            this.txtUnitName.Name = "txtUnitName";
            this.txtUnitName.Size = new System.Drawing.Size(125, 20);
            this.txtUnitName.TabIndex = 1;
            // 
            // txtShortUnitName
            // 
            this.txtShortUnitName.Location = new System.Drawing.Point(158, 2);
            this.txtShortUnitName.Name = "txtShortUnitName";
            this.txtShortUnitName.Size = new System.Drawing.Size(79, 20);
            this.txtShortUnitName.TabIndex = 2;
            // 
            // nudNumberOfPixels
            // 
            this.nudNumberOfPixels.DecimalPlaces = 2;
            this.nudNumberOfPixels.Location = new System.Drawing.Point(243, 2);
            this.nudNumberOfPixels.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudNumberOfPixels.Name = "nudNumberOfPixels";
            this.nudNumberOfPixels.Size = new System.Drawing.Size(68, 20);
            this.nudNumberOfPixels.TabIndex = 3;
            // 
            // nudLengthInUnits
            // 
            this.nudLengthInUnits.DecimalPlaces = 4;
            this.nudLengthInUnits.Location = new System.Drawing.Point(317, 2);
            this.nudLengthInUnits.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudLengthInUnits.Name = "nudLengthInUnits";
            this.nudLengthInUnits.Size = new System.Drawing.Size(93, 20);
            this.nudLengthInUnits.TabIndex = 4;
            // 
            // ucCalibratedUnit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkSelected);
            this.Controls.Add(this.txtUnitName);
            this.Controls.Add(this.txtShortUnitName);
            this.Controls.Add(this.nudNumberOfPixels);
            this.Controls.Add(this.nudLengthInUnits);
            this.Name = "ucCalibratedUnit";
            this.Size = new System.Drawing.Size(415, 25);
            ((System.ComponentModel.ISupportInitialize)(this.nudNumberOfPixels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLengthInUnits)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckBox chkSelected;
        private System.Windows.Forms.TextBox txtUnitName;
        private System.Windows.Forms.TextBox txtShortUnitName;
        private System.Windows.Forms.NumericUpDown nudNumberOfPixels;
        private System.Windows.Forms.NumericUpDown nudLengthInUnits;
    }
}
