/*
 * Shows a top-most tool window with a color wheel picker and pushes picked colors to a linked
 * shape form. Callers set ShapeForm, and may preset SelectedColor and Alpha, before showing it.
 * When the wheel raises GetColorClick, the shape form's ChangeColorTo mode decides whether the
 * color goes to the background, together with the wheel's alpha, or to the text;
 * ApplyPropertiesOnce(0, 0) and Invalidate then run on the shape form. Alpha changes also set this
 * window's opacity, and Escape closes it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Windows.Forms.VisualStyles;

using GarmeDor.PrimaryProjects;
using GarmeDor.ScreenShapes.UserControls;
using GarmeDor.WindowsNudger.Operations;
using ApplicationGeneral;

namespace GarmeDor.ScreenShapes
{	
	public class frmColorPicker : AppGeneralForm
	{
		// Private controls
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel pnlMain;
		private GarmeDor.ScreenShapes.UserControls.ucColorWheelPicker ucColorWheelPicker1;

		// Private fields
		Color _selectedColor = Color.Empty;
		frmElementDragger _shapeForm = null;

		private int _alpha;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();

				}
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmColorPicker));
			GarmeDor.WindowsNudger.Operations.AppColorOperations.HSL hsl1 = new GarmeDor.WindowsNudger.Operations.AppColorOperations.HSL();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.ucColorWheelPicker1 = new GarmeDor.ScreenShapes.UserControls.ucColorWheelPicker();
			this.pnlMain.SuspendLayout();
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
			// 
			// pnlMain
			// 
			this.pnlMain.Controls.Add(this.ucColorWheelPicker1);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new System.Drawing.Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new System.Drawing.Size(548, 443);
			this.pnlMain.TabIndex = 0;
			// 
			// ucColorWheelPicker1
			// 
			this.ucColorWheelPicker1.Alpha = 255;
			this.ucColorWheelPicker1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(242)), ((System.Byte)(250)), ((System.Byte)(254)));
			this.ucColorWheelPicker1.Caption = null;
			this.ucColorWheelPicker1.Color = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(255)));
			this.ucColorWheelPicker1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ucColorWheelPicker1.DockStyleGetSet = System.Windows.Forms.DockStyle.Top;
			hsl1.H = 0;
			hsl1.L = 0;
			hsl1.S = 0;
			this.ucColorWheelPicker1.GetHSLColor = hsl1;
			this.ucColorWheelPicker1.GetRGBColor = System.Drawing.Color.Empty;
			this.ucColorWheelPicker1.Location = new System.Drawing.Point(0, 0);
			this.ucColorWheelPicker1.Name = "ucColorWheelPicker1";
			this.ucColorWheelPicker1.Size = new System.Drawing.Size(548, 443);
			this.ucColorWheelPicker1.TabIndex = 0;
			this.ucColorWheelPicker1.GetColorClick += new System.EventHandler(this.ucColorWheelPicker1_GetColorClick);
			this.ucColorWheelPicker1.AlphaChanged += new System.EventHandler(this.ucColorWheelPicker1_AlphaChanged);
			// 
			// frmColorPicker
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(548, 443);
			this.Controls.Add(this.pnlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "frmColorPicker";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Select Color";
			this.TopMost = true;
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmColorPicker_KeyUp);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmColorPicker_KeyDown);
			this.pnlMain.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
		#region Visual Components
		public frmColorPicker()
		{
			InitializeComponent();
			this.Icon = AppPrimaryDefs.APPLICATION_ICON;
		}
		#endregion


		public bool InitializeForm() 
		{
			return true;
		}

		#region Properties
		public Color SelectedColor
		{
			get
			{
				// Reads the wheel's current color each time, so the cached field follows what the
				// user picked rather than only the last value assigned.
				_selectedColor = this.ucColorWheelPicker1.Color;
				return _selectedColor;
			}
			set
			{
				_selectedColor = value;
                this.ucColorWheelPicker1.Color  = _selectedColor;
                // Invalidate asks the wheel to repaint with the new color.
                this.ucColorWheelPicker1.Invalidate();
			}
		}

		public frmElementDragger ShapeForm
		{
			get{ return _shapeForm;}
			set{ _shapeForm = value;}
		}
		#endregion

		private void ucColorWheelPicker1_GetColorClick(object sender, EventArgs e)
		{
            // Nothing is applied while no shape form is linked or after it is disposed; a
            // ChangeColorTo value other than BACKGROUND or TEXT is also ignored.
            if (_shapeForm != null)
            {
                if (!_shapeForm.IsDisposed)
                {
                    if (_shapeForm.ChangeColorTo == AppDefs.CHANGINING_COLOR_CHANGES.BACKGROUND)
                    {
                        // Alpha comes from the wheel that raised the event and reaches the shape
                        // only in background mode.
                        int al = ((ucColorWheelPicker)sender).Alpha;

                        _shapeForm.Alpha = al;
                        _shapeForm.SetBackgroundColor(this.ucColorWheelPicker1.Color);
                        _shapeForm.ApplyPropertiesOnce(0, 0);
                        _shapeForm.Invalidate();
                    }
                    else if (_shapeForm.ChangeColorTo == AppDefs.CHANGINING_COLOR_CHANGES.TEXT)
                    {
                        _shapeForm.TextToShowColor = this.ucColorWheelPicker1.Color;
                        _shapeForm.ChangeBackColorOfTextPositioningControl(this.ucColorWheelPicker1.Color);
                        _shapeForm.ApplyPropertiesOnce(0, 0);
                        _shapeForm.Invalidate();
                    }
                }

            }
		}

		private void ucColorWheelPicker1_AlphaChanged(object sender, EventArgs e)
		{
            // Maps the 0 to 255 alpha onto the 0.0 to 1.0 Opacity range, so 128 gives about 0.50.
            if (sender != null)
                this.Opacity = ((ucColorWheelPicker)sender).Alpha / 255.0;
		}


		public int Alpha
		{
			// Returns the last value assigned here; it is not read back from the wheel.
			get{ return _alpha;}
			set
			{
				_alpha = value;
				this.ucColorWheelPicker1.Alpha = _alpha;
			}
		}
	
		private void frmColorPicker_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				// KeyPreview is set, so Escape reaches this handler even when the wheel has focus.
				if(e.KeyCode == Keys.Escape)
					this.Close();
			}
			catch
			{}
		}

		private void frmColorPicker_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
		}
	}
}
