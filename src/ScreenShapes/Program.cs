using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ApplicationGeneral;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.ScreenShapes
{
    /// <summary>
    /// The program's start: working folder, settings, then the main window.
    /// </summary>
    public static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            PrepareWorkingFolder(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ScreenShapes"));

            frmMain main = new frmMain();
            if (!main.InitializeForm())
            {
                main.Error.HandleError(true, false);
                return;
            }
            Application.Run(main);
        }

        /// <summary>
        /// PrepareWorkingFolder: every folder of AppCurrentContext is built from the working folder,
        /// so it is set first; then the folders are made, the settings loaded and the screen's resolution kept
        /// </summary>
        public static void PrepareWorkingFolder(string workingFolder)
        {
            AppPrimaryCurrentContext.GetInstance().WorkingFolder = workingFolder;

            AppCurrentContext context = AppCurrentContext.GetInstance();
            foreach (string folder in new string[] { context.FolderUserDefinedShapes, context.FolderUserDefinedBigShapes,
                context.FolderUserDefinedScenes, context.FolderUserDefinedFavouriteScenes, context.FolderUserDefinedRetrievedScenes,
                context.FolderUserDefinedRetrievedShapes, context.TempFolderForScreenShapes, context.FolderSkins,
                context.StorageForLocalTemporaryFolder })
            {
                Directory.CreateDirectory(folder);
            }

            AppSettingsOperations settingsOperations = new AppSettingsOperations();
            if (!settingsOperations.LoadSettings())
            {
                settingsOperations.Error.HandleError(true, false);
            }
            AppPrimaryCurrentContext.GetInstance().GetStatusOfRunningOnStartUp();

            using (Graphics screen = Graphics.FromHwnd(IntPtr.Zero))
            {
                context.DotsPerInchX = (decimal)screen.DpiX;
                context.DotsPerInchY = (decimal)screen.DpiY;
            }
        }
    }
}
