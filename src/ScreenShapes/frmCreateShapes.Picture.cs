using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ApplicationGeneral;
using ApplicationWrapper;
using GarmeDor.PrimaryProjects;
using GarmeDor.ScreenShapes.UserControls;

namespace GarmeDor.ScreenShapes
{
    /// <summary>
    /// The background picture of the 'Create Shapes' canvas: set, resize, clear, and the shapes
    /// made from the colours of the picture.
    /// </summary>
    public partial class frmCreateShapes : AppGeneralForm
    {
        #region Picture variables

        // colours retrieved from regions of the picture, excluded by the next shape made from the picture
        private HashSet<int> _retrievedColors = new HashSet<int>();

        #endregion

        #region Background picture

        /// <summary>
        /// Shows the picture of the image holder on the canvas.
        /// </summary>
        private void ShowBackgroundImage()
        {
            pnlCreateNewShape.BackgroundImage = _imageHolder.GetFilteredImage();
            pnlCreateNewShape.Invalidate();
        }

        private void SetBackgroundImage(Bitmap bitmap)
        {
            try
            {
                _imageHolder.SetImage(bitmap);
                _imageHolder.SetFilteredImage(new Bitmap(bitmap));
                ShowBackgroundImage();
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SET_BACKGROUND_IMAGE,
                                     AppDefs.ERROR_GUI_COULD_NOT_SET_BACKGROUND_IMAGE_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_SET_BACKGROUND_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void browseForBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog open = new OpenFileDialog();
                open.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
                open.Title = "Select an image!";
                open.Filter = "JPG (*.jpg)|*.jpg|GIF (*.gif)|*.gif|PNG (*.png)|*.png|BMP (*.bmp)|*.bmp|All Files (*.*)|*.*";
                open.FilterIndex = 0;
                open.RestoreDirectory = false;

                if (open.ShowDialog() == DialogResult.OK)
                {
                    using (Image image = Image.FromFile(open.FileName))
                    {
                        SetBackgroundImage(new Bitmap(image));
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SET_BACKGROUND_IMAGE,
                                     AppDefs.ERROR_GUI_COULD_NOT_SET_BACKGROUND_IMAGE_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_SET_BACKGROUND_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        private void addDianaAsDefaultBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetBackgroundImage(Properties.Resources.diana);
        }

        private void addColorProAsDefaultBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetBackgroundImage(Properties.Resources.colorProAdvert);
        }

        private void addLineReaderAsDefaultBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetBackgroundImage(Properties.Resources.lineReaderAdvert);
        }

        private void addImageFilterProAsDefaultBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetBackgroundImage(Properties.Resources.imageFilterProAdvert);
        }

        private void addScreenDividerAsDefaultBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetBackgroundImage(Properties.Resources.screenDividerAdvert);
        }

        private void addClipstoryAsDefaultBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetBackgroundImage(Properties.Resources.clipstoryAdvert);
        }

        private void addWebsiteStylerAsDefaultBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetBackgroundImage(Properties.Resources.websitestylerAdvert);
        }

        private void addFastWhoisAsDefaultBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetBackgroundImage(Properties.Resources.fastWhoIsAdvert);
        }

        private void addWindowNudgerAsDefaultBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetBackgroundImage(Properties.Resources.windowNudgerAdvert);
        }

        private void addDomainExtractorBasicAsDefaultBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetBackgroundImage(Properties.Resources.domainExtractorBasicAdvert);
        }

        private void clearBackgroundImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _imageHolder.SetImage(null);
                _imageHolder.SetFilteredImage(null);
                ShowBackgroundImage();
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CLEAR_BACKGROUND_IMAGE,
                                     AppDefs.ERROR_GUI_COULD_NOT_CLEAR_BACKGROUND_IMAGE_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_CLEAR_BACKGROUND_IMAGE_TEXT);
                error.HandleError(true, false);
            }
        }

        #endregion

        #region Resize the background picture

        /// <summary>
        /// Makes the picture bigger (percent > 0) or smaller (percent &lt; 0) by the given percent.
        /// </summary>
        private void ResizeBackgroundImage(int percent)
        {
            try
            {
                if (_imageHolder.GetImage() == null)
                {
                    error = new AppError(AppDefs.ERROR_GUI_THERE_IS_NO_BACKGROUND_IMAGE_ASSIGNED,
                                         AppPrimaryDefs.ERROR_TYPE_WARNING,
                                         AppDefs.ERROR_GUI_THERE_IS_NO_BACKGROUND_IMAGE_ASSIGNED_DETAILS,
                                         AppDefs.ERROR_GUI_THERE_IS_NO_BACKGROUND_IMAGE_ASSIGNED_DETAILS,
                                         AppDefs.ERROR_GUI_THERE_IS_NO_BACKGROUND_IMAGE_ASSIGNED_TEXT);
                    error.HandleError(true, false);
                    return;
                }

                Bitmap image = _imageHolder.GetImage();
                Size newSize = new Size(Math.Max(1, image.Width * (100 + percent) / 100),
                                        Math.Max(1, image.Height * (100 + percent) / 100));

                _imageHolder.SetImage(new Bitmap(image, newSize));
                if (_imageHolder.GetFilteredImage() != null)
                {
                    _imageHolder.SetFilteredImage(new Bitmap(_imageHolder.GetFilteredImage(), newSize));
                }
                ShowBackgroundImage();
            }
            catch (Exception ex)
            {
                if (percent > 0)
                {
                    error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INCREASE_BACKGROUND_SHAPE,
                                         AppDefs.ERROR_GUI_COULD_NOT_INCREASE_BACKGROUND_SHAPE_DETAILS,
                                         ex.Message + " " + ex.StackTrace,
                                         AppDefs.ERROR_GUI_COULD_NOT_INCREASE_BACKGROUND_SHAPE_TEXT);
                }
                else
                {
                    error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_DECREASE_BACKGROUND_SHAPE,
                                         AppDefs.ERROR_GUI_COULD_NOT_DECREASE_BACKGROUND_SHAPE_DETAILS,
                                         ex.Message + " " + ex.StackTrace,
                                         AppDefs.ERROR_GUI_COULD_NOT_DECREASE_BACKGROUND_SHAPE_TEXT);
                }
                error.HandleError(true, false);
            }
        }

        private void increaseBackgroundImageBy100ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResizeBackgroundImage(100);
        }

        private void increaseBackgroundImageBy95ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResizeBackgroundImage(95);
        }

        private void increaseBackgroundImageBy90ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResizeBackgroundImage(90);
        }

        private void increaseBackgroundImageBy75ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResizeBackgroundImage(75);
        }

        private void increaseBackgroundImageBy50ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResizeBackgroundImage(50);
        }

        private void increaseBackgroundImageBy25ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResizeBackgroundImage(25);
        }

        private void increaseBackgroundImageBy10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResizeBackgroundImage(10);
        }

        private void increaseBackgroundImageBy5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResizeBackgroundImage(5);
        }

        private void decreaseBackgroundImageBy95ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResizeBackgroundImage(-95);
        }

        private void decreaseBackgroundImageBy90ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResizeBackgroundImage(-90);
        }

        private void decreaseBackgroundImageBy75ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResizeBackgroundImage(-75);
        }

        private void decreaseBackgroundImageBy50ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResizeBackgroundImage(-50);
        }

        private void decreaseBackgroundImageBy25ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResizeBackgroundImage(-25);
        }

        private void decreaseBackgroundImageBy10ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResizeBackgroundImage(-10);
        }

        private void decreaseBackgroundImageBy5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ResizeBackgroundImage(-5);
        }

        #endregion

        #region Shapes from the picture (called by ucDraggableNewShape)

        /// <summary>
        /// Remembers the colours of the picture in (or outside) the region of the point, or all regions;
        /// the next shape made from the picture excludes them too.
        /// </summary>
        public void RetrieveColorsFromRegion(ucDraggableNewShape marker, AppDefs.RETRIEVE_COLORS_FROM retrieveColorsFrom)
        {
            try
            {
                bool inside = (retrieveColorsFrom == AppDefs.RETRIEVE_COLORS_FROM.CURRENT_REGION || retrieveColorsFrom == AppDefs.RETRIEVE_COLORS_FROM.ALL_REGIONS);
                bool allRegions = (retrieveColorsFrom == AppDefs.RETRIEVE_COLORS_FROM.ALL_REGIONS || retrieveColorsFrom == AppDefs.RETRIEVE_COLORS_FROM.OUTSIDE_ALL_REGIONS);

                HashSet<int> colors = GatherColors(marker, inside, allRegions);
                if (colors == null)
                {
                    return;
                }

                _retrievedColors.UnionWith(colors);
                AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(toolTip2, _retrievedColors.Count + " colors retrieved.", pnlCreateNewShape, 3000);
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_RETRIEVE_COLORS_FROM_REGION,
                                     AppDefs.ERROR_GUI_COULD_NOT_RETRIEVE_COLORS_FROM_REGION_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_RETRIEVE_COLORS_FROM_REGION_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// A new shape the size of the picture, from which every part of the picture whose colour is found
        /// in (or outside) the region of the point, or all regions, is excluded (and the colours retrieved before).
        /// </summary>
        public void MakeShapeFromPicture(ucDraggableNewShape marker, AppDefs.MAKE_SHAPE_FROM_PICTURE_CONSIDER_THIS_REGION considerThisRegion)
        {
            try
            {
                bool inside = (considerThisRegion == AppDefs.MAKE_SHAPE_FROM_PICTURE_CONSIDER_THIS_REGION.CURRENT_REGION || considerThisRegion == AppDefs.MAKE_SHAPE_FROM_PICTURE_CONSIDER_THIS_REGION.ALL_REGIONS);
                bool allRegions = (considerThisRegion == AppDefs.MAKE_SHAPE_FROM_PICTURE_CONSIDER_THIS_REGION.ALL_REGIONS || considerThisRegion == AppDefs.MAKE_SHAPE_FROM_PICTURE_CONSIDER_THIS_REGION.OUTSIDE_ALL_REGIONS);

                HashSet<int> colors = GatherColors(marker, inside, allRegions);
                if (colors == null)
                {
                    return;
                }
                colors.UnionWith(_retrievedColors);

                Bitmap picture = _imageHolder.GetFilteredImage();
                AppShape shape = BuildShapeFromColors(ReadPixels(picture), picture.Width, picture.Height, colors);
                _retrievedColors.Clear();

                int pointsCount = 0;
                foreach (object region in shape.Points.Values)
                {
                    pointsCount += ((List<Point>)region).Count;
                }

                if (pointsCount > 6000)
                {
                    error = new AppError(AppDefs.ERROR_GUI_THE_POINTS_IN_THIS_SHAPE_ARE_MORE_THAN_6000,
                                         AppPrimaryDefs.ERROR_TYPE_QUESTION,
                                         AppDefs.ERROR_GUI_THE_POINTS_IN_THIS_SHAPE_ARE_MORE_THAN_6000_DETAILS,
                                         AppDefs.ERROR_GUI_THE_POINTS_IN_THIS_SHAPE_ARE_MORE_THAN_6000_DETAILS,
                                         AppDefs.ERROR_GUI_THE_POINTS_IN_THIS_SHAPE_ARE_MORE_THAN_6000_TEXT);
                    error.HandleError(true, false);
                    if (error.IsOkOrCancel)
                    {
                        SaveShapeFromPicture(shape);
                    }
                    return;
                }

                if (pointsCount > 1000)
                {
                    error = new AppError(AppDefs.ERROR_GUI_THE_NUMBER_OF_POINTS_IN_THIS_SHAPE_IS_OVER_1000,
                                         AppPrimaryDefs.ERROR_TYPE_QUESTION,
                                         AppDefs.ERROR_GUI_THE_NUMBER_OF_POINTS_IN_THIS_SHAPE_IS_OVER_1000_DETAILS,
                                         AppDefs.ERROR_GUI_THE_NUMBER_OF_POINTS_IN_THIS_SHAPE_IS_OVER_1000_DETAILS,
                                         AppDefs.ERROR_GUI_THE_NUMBER_OF_POINTS_IN_THIS_SHAPE_IS_OVER_1000_TEXT);
                    error.HandleError(true, false);
                    if (!error.IsOkOrCancel)
                    {
                        error = new AppError(AppDefs.ERROR_GUI_ADD_THE_POINTS_TO_THE_USER_DEFINED_LIST_OF_SHAPES,
                                             AppPrimaryDefs.ERROR_TYPE_QUESTION,
                                             AppDefs.ERROR_GUI_ADD_THE_POINTS_TO_THE_USER_DEFINED_LIST_OF_SHAPES_DETAILS,
                                             AppDefs.ERROR_GUI_ADD_THE_POINTS_TO_THE_USER_DEFINED_LIST_OF_SHAPES_DETAILS,
                                             AppDefs.ERROR_GUI_ADD_THE_POINTS_TO_THE_USER_DEFINED_LIST_OF_SHAPES_TEXT);
                        error.HandleError(true, false);
                        if (error.IsOkOrCancel)
                        {
                            SaveShapeFromPicture(shape);
                        }
                        return;
                    }
                }

                LoadShape(shape);
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_MAKE_SHAPE_FROM_PICTURE,
                                     AppDefs.ERROR_GUI_COULD_NOT_MAKE_SHAPE_FROM_PICTURE_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_MAKE_SHAPE_FROM_PICTURE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Names the shape made from the picture and saves it in the user defined list.
        /// </summary>
        private void SaveShapeFromPicture(AppShape shape)
        {
            try
            {
                if (ShowShapeProperties(shape))
                {
                    SaveShapeToUserDefinedList(shape);
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_SHAPE_FROM_BITMAP_TO_USER_DEFINED_LIST,
                                     AppDefs.ERROR_GUI_COULD_NOT_ADD_SHAPE_FROM_BITMAP_TO_USER_DEFINED_LIST_DETAILS,
                                     ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_ADD_SHAPE_FROM_BITMAP_TO_USER_DEFINED_LIST_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// The colours (as opaque ARGB) of the picture's pixels in (or outside) the region of the point or all regions;
        /// null, with the user told why, if there is no picture, no such region or no colour.
        /// </summary>
        private HashSet<int> GatherColors(ucDraggableNewShape marker, bool inside, bool allRegions)
        {
            Bitmap picture = _imageHolder.GetFilteredImage();
            if (picture == null)
            {
                error = new AppError(AppDefs.ERROR_GUI_THERE_IS_NO_BACKGROUND_IMAGE_ASSIGNED,
                                     AppPrimaryDefs.ERROR_TYPE_WARNING,
                                     AppDefs.ERROR_GUI_THERE_IS_NO_BACKGROUND_IMAGE_ASSIGNED_DETAILS,
                                     AppDefs.ERROR_GUI_THERE_IS_NO_BACKGROUND_IMAGE_ASSIGNED_DETAILS,
                                     AppDefs.ERROR_GUI_THERE_IS_NO_BACKGROUND_IMAGE_ASSIGNED_TEXT);
                error.HandleError(true, false);
                return null;
            }

            List<string> regionKeys = new List<string>();
            if (allRegions)
            {
                foreach (string key in _paintKeys)
                {
                    if (RegionHasArea(key))
                    {
                        regionKeys.Add(key);
                    }
                }
                if (regionKeys.Count == 0)
                {
                    error = new AppError(AppDefs.ERROR_GUI_THERE_ISNT_A_SINGLE_GROUP_OF_THREE_CONNECTED_POINTS,
                                         AppPrimaryDefs.ERROR_TYPE_WARNING,
                                         AppDefs.ERROR_GUI_THERE_ISNT_A_SINGLE_GROUP_OF_THREE_CONNECTED_POINTS_DETAILS,
                                         AppDefs.ERROR_GUI_THERE_ISNT_A_SINGLE_GROUP_OF_THREE_CONNECTED_POINTS_DETAILS,
                                         AppDefs.ERROR_GUI_THERE_ISNT_A_SINGLE_GROUP_OF_THREE_CONNECTED_POINTS_TEXT);
                    error.HandleError(true, false);
                    return null;
                }
            }
            else
            {
                if (!RegionHasArea(marker.GroupGuid))
                {
                    error = new AppError(AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_THREE_CONNECTED_POINTS,
                                         AppPrimaryDefs.ERROR_TYPE_WARNING,
                                         AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_THREE_CONNECTED_POINTS_DETAILS,
                                         AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_THREE_CONNECTED_POINTS_DETAILS,
                                         AppDefs.ERROR_GUI_PLEASE_SELECT_AT_LEAST_THREE_CONNECTED_POINTS_TEXT);
                    error.HandleError(true, false);
                    return null;
                }
                regionKeys.Add(marker.GroupGuid);
            }

            // the regions painted white on black, pixel for pixel over the picture
            int[] maskPixels;
            using (Bitmap mask = new Bitmap(picture.Width, picture.Height, PixelFormat.Format32bppArgb))
            {
                using (Graphics graphics = Graphics.FromImage(mask))
                {
                    graphics.Clear(Color.Black);
                    foreach (string key in regionKeys)
                    {
                        using (GraphicsPath path = GetRegionPath(key))
                        {
                            graphics.FillPath(Brushes.White, path);
                        }
                    }
                }
                maskPixels = ReadPixels(mask);
            }

            int[] picturePixels = ReadPixels(picture);
            HashSet<int> colors = new HashSet<int>();
            for (int i = 0; i < picturePixels.Length; i++)
            {
                bool inRegion = (maskPixels[i] & 0x00FFFFFF) != 0;
                if (inRegion == inside)
                {
                    colors.Add(picturePixels[i] | unchecked((int)0xFF000000));
                }
            }

            if (colors.Count == 0)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_GATHER_ANY_COLORS_FROM_THE_REGION_PLEASE_SELECT_ANOTHER_REGION,
                                     AppPrimaryDefs.ERROR_TYPE_WARNING,
                                     AppDefs.ERROR_GUI_COULD_NOT_GATHER_ANY_COLORS_FROM_THE_REGION_PLEASE_SELECT_ANOTHER_REGION_DETAILS,
                                     AppDefs.ERROR_GUI_COULD_NOT_GATHER_ANY_COLORS_FROM_THE_REGION_PLEASE_SELECT_ANOTHER_REGION_DETAILS,
                                     AppDefs.ERROR_GUI_COULD_NOT_GATHER_ANY_COLORS_FROM_THE_REGION_PLEASE_SELECT_ANOTHER_REGION_TEXT);
                error.HandleError(true, false);
                return null;
            }
            return colors;
        }

        /// <summary>
        /// A shape of the picture's size (one rectangle region) with every block of pixels of the given colours
        /// as an excluded rectangle region (rows of equal runs are joined).
        /// </summary>
        private AppShape BuildShapeFromColors(int[] pixels, int width, int height, HashSet<int> colors)
        {
            AppShape shape = new AppShape();
            shape.ShapeType = AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.DEFINED_BY_POINTS;
            shape.PredefinedShape = AppDefs.PREDEFINED_SHAPE.NONE;
            shape.NeedsRegionForCorner = chkCornerNeedsRegion.Checked;
            shape.Size = new Size(width, height);
            shape.CornerLocationX = width;
            shape.CornerLocationY = height;

            shape.Points[KEY_LINES + Guid.NewGuid().ToString()] = RectanglePoints(new Rectangle(0, 0, width, height));

            List<Rectangle> excluded = new List<Rectangle>();
            Dictionary<long, Rectangle> open = new Dictionary<long, Rectangle>();
            for (int y = 0; y < height; y++)
            {
                Dictionary<long, Rectangle> next = new Dictionary<long, Rectangle>();
                int x = 0;
                while (x < width)
                {
                    if (!colors.Contains(pixels[y * width + x] | unchecked((int)0xFF000000)))
                    {
                        x++;
                        continue;
                    }

                    int start = x;
                    while (x < width && colors.Contains(pixels[y * width + x] | unchecked((int)0xFF000000)))
                    {
                        x++;
                    }

                    long run = ((long)start << 32) | (uint)x;
                    Rectangle block;
                    if (open.TryGetValue(run, out block))
                    {
                        block.Height++;
                        open.Remove(run);
                    }
                    else
                    {
                        block = new Rectangle(start, y, x - start, 1);
                    }
                    next[run] = block;
                }
                excluded.AddRange(open.Values);
                open = next;
            }
            excluded.AddRange(open.Values);

            foreach (Rectangle block in excluded)
            {
                string key = KEY_LINES + Guid.NewGuid().ToString();
                shape.Points[key] = RectanglePoints(block);
                shape.ExcludeRegionKeys.Add(key);
            }
            return shape;
        }

        private static List<Point> RectanglePoints(Rectangle rectangle)
        {
            List<Point> points = new List<Point>();
            points.Add(new Point(rectangle.Left, rectangle.Top));
            points.Add(new Point(rectangle.Right, rectangle.Top));
            points.Add(new Point(rectangle.Right, rectangle.Bottom));
            points.Add(new Point(rectangle.Left, rectangle.Bottom));
            return points;
        }

        /// <summary>
        /// The pixels of the picture as 32 bit ARGB values, row after row.
        /// </summary>
        private static int[] ReadPixels(Bitmap picture)
        {
            int[] pixels = new int[picture.Width * picture.Height];
            using (Bitmap copy = new Bitmap(picture.Width, picture.Height, PixelFormat.Format32bppArgb))
            {
                using (Graphics graphics = Graphics.FromImage(copy))
                {
                    graphics.DrawImage(picture, new Rectangle(0, 0, picture.Width, picture.Height));
                }

                BitmapData data = copy.LockBits(new Rectangle(0, 0, copy.Width, copy.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
                copy.UnlockBits(data);
            }
            return pixels;
        }

        #endregion
    }
}
