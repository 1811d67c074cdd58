using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ApplicationGeneral;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.ScreenShapes
{
    /// <summary>
    /// <para>Scene map: the screens and the shapes of the scene drawn in miniature, redrawn on a
    /// timer while the map is visible. The last clicked shape is outlined in red.</para>
    /// </summary>
    public partial class frmFullMap : AppGeneralForm
    {
        #region Private data

        private frmShowShapes _showShapes;

        #endregion

        #region Initialization

        public frmFullMap()
        {
            InitializeComponent();

            this.Icon = AppPrimaryDefs.APPLICATION_ICON;
        }

        /// <summary>
        /// <para>Takes the shapes window whose shapes the map shows and starts refreshing the map.</para>
        /// </summary>
        public bool InitializeForm(frmShowShapes showShapes)
        {
            try
            {
                _showShapes = showShapes;
                timerRefresh.Start();
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_FULL_SCENE_MAP,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_FULL_SCENE_MAP_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_FULL_SCENE_MAP_TEXT);
                return false;
            }

            return true;
        }

        #endregion

        #region Drawing

        private void timerRefresh_Tick(object sender, EventArgs e)
        {
            if (Visible)
            {
                picMap.Invalidate();
            }
        }

        private void picMap_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Rectangle desktop = SystemInformation.VirtualScreen;
                if (desktop.Width <= 0 || desktop.Height <= 0 || picMap.ClientSize.Width <= 0 || picMap.ClientSize.Height <= 0)
                {
                    return;
                }

                // the whole desktop fits the map, keeping its proportions
                float scale = Math.Min((float)picMap.ClientSize.Width / desktop.Width, (float)picMap.ClientSize.Height / desktop.Height);
                Graphics g = e.Graphics;
                g.TranslateTransform((picMap.ClientSize.Width - desktop.Width * scale) / 2, (picMap.ClientSize.Height - desktop.Height * scale) / 2);
                g.ScaleTransform(scale, scale);
                g.TranslateTransform(-desktop.X, -desktop.Y);

                foreach (Screen screen in Screen.AllScreens)
                {
                    g.FillRectangle(Brushes.DimGray, screen.Bounds);
                    using (Pen screenPen = new Pen(Color.Black, 1 / scale))
                    {
                        g.DrawRectangle(screenPen, screen.Bounds);
                    }
                }

                if (_showShapes == null || _showShapes.ReferencePoints == null)
                {
                    return;
                }

                foreach (frmElementDragger shape in _showShapes.ReferencePoints)
                {
                    if (shape == null || shape.IsDisposed || !shape.Visible)
                    {
                        continue;
                    }

                    DrawShape(g, shape, scale);
                }
            }
            catch (Exception ex)
            {
                timerRefresh.Stop();
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_REFRESH_SCENE_MAP,
                                     AppDefs.ERROR_GUI_COULD_NOT_REFRESH_SCENE_MAP_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_REFRESH_SCENE_MAP_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// <para>Draws one shape where it is on the desktop: its outline (window region) filled with
        /// its background colour and background image.</para>
        /// </summary>
        private void DrawShape(Graphics g, frmElementDragger shape, float scale)
        {
            Rectangle bounds = shape.Bounds;

            Region region;
            if (shape.Region != null)
            {
                region = shape.Region.Clone();
                region.Translate(bounds.X, bounds.Y);
            }
            else
            {
                region = new Region(bounds);
            }

            using (region)
            {
                using (SolidBrush brush = new SolidBrush(shape.BackColor))
                {
                    g.FillRegion(brush, region);
                }

                if (shape.BackgroundImage != null)
                {
                    GraphicsState state = g.Save();
                    g.SetClip(region, CombineMode.Intersect);
                    g.DrawImage(shape.BackgroundImage, bounds);
                    g.Restore(state);
                }

                if (_showShapes.LastClickedShape == shape)
                {
                    using (Pen selectedPen = new Pen(Color.Red, 2 / scale))
                    {
                        g.DrawRectangle(selectedPen, bounds);
                    }
                }
            }
        }

        #endregion
    }
}
