using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using ApplicationGeneral;
using ApplicationWrapper;
using GarmeDor.PrimaryProjects;
using GarmeDor.WindowsNudger.Operations;
using Xunit;

namespace GarmeDor.ScreenShapes.Tests
{
    /// <summary>
    /// The image filters: the catalogue in the filter window, the duplicate-per-filter shape action, and
    /// AppFilterOperations.FilterImage (as AppGuiFunction.FilterImage calls it) for a filter of each family.
    /// The tests run in trial mode (no licence).
    /// </summary>
    public class ImageFilterTests
    {
        private static List<IFPFilter> _catalogue;

        private static IFPFilter Filter(string guid)
        {
            TestProgram.Prepare();
            if (_catalogue == null)
            {
                _catalogue = new AppFilterOperations().CreateSystemFilters();
            }
            return new AppFilterOperations().FindFilterByGuid(_catalogue, guid);
        }

        private static Bitmap Apply(string guid, Bitmap image)
        {
            AppError error;
            Bitmap result = new AppFilterOperations().FilterImage(Filter(guid), image, null, out error);
            Assert.Null(error);
            return result;
        }

        private static Bitmap Picture(int width, int height, Color color)
        {
            Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(color);
            }
            return bitmap;
        }

        [Fact]
        public void FilterWindowListsTheWholeCatalogue()
        {
            TestProgram.Prepare();
            AppCurrentContext.GetInstance().SystemFilterList = new AppFilterOperations().CreateSystemFilters();

            using (frmSelectFiltersOrFilterGroups window = new frmSelectFiltersOrFilterGroups())
            {
                Assert.True(window.InitializeForm(0));
                window.Show();
                window.SelectAll();
                Assert.Equal(124, window.SelectedColorFiltersCount);
            }
        }

        [Fact]
        public void DuplicateShapeMakesOneFilteredCopyPerSelectedFilter()
        {
            TestProgram.Prepare();
            using (frmMain main = new frmMain())
            {
                Assert.True(main.InitializeForm());
                frmElementDragger shape = main.ShowShapes.AddShapeToScene(null, Color.Blue, new Size(60, 40), new Point(10, 10),
                    AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED, AppDefs.PREDEFINED_SHAPE.RECTANGLE, null);
                shape.SetBackgroundImageTo(Picture(60, 40, Color.FromArgb(10, 20, 30)));

                main.ShowHideColorFilterSelectionWindow();
                ListView list = (ListView)main.ColorFilters.Controls.Find("lstViewSystemFilters", true)[0];
                foreach (ListViewItem item in list.Items)
                {
                    string guid = ((IFPFilter)item.Tag).FilterGuid;
                    item.Selected = guid == AppDefs.FILTER_NAME_INVERT_GUID || guid == AppDefs.FILTER_NAME_REPLACE_CHANNEL_BLUE_GREEN_RED_GUID;
                }

                ToolStripMenuItem duplicate = (ToolStripMenuItem)shape.ContextMenuStrip.Items["addNewDraggerToolStripMenuItem"];
                duplicate.DropDownItems["duplicateShapeAndApplyEachSelectedColorFilterToolStripMenuItem"].PerformClick();

                Assert.Equal(3, main.ShowShapes.ReferencePoints.Count);
                Assert.Equal(Color.FromArgb(245, 235, 225).ToArgb(), main.ShowShapes.ReferencePoints[1].ImageHolder.GetFilteredImage().GetPixel(5, 5).ToArgb());
                Assert.Equal(Color.FromArgb(30, 20, 10).ToArgb(), main.ShowShapes.ReferencePoints[2].ImageHolder.GetFilteredImage().GetPixel(5, 5).ToArgb());
                main.ShowShapes.ReferencePoints.ForEach(s => s.Close());
                main.ColorFilters.Close();
            }
        }

        [Fact]
        public void ColorFiltersGrayAndReplaceChannelsInOrder()
        {
            // 0.2125 * 200 + 0.7154 * 100 + 0.0721 * 50 = 117.6
            Color gray = Apply(AppDefs.FILTER_NAME_GRAYSCALE_GUID, Picture(8, 8, Color.FromArgb(200, 100, 50))).GetPixel(3, 3);
            Assert.Equal(new[] { 118, 118, 118 }, new int[] { gray.R, gray.G, gray.B });

            Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(),
                Apply(AppDefs.FILTER_NAME_REPLACE_CHANNEL_RED_GREEN_BLUE_GUID, Picture(8, 8, Color.FromArgb(10, 20, 30))).GetPixel(3, 3).ToArgb());
        }

        [Fact]
        public void HslLinearStretchesLuminanceAndRaisesSaturation()
        {
            // gray 100: luminance 0.39 / 0.85 = 0.46, saturation 0 -> 0.25 at hue 0
            Color color = Apply(AppDefs.FILTER_NAME_HSL_LINEAR_GUID, Picture(8, 8, Color.FromArgb(100, 100, 100))).GetPixel(3, 3);

            Assert.InRange(color.R, 146, 148);
            Assert.InRange(color.G, 87, 89);
            Assert.Equal(color.G, color.B);
        }

        [Fact]
        public void ThresholdWithCarryUsesHalfOfTheRangeByDefault()
        {
            Bitmap image = Picture(4, 2, Color.Black);
            image.SetPixel(0, 0, Color.FromArgb(127, 127, 127));
            image.SetPixel(0, 1, Color.FromArgb(126, 126, 126));

            Bitmap result = Apply(AppDefs.FILTER_NAME_THRESHOLDWITHCARRY_GUID, image);

            Assert.Equal(255, result.GetPixel(0, 0).R);
            Assert.Equal(0, result.GetPixel(0, 1).R);
        }

        [Fact]
        public void ResizeFiltersGrowTheImageByAQuarter()
        {
            foreach (string guid in new[] { AppDefs.FILTER_NAME_RESIZEBICUBIC_GUID, AppDefs.FILTER_NAME_RESIZEBILINEAR_GUID, AppDefs.FILTER_NAME_RESIZENEARESTNEIGHBOR_GUID })
            {
                Bitmap result = Apply(guid, Picture(40, 30, Color.Red));

                Assert.Equal(new Size(50, 37), result.Size);
                Assert.Equal(Color.Red.ToArgb(), result.GetPixel(25, 18).ToArgb());
            }
        }

        [Fact]
        public void UnknownSystemFilterGivesABlankImage()
        {
            TestProgram.Prepare();
            AppSystemFilter filter = new AppSystemFilter();
            filter.FilterGuid = Guid.NewGuid().ToString();
            filter.FilterType = AppDefs.FILTER_TYPE_SYSTEM_FILTER;
            filter.SupportedPixelFormats = new List<string> { "24BPP" };
            filter.ConvertToThisPixelFormat = "24BPP";
            AppError error;

            Bitmap result = new AppFilterOperations().FilterImage(filter, Picture(8, 6, Color.Red), null, out error);

            Assert.Equal(new Size(8, 6), result.Size);
            Assert.Equal(Color.Black.ToArgb(), result.GetPixel(3, 3).ToArgb());
        }

        [Fact]
        public void TrialModeShrinksTheImageToAtMost150Pixels()
        {
            Bitmap result = Apply(AppDefs.FILTER_NAME_INVERT_GUID, Picture(300, 200, Color.White));

            Assert.Equal(new Size(150, 100), result.Size);
            Assert.Equal(Color.Black.ToArgb(), result.GetPixel(75, 50).ToArgb());
        }
    }
}
