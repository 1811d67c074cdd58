using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using GarmeDor.WindowsNudger.Operations;

namespace GarmeDor.ScreenShapes.UserControls
{
    /// <summary>
    /// <para>Colour wheel: the angle picks the hue and the distance from the centre the saturation;
    /// a slider sets the brightness and another the alpha. "Apply Color" raises GetColorClick.</para>
    /// </summary>
    public partial class ucColorWheelPicker : UserControl
    {
        #region Events

        /// <summary>
        /// <para>Raised when the user asks for the selected colour to be applied.</para>
        /// </summary>
        public event System.EventHandler GetColorClick;

        /// <summary>
        /// <para>Raised when the alpha slider changes.</para>
        /// </summary>
        public event System.EventHandler AlphaChanged;

        #endregion

        #region Private data

        private const int WHEEL_SIZE = 256;

        private Color _color;
        private float _hue;
        private float _saturation;
        private object _caption;
        private Color _getRGBColor;
        private AppColorOperations.HSL _getHSLColor;
        private Bitmap _wheelBitmap;
        private bool _pickingColor;
        private bool _updatingControls;

        #endregion

        #region Initialization

        public ucColorWheelPicker()
        {
            InitializeComponent();

            _color = Color.White;
            _getRGBColor = Color.Empty;
            DrawWheel();
            ShowColor();
        }

        #endregion

        #region Wheel

        /// <summary>
        /// <para>Draws the wheel for the current brightness.</para>
        /// </summary>
        private void DrawWheel()
        {
            Bitmap bitmap = new Bitmap(WHEEL_SIZE, WHEEL_SIZE, PixelFormat.Format32bppArgb);
            int[] pixels = new int[WHEEL_SIZE * WHEEL_SIZE];
            float radius = WHEEL_SIZE / 2f;
            float brightness = trackBrightness.Value / 100f;

            for (int y = 0; y < WHEEL_SIZE; y++)
            {
                for (int x = 0; x < WHEEL_SIZE; x++)
                {
                    float dx = x - radius;
                    float dy = radius - y;
                    float distance = (float)Math.Sqrt(dx * dx + dy * dy) / radius;
                    if (distance <= 1)
                    {
                        float hue = (float)(Math.Atan2(dy, dx) * 180 / Math.PI);
                        if (hue < 0)
                        {
                            hue += 360;
                        }
                        pixels[y * WHEEL_SIZE + x] = ColorFromHSV(hue, distance, brightness, 255).ToArgb();
                    }
                }
            }

            BitmapData data = bitmap.LockBits(new Rectangle(0, 0, WHEEL_SIZE, WHEEL_SIZE), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
            Marshal.Copy(pixels, 0, data.Scan0, pixels.Length);
            bitmap.UnlockBits(data);

            if (_wheelBitmap != null)
            {
                _wheelBitmap.Dispose();
            }
            _wheelBitmap = bitmap;
            picWheel.Invalidate();
        }

        /// <summary>
        /// <para>Colour of the given hue (degrees), saturation and value (0..1).</para>
        /// </summary>
        private static Color ColorFromHSV(float hue, float saturation, float value, int alpha)
        {
            float chroma = value * saturation;
            float h = (hue % 360) / 60f;
            float x = chroma * (1 - Math.Abs(h % 2 - 1));
            float r = 0, g = 0, b = 0;

            if (h < 1) { r = chroma; g = x; }
            else if (h < 2) { r = x; g = chroma; }
            else if (h < 3) { g = chroma; b = x; }
            else if (h < 4) { g = x; b = chroma; }
            else if (h < 5) { r = x; b = chroma; }
            else { r = chroma; b = x; }

            float m = value - chroma;
            return Color.FromArgb(alpha, (int)Math.Round((r + m) * 255), (int)Math.Round((g + m) * 255), (int)Math.Round((b + m) * 255));
        }

        private void picWheel_Paint(object sender, PaintEventArgs e)
        {
            if (_wheelBitmap == null)
            {
                return;
            }

            float radius = WheelSide() / 2f;
            e.Graphics.DrawImage(_wheelBitmap, 0, 0, 2 * radius, 2 * radius);

            // marker on the selected hue and saturation
            double angle = _hue * Math.PI / 180;
            float markerX = radius + (float)(Math.Cos(angle) * _saturation * radius);
            float markerY = radius - (float)(Math.Sin(angle) * _saturation * radius);
            e.Graphics.DrawEllipse(Pens.Black, markerX - 5, markerY - 5, 10, 10);
            e.Graphics.DrawEllipse(Pens.White, markerX - 4, markerY - 4, 8, 8);
        }

        /// <summary>
        /// <para>Side of the square the wheel is shown in.</para>
        /// </summary>
        private int WheelSide()
        {
            return Math.Max(1, Math.Min(picWheel.ClientSize.Width, picWheel.ClientSize.Height));
        }

        private void picWheel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                _pickingColor = true;
                PickColor(e.Location);
            }
        }

