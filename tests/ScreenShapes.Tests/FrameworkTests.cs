using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using ApplicationGeneral;
using GarmeDor.PrimaryProjects;
using Xunit;

namespace GarmeDor.ScreenShapes.Tests
{
    public class FrameworkTests
    {
        [Fact]
        public void PixelFormatConversionKeepsGrayValues()
        {
            Bitmap gray24 = new Bitmap(2, 1, PixelFormat.Format24bppRgb);
            gray24.SetPixel(0, 0, Color.FromArgb(40, 40, 40));
            gray24.SetPixel(1, 0, Color.FromArgb(200, 200, 200));

            Bitmap gray8 = AppImageConvertorOperations.ConvertBitmapFromXBPPToYBPP(gray24, PixelFormat.Format8bppIndexed);
            Bitmap back24 = AppImageConvertorOperations.ConvertBitmapFromXBPPToYBPP(gray8, PixelFormat.Format24bppRgb);

            Assert.Equal(PixelFormat.Format8bppIndexed, gray8.PixelFormat);
            Assert.Equal(PixelFormat.Format24bppRgb, back24.PixelFormat);
            Assert.Equal(Color.FromArgb(40, 40, 40).ToArgb(), back24.GetPixel(0, 0).ToArgb());
            Assert.Equal(Color.FromArgb(200, 200, 200).ToArgb(), back24.GetPixel(1, 0).ToArgb());
        }

        [Fact]
        public void DownloadOfAFilePathCopiesItIntoTheFolder()
        {
            string folder = Path.Combine(TestProgram.Prepare(), "Download-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            string source = Path.Combine(folder, "shape.xml");
            File.WriteAllText(source, "<SHAPE></SHAPE>");
            AppFileOperations fileOp = new AppFileOperations();
            string target = Path.Combine(AppCurrentContext.GetInstance().TempFolderForScreenShapes, fileOp.GetFileNameFromUrl(source));

            Assert.Equal(15, fileOp.DownloadFileFromWeb(source, target));
            Assert.Equal("<SHAPE></SHAPE>", File.ReadAllText(target));

            Assert.Equal(-1, fileOp.DownloadFileFromWeb(Path.Combine(folder, "missing.xml"), target + ".missing"));
            Assert.NotEqual(0, fileOp.Error.ErrorNumber);
        }

        [Fact]
        public void SettingsLoadOnAFreshFolder()
        {
            TestProgram.Prepare();
            AppPrimaryCurrentContext primaryContext = AppPrimaryCurrentContext.GetInstance();
            string workingFolder = primaryContext.WorkingFolder;
            string freshFolder = Path.Combine(Path.GetTempPath(), "ScreenShapesSettings-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(freshFolder);
            try
            {
                primaryContext.WorkingFolder = freshFolder;

                Assert.True(new AppSettingsOperations().LoadSettings());
                Assert.True(File.Exists(Path.Combine(freshFolder, AppDefs.FILES_APPLICATION_SETTINGS_FILE)));
                Assert.True(File.Exists(Path.Combine(freshFolder, AppDefs.FILES_WORKFLOW_SETTINGS_FILE)));
                Assert.True(File.Exists(Path.Combine(freshFolder, AppDefs.FILES_LAYOUT_SETTINGS_FILE)));
                Assert.Equal(AppPrimaryDefs.APPLICATION_STARTUP_MODE.StartInNormalWindow, primaryContext.ApplicationStartMode);
            }
            finally
            {
                primaryContext.WorkingFolder = workingFolder;
            }
        }

        [Fact]
        public void ScreenCaptureOfAnAreaPartlyOffTheScreenKeepsItsSize()
        {
            Bitmap image = AppCaptureScreen.GetDesktopImageXY(0, 0, 10, 10, new Size(20, 20));

            Assert.Equal(new Size(20, 20), image.Size);
        }
    }
}
