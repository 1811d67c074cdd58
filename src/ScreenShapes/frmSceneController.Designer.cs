namespace GarmeDor.ScreenShapes
{
    partial class frmSceneController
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
            this.btnNorthWest = new System.Windows.Forms.Button();
            this.btnNorth = new System.Windows.Forms.Button();
            this.btnNorthEast = new System.Windows.Forms.Button();
            this.btnWest = new System.Windows.Forms.Button();
            this.btnEast = new System.Windows.Forms.Button();
            this.btnSouthWest = new System.Windows.Forms.Button();
            this.btnSouth = new System.Windows.Forms.Button();
            this.btnSouthEast = new System.Windows.Forms.Button();
            this.nudMoveBy = new System.Windows.Forms.NumericUpDown();
            this.lblMoveBy = new System.Windows.Forms.Label();
            this.timerHeldDown = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.nudMoveBy)).BeginInit();
            this.SuspendLayout();
            // 
            // btnNorthWest
            // 
            this.btnNorthWest.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnNorthWest.Location = new System.Drawing.Point(10, 10);
            this.btnNorthWest.Name = "btnNorthWest";
            this.btnNorthWest.Size = new System.Drawing.Size(45, 45);
            this.btnNorthWest.TabIndex = 0;
            this.btnNorthWest.Text = "↖";
            this.toolTip1.SetToolTip(this.btnNorthWest, "Move the scene up and left");
            this.btnNorthWest.UseVisualStyleBackColor = true;
            this.btnNorthWest.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDirection_MouseDown);
            this.btnNorthWest.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnDirection_MouseUp);
            // 
            // btnNorth
            // 
            this.btnNorth.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnNorth.Location = new System.Drawing.Point(60, 10);
            this.btnNorth.Name = "btnNorth";
            this.btnNorth.Size = new System.Drawing.Size(45, 45);
            this.btnNorth.TabIndex = 1;
            this.btnNorth.Text = "↑";
            this.toolTip1.SetToolTip(this.btnNorth, "Move the scene up");
            this.btnNorth.UseVisualStyleBackColor = true;
            this.btnNorth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDirection_MouseDown);
            this.btnNorth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnDirection_MouseUp);
            // 
            // btnNorthEast
            // 
            this.btnNorthEast.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnNorthEast.Location = new System.Drawing.Point(110, 10);
            this.btnNorthEast.Name = "btnNorthEast";
            this.btnNorthEast.Size = new System.Drawing.Size(45, 45);
            this.btnNorthEast.TabIndex = 2;
            this.btnNorthEast.Text = "↗";
            this.toolTip1.SetToolTip(this.btnNorthEast, "Move the scene up and right");
            this.btnNorthEast.UseVisualStyleBackColor = true;
            this.btnNorthEast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDirection_MouseDown);
            this.btnNorthEast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnDirection_MouseUp);
            // 
            // btnWest
            // 
            this.btnWest.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnWest.Location = new System.Drawing.Point(10, 60);
            this.btnWest.Name = "btnWest";
            this.btnWest.Size = new System.Drawing.Size(45, 45);
            this.btnWest.TabIndex = 3;
            this.btnWest.Text = "←";
            this.toolTip1.SetToolTip(this.btnWest, "Move the scene left");
            this.btnWest.UseVisualStyleBackColor = true;
            this.btnWest.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDirection_MouseDown);
            this.btnWest.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnDirection_MouseUp);
            // 
            // btnEast
            // 
            this.btnEast.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnEast.Location = new System.Drawing.Point(110, 60);
            this.btnEast.Name = "btnEast";
            this.btnEast.Size = new System.Drawing.Size(45, 45);
            this.btnEast.TabIndex = 4;
            this.btnEast.Text = "→";
            this.toolTip1.SetToolTip(this.btnEast, "Move the scene right");
            this.btnEast.UseVisualStyleBackColor = true;
            this.btnEast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDirection_MouseDown);
            this.btnEast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnDirection_MouseUp);
            // 
            // btnSouthWest
            // 
            this.btnSouthWest.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnSouthWest.Location = new System.Drawing.Point(10, 110);
            this.btnSouthWest.Name = "btnSouthWest";
            this.btnSouthWest.Size = new System.Drawing.Size(45, 45);
            this.btnSouthWest.TabIndex = 5;
            this.btnSouthWest.Text = "↙";
            this.toolTip1.SetToolTip(this.btnSouthWest, "Move the scene down and left");
            this.btnSouthWest.UseVisualStyleBackColor = true;
            this.btnSouthWest.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDirection_MouseDown);
            this.btnSouthWest.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnDirection_MouseUp);
            // 
            // btnSouth
            // 
            this.btnSouth.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnSouth.Location = new System.Drawing.Point(60, 110);
            this.btnSouth.Name = "btnSouth";
            this.btnSouth.Size = new System.Drawing.Size(45, 45);
            this.btnSouth.TabIndex = 6;
            this.btnSouth.Text = "↓";
            this.toolTip1.SetToolTip(this.btnSouth, "Move the scene down");
            this.btnSouth.UseVisualStyleBackColor = true;
            this.btnSouth.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDirection_MouseDown);
            this.btnSouth.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnDirection_MouseUp);
            // 
            // btnSouthEast
            // 
            this.btnSouthEast.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnSouthEast.Location = new System.Drawing.Point(110, 110);
            this.btnSouthEast.Name = "btnSouthEast";
            this.btnSouthEast.Size = new System.Drawing.Size(45, 45);
            this.btnSouthEast.TabIndex = 7;
            this.btnSouthEast.Text = "↘";
            this.toolTip1.SetToolTip(this.btnSouthEast, "Move the scene down and right");
            this.btnSouthEast.UseVisualStyleBackColor = true;
            this.btnSouthEast.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnDirection_MouseDown);
            this.btnSouthEast.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnDirection_MouseUp);
            // 
            // lblMoveBy
            // 
            this.lblMoveBy.AutoSize = true;
            this.lblMoveBy.Location = new System.Drawing.Point(62, 62);
            this.lblMoveBy.Name = "lblMoveBy";
            this.lblMoveBy.Size = new System.Drawing.Size(44, 13);
            this.lblMoveBy.TabIndex = 8;
            this.lblMoveBy.Text = "Move by";
            // 
            // nudMoveBy
            // 
            this.nudMoveBy.Location = new System.Drawing.Point(62, 78);
            this.nudMoveBy.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudMoveBy.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMoveBy.Name = "nudMoveBy";
            this.nudMoveBy.Size = new System.Drawing.Size(41, 20);
            this.nudMoveBy.TabIndex = 9;
            this.toolTip1.SetToolTip(this.nudMoveBy, "Pixels the shapes move at each step");
            this.nudMoveBy.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // timerHeldDown
            // 
            this.timerHeldDown.Interval = 400;
            this.timerHeldDown.Tick += new System.EventHandler(this.timerHeldDown_Tick);
            // 
            // frmSceneController
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(165, 165);
            this.Controls.Add(this.nudMoveBy);
            this.Controls.Add(this.lblMoveBy);
            this.Controls.Add(this.btnSouthEast);
            this.Controls.Add(this.btnSouth);
            this.Controls.Add(this.btnSouthWest);
            this.Controls.Add(this.btnEast);
            this.Controls.Add(this.btnWest);
            this.Controls.Add(this.btnNorthEast);
            this.Controls.Add(this.btnNorth);
            this.Controls.Add(this.btnNorthWest);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSceneController";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scene Controller";
            this.TopMost = true;
            this.VisibleChanged += new System.EventHandler(this.frmSceneController_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.nudMoveBy)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnNorthWest;
        private System.Windows.Forms.Button btnNorth;
        private System.Windows.Forms.Button btnNorthEast;
        private System.Windows.Forms.Button btnWest;
        private System.Windows.Forms.Button btnEast;
        private System.Windows.Forms.Button btnSouthWest;
        private System.Windows.Forms.Button btnSouth;
        private System.Windows.Forms.Button btnSouthEast;
        private System.Windows.Forms.NumericUpDown nudMoveBy;
        private System.Windows.Forms.Label lblMoveBy;
        private System.Windows.Forms.Timer timerHeldDown;
    }
}