        private void picWheel_MouseMove(object sender, MouseEventArgs e)
        {
            if (_pickingColor)
            {
                PickColor(e.Location);
            }
        }

        private void picWheel_MouseUp(object sender, MouseEventArgs e)
        {
            _pickingColor = false;
        }

        /// <summary>
        /// <para>Selects the hue and saturation under the given wheel point.</para>
        /// </summary>
        private void PickColor(Point point)
        {
            float radius = WheelSide() / 2f;
            float dx = point.X - radius;
            float dy = radius - point.Y;

            _saturation = Math.Min(1f, (float)Math.Sqrt(dx * dx + dy * dy) / radius);
            _hue = (float)(Math.Atan2(dy, dx) * 180 / Math.PI);
            if (_hue < 0)
            {
                _hue += 360;
            }

            _color = ColorFromHSV(_hue, _saturation, trackBrightness.Value / 100f, 255);
            ShowColor();
        }

        private void trackBrightness_ValueChanged(object sender, EventArgs e)
        {
            if (_updatingControls)
            {
                return;
            }

            DrawWheel();
            _color = ColorFromHSV(_hue, _saturation, trackBrightness.Value / 100f, 255);
            ShowColor();
        }

        /// <summary>
        /// <para>Shows the selected colour in the preview and its values.</para>
        /// </summary>
        private void ShowColor()
        {
            pnlPreview.BackColor = _color;
            lblColorValue.Text = "R: " + _color.R + "  G: " + _color.G + "  B: " + _color.B + Environment.NewLine + "#" +
                                 _color.R.ToString("X2") + _color.G.ToString("X2") + _color.B.ToString("X2");
            picWheel.Invalidate();
        }

        #endregion

        #region Alpha and apply

        private void trackAlpha_ValueChanged(object sender, EventArgs e)
        {
            lblAlphaValue.Text = trackAlpha.Value.ToString();

            if (AlphaChanged != null)
            {
                AlphaChanged(this, EventArgs.Empty);
            }
        }

        private void btnGetColor_Click(object sender, EventArgs e)
        {
            if (GetColorClick != null)
            {
                GetColorClick(this, EventArgs.Empty);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// <para>The selected colour.</para>
        /// </summary>
        public Color Color
        {
            get { return _color; }
            set
            {
                _color = Color.FromArgb(255, value);

                int max = Math.Max(_color.R, Math.Max(_color.G, _color.B));
                int min = Math.Min(_color.R, Math.Min(_color.G, _color.B));
                _hue = _color.GetHue();
                _saturation = max == 0 ? 0 : (max - min) / (float)max;

                _updatingControls = true;
                trackBrightness.Value = (int)Math.Round(max * 100 / 255.0);
                _updatingControls = false;

                DrawWheel();
                ShowColor();
            }
        }

        /// <summary>
        /// <para>The alpha (0 transparent .. 255 opaque) set with the alpha slider.</para>
        /// </summary>
        public int Alpha
        {
            get { return trackAlpha.Value; }
            set { trackAlpha.Value = value; }
        }

        /// <summary>
        /// <para>Caption written above the wheel.</para>
        /// </summary>
        public object Caption
        {
            get { return _caption; }
            set
            {
                _caption = value;
                lblCaption.Text = value == null ? string.Empty : value.ToString();
            }
        }

        /// <summary>
        /// <para>Dock style of the picker.</para>
        /// </summary>
        public DockStyle DockStyleGetSet
        {
            get { return Dock; }
            set { Dock = value; }
        }

        /// <summary>
        /// <para>RGB colour kept with the picker.</para>
        /// </summary>
        public Color GetRGBColor
        {
            get { return _getRGBColor; }
            set { _getRGBColor = value; }
        }

        /// <summary>
        /// <para>HSL colour kept with the picker.</para>
        /// </summary>
        public AppColorOperations.HSL GetHSLColor
        {
            get { return _getHSLColor; }
            set { _getHSLColor = value; }
        }

        #endregion
    }
}
