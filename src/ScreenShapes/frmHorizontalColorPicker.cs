using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.ScreenShapes
{
    /// <summary>
    /// <para>Quick colour picker: a strip of colours, one hue per row going from white on the left
    /// through the pure hue to black on the right, with greys at the bottom. Clicking or dragging
    /// on it picks the colour under the mouse and raises ColorChanged.</para>
    /// </summary>
    public partial class frmHorizontalColorPicker : AppGeneralForm
    {
        #region Events

        /// <summary>
        /// <para>Raised when another colour is picked.</para>
        /// </summary>
        public event System.EventHandler ColorChanged;

        #endregion

        #region Private data

        private Color _selectedColor;
        private Bitmap _colorsBitmap;
        private bool _pickingColor;

        #endregion

        #region Initialization

        public frmHorizontalColorPicker()
        {
            InitializeComponent();

            this.Icon = AppPrimaryDefs.APPLICATION_ICON;

            _selectedColor = Color.White;
            pnlSelectedColor.BackColor = _selectedColor;
        }

        #endregion

        #region Colours strip

        /// <summary>
        /// <para>Draws the colours strip at the size of its panel.</para>
        /// </summary>
        private void DrawColors()
        {
            int width = Math.Max(1, picColors.ClientSize.Width);
            int height = Math.Max(1, picColors.ClientSize.Height);
            int greyRows = Math.Max(1, height / 12);
            int hueRows = Math.Max(1, height - greyRows);

            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                for (int y = 0; y < hueRows; y++)
                {
                    Color hueColor = ColorFromHue(360f * y / hueRows);
                    using (LinearGradientBrush brush = new LinearGradientBrush(new Rectangle(0, 0, width, 1), Color.White, Color.Black, LinearGradientMode.Horizontal))
                    {
                        ColorBlend blend = new ColorBlend();
                        blend.Colors = new Color[] { Color.White, hueColor, Color.Black };
                        blend.Positions = new float[] { 0f, 0.5f, 1f };
                        brush.InterpolationColors = blend;
                        g.FillRectangle(brush, 0, y, width, 1);
                    }
                }

                using (LinearGradientBrush greyBrush = new LinearGradientBrush(new Rectangle(0, 0, width, 1), Color.White, Color.Black, LinearGradientMode.Horizontal))
                {
                    g.FillRectangle(greyBrush, 0, hueRows, width, greyRows);
                }
            }

            if (_colorsBitmap != null)
            {
                _colorsBitmap.Dispose();
            }
            _colorsBitmap = bitmap;
            picColors.Image = _colorsBitmap;
        }

        /// <summary>
        /// <para>The fully saturated colour of the given hue (degrees).</para>
        /// </summary>
        private static Color ColorFromHue(float hue)
        {
            float h = (hue % 360) / 60f;
            int x = (int)Math.Round(255 * (1 - Math.Abs(h % 2 - 1)));

            if (h < 1) return Color.FromArgb(255, x, 0);
            if (h < 2) return Color.FromArgb(x, 255, 0);
            if (h < 3) return Color.FromArgb(0, 255, x);
            if (h < 4) return Color.FromArgb(0, x, 255);
            if (h < 5) return Color.FromArgb(x, 0, 255);
            return Color.FromArgb(255, 0, x);
        }

        private void picColors_Resize(object sender, EventArgs e)
        {
            DrawColors();
        }

        private void picColors_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _pickingColor = true;
                PickColor(e.Location);
            }
        }

        private void picColors_MouseMove(object sender, MouseEventArgs e)
        {
            if (_pickingColor)
            {
                PickColor(e.Location);
            }
        }

        private void picColors_MouseUp(object sender, MouseEventArgs e)
        {
            _pickingColor = false;
        }

        /// <summary>
        /// <para>Picks the colour under the given point of the strip.</para>
        /// </summary>
        private void PickColor(Point point)
        {
            if (_colorsBitmap == null)
            {
                return;
            }

            int x = Math.Max(0, Math.Min(_colorsBitmap.Width - 1, point.X));
            int y = Math.Max(0, Math.Min(_colorsBitmap.Height - 1, point.Y));
            Color picked = _colorsBitmap.GetPixel(x, y);
            if (picked.ToArgb() == _selectedColor.ToArgb())
            {
                return;
            }

            _selectedColor = Color.FromArgb(picked.R, picked.G, picked.B);
            pnlSelectedColor.BackColor = _selectedColor;

            if (ColorChanged != null)
            {
                ColorChanged(this, EventArgs.Empty);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// <para>The picked colour.</para>
        /// </summary>
        public Color SelectedColor
        {
            get { return _selectedColor; }
        }

        #endregion
    }
}
