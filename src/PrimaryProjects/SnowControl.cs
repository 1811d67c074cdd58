using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// <para>Falling snow drawn over its parent. The control lies over the whole parent and paints
    /// the parent's background colour and background image under the flakes, so the parent
    /// looks as if it were snowing on it.</para>
    /// </summary>
    public partial class SnowControl : UserControl
    {
        #region Private data

        /// <summary>
        /// <para>One snow flake: position, size and falling speed.</para>
        /// </summary>
        private class SnowFlake
        {
            public float X;
            public float Y;
            public float Size;
            public float Speed;
        }

        private List<SnowFlake> _flakes;
        private Random _random;

        #endregion

        #region Initialization

        public SnowControl()
        {
            InitializeComponent();

            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);

            _flakes = new List<SnowFlake>();
            _random = new Random();
        }

        #endregion

        #region Start and stop

        /// <summary>
        /// <para>Starts the snow fall.</para>
        /// </summary>
        public void Start()
        {
            _flakes.Clear();

            int numberOfFlakes = Math.Max(20, Math.Min(400, (Width * Height) / 800));
            for (int i = 0; i < numberOfFlakes; i++)
            {
                SnowFlake flake = new SnowFlake();
                NewFlake(flake);
                flake.Y = (float)(_random.NextDouble() * Math.Max(1, Height));
                _flakes.Add(flake);
            }

            timerSnow.Start();
        }

        /// <summary>
        /// <para>Stops the snow fall and clears the flakes.</para>
        /// </summary>
        public void Stop()
        {
            timerSnow.Stop();
            _flakes.Clear();
            Invalidate();
        }

        private void NewFlake(SnowFlake flake)
        {
            flake.X = (float)(_random.NextDouble() * Math.Max(1, Width));
            flake.Size = 2 + (float)(_random.NextDouble() * 4);
            flake.Y = -flake.Size;
            flake.Speed = 1 + flake.Size / 2 + (float)_random.NextDouble();
        }

        private void timerSnow_Tick(object sender, EventArgs e)
        {
            foreach (SnowFlake flake in _flakes)
            {
                flake.Y += flake.Speed;
                flake.X += (float)(_random.NextDouble() - 0.5);

                if (flake.Y > Height)
                {
                    NewFlake(flake);
                }
            }

            Invalidate();
        }

        #endregion

        #region Drawing

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);

            if (Parent == null || Parent.BackgroundImage == null)
            {
                return;
            }

            // draw the parent's background image where the parent shows it, seen from this control
            Image image = Parent.BackgroundImage;
            Rectangle parentArea = Parent.ClientRectangle;
            parentArea.Offset(-Left, -Top);

            switch (Parent.BackgroundImageLayout)
            {
                case ImageLayout.Stretch:
                    e.Graphics.DrawImage(image, parentArea);
                    break;
                case ImageLayout.Zoom:
                    float scale = Math.Min((float)parentArea.Width / image.Width, (float)parentArea.Height / image.Height);
                    int zoomWidth = (int)(image.Width * scale);
                    int zoomHeight = (int)(image.Height * scale);
                    e.Graphics.DrawImage(image, parentArea.X + (parentArea.Width - zoomWidth) / 2,
                        parentArea.Y + (parentArea.Height - zoomHeight) / 2, zoomWidth, zoomHeight);
                    break;
                case ImageLayout.Center:
                    e.Graphics.DrawImage(image, parentArea.X + (parentArea.Width - image.Width) / 2,
                        parentArea.Y + (parentArea.Height - image.Height) / 2, image.Width, image.Height);
                    break;
                case ImageLayout.Tile:
                    using (TextureBrush brush = new TextureBrush(image))
                    {
                        brush.TranslateTransform(parentArea.X, parentArea.Y);
                        e.Graphics.FillRectangle(brush, ClientRectangle);
                    }
                    break;
                default:
                    e.Graphics.DrawImage(image, parentArea.X, parentArea.Y, image.Width, image.Height);
                    break;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (SnowFlake flake in _flakes)
            {
                e.Graphics.FillEllipse(Brushes.White, flake.X, flake.Y, flake.Size, flake.Size);
            }
        }

        #endregion
    }
}
