using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using ApplicationGeneral;
using ApplicationWrapper;
using GarmeDor.PrimaryProjects;
using Xunit;

namespace GarmeDor.ScreenShapes.Tests
{
    /// <summary>
    /// The jobs that reach outside the program: licence, settings, run on start-up, version check,
    /// publish and import by address.
    /// </summary>
    public class OutsideTests
    {
        public static IEnumerable<object[]> Keys()
        {
            yield return new object[] { "", AppPrimaryDefs.ERROR_LICENSE_KEY_IS_EMPTY };
            yield return new object[] { "not a key!", AppPrimaryDefs.ERROR_LICENSE_KEY_IS_MALFORMED };
            yield return new object[] { "ABCD-1234-EFGH-5678", AppPrimaryDefs.ERROR_LICENSE_KEY_IS_NOT_ACCEPTED };
        }

        [Theory]
        [MemberData(nameof(Keys))]
        public void LicenceRefusesEveryKey(string key, int expectedError)
        {
            AppLicenseOperations first = new AppLicenseOperations();
            AppLicenseOperations second = new AppLicenseOperations(1, 1);

            Assert.False(first.CheckLicense(key));
            Assert.Equal(expectedError, first.Error.ErrorNumber);
            Assert.False(second.CheckLicenseSP(key));
            Assert.Equal(expectedError, second.Error.ErrorNumber);
        }

        [Fact]
        public void SettingsWindowWritesTheSettingsAndTheyAreReadBack()
        {
            TestProgram.Prepare();
            AppPrimaryCurrentContext context = AppPrimaryCurrentContext.GetInstance();
            using (frmMain main = new frmMain())
            using (frmApplicationSettings settings = new frmApplicationSettings(main))
            {
                Assert.True(main.InitializeForm());
                Assert.True(settings.InitializeForm());
                settings.Show();
                Find<RadioButton>(settings, "rdoStartInTray").Checked = true;
                Find<CheckBox>(settings, "chkCheckForNewVersion").Checked = true;
                Find<CheckBox>(settings, "chkRunOnStartUp").Checked = false;
                context.VersionCheckPage = "http://127.0.0.1/version.txt";
                Find<Button>(settings, "btnAccept").PerformClick();
            }

            context.SettingsApplicationStartMode = AppPrimaryDefs.APPLICATION_STARTUP_MODE_NORMAL;
            context.ApplicationStartMode = AppPrimaryDefs.APPLICATION_STARTUP_MODE.StartInNormalWindow;
            context.CheckForNewVersion = false;
            context.VersionCheckPage = AppDefs.A_V_C_P;
            try
            {
                Assert.True(new AppSettingsOperations().LoadSettings());
                Assert.Equal(AppPrimaryDefs.APPLICATION_STARTUP_MODE.StartInTray, context.ApplicationStartMode);
                Assert.True(context.CheckForNewVersion);
                Assert.Equal("http://127.0.0.1/version.txt", context.VersionCheckPage);
            }
            finally
            {
                context.SettingsApplicationStartMode = AppPrimaryDefs.APPLICATION_STARTUP_MODE_NORMAL;
                context.ApplicationStartMode = AppPrimaryDefs.APPLICATION_STARTUP_MODE.StartInNormalWindow;
                context.CheckForNewVersion = false;
                context.VersionCheckPage = AppDefs.A_V_C_P;
                new AppSettingsOperations().SaveApplicationSettings();
            }
        }

        [Fact]
        public void RunOnStartUpCreatesAndRemovesTheStartUpFile()
        {
            TestProgram.Prepare();
            string batchFile = Path.Combine(AppPrimaryCurrentContext.GetInstance().StartUpFolder, AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME_BAT);
            using (frmMain main = new frmMain())
            {
                Assert.True(main.InitializeForm());

                main.CreateShortCutAgainBecauseStartupOptionChanged();
                Assert.True(File.Exists(batchFile));
                Assert.Contains(AppPrimaryDefs.APPLICATION_STARTUP_MODE_NORMAL, File.ReadAllText(batchFile));
                Assert.True(AppPrimaryCurrentContext.GetInstance().StartUpShortcutExists);

                main.dontRunOnStartupToolStripMenuItem_Click(null, EventArgs.Empty);
                Assert.False(File.Exists(batchFile));
                Assert.False(AppPrimaryCurrentContext.GetInstance().StartUpShortcutExists);
            }
        }

        public static IEnumerable<object[]> VersionAnswers()
        {
            yield return new object[] { "2.0.0,Screen Shapes and Controls", AppPrimaryDefs.ERROR_GUI_THERE_IS_A_NEW_VERSION_AVAILABLE_OPEN_DOWNLOAD_PAGE };
            yield return new object[] { "1.0.0,Screen Shapes and Controls", AppPrimaryDefs.ERROR_GUI_THERE_IS_NO_UPDATE_REQUIRED };
        }

        /// <summary>
        /// The check runs in an application domain of its own: there, with no entry assembly, the program's
        /// version (Application.ProductVersion) is ScreenShapes' 1.0.0.0, not the test host's
        /// </summary>
        [Theory]
        [MemberData(nameof(VersionAnswers))]
        public void VersionPageAnswerIsComparedWithTheProgramsVersion(string answer, int expectedMessage)
        {
            AppDomain domain = AppDomain.CreateDomain("Version Check", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.SetData("answer", answer);
                domain.DoCallBack(CheckVersionInThisDomain);
                Assert.Equal(expectedMessage, (int)domain.GetData("message"));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        private static void CheckVersionInThisDomain()
        {
            string versionPage = Path.Combine(TestProgram.Prepare(), "version.txt");
            File.WriteAllText(versionPage, (string)AppDomain.CurrentDomain.GetData("answer"));
            AppPrimaryCurrentContext.GetInstance().VersionCheckPage = versionPage;
            using (frmMain main = new frmMain())
            {
                Assert.True(main.InitializeForm());
                main.Show();
                AppThreadOperations versionCheck = new AppThreadOperations(main);
                versionCheck.VersionCheckOptions = "WARN_IF_NO_UPDATE_IS_REQUIRED";

                AnswerNoToMessageBoxes(versionCheck.RunVersionCheck);
                AppDomain.CurrentDomain.SetData("message", main.Error.ErrorNumber);
                main.Close();
            }
        }

        [Fact]
        public void PublishWritesTheShapesAndScenesIntoAFolderTree()
        {
            string folder = TestProgram.Prepare();
            AppShape shape = WriteShapeFile(Path.Combine(folder, "source"));
            AppScene scene = new AppScene();
            scene.SceneName = "Published scene";
            scene.SceneUniqueIdentifier = Guid.NewGuid().ToString();
            scene.Shapes.Add(shape);
            string sceneFolder = Path.Combine(folder, "source", scene.SceneUniqueIdentifier);
            Directory.CreateDirectory(Path.Combine(sceneFolder, "PICTURES"));
            File.WriteAllText(Path.Combine(sceneFolder, "PICTURES", "Pic1.bmp"), "picture");
            new AppGuiFunction().CreateXMLDocumentForScene(scene).Save(Path.Combine(sceneFolder, "scene.xml"));
            string publishFolder = Path.Combine(folder, "publish");
            Directory.CreateDirectory(publishFolder);

            using (frmPublish publish = new frmPublish())
            {
                Assert.True(publish.InitializeForm(new List<AppScene> { AppGuiFunction.ReadScene(Path.Combine(sceneFolder, "scene.xml")) },
                                                   new List<AppShape> { shape }));
                publish.Show();
                Find<TextBox>(publish, "txtEnterPublishDirectory").Text = publishFolder;
                Find<RadioButton>(publish, "rdoPublishWeb").Checked = true;
                Find<TextBox>(publish, "txtFinalDeploymentWebURL").Text = "http://127.0.0.1/published";

                AnswerNoToMessageBoxes(Find<Button>(publish, "btnPublish").PerformClick);
                Assert.Equal(AppDefs.ERROR_GUI_PUBLISHED_SUCCESSFULLY, publish.Error.ErrorNumber);
            }

            string publishedShape = Path.Combine(publishFolder, "Published Shapes", "shape.xml");
            string publishedScene = Path.Combine(publishFolder, "Published Scenes", scene.SceneUniqueIdentifier, "scene.xml");
            Assert.Contains("<SHAPE_URL>http://127.0.0.1/published/shape.xml</SHAPE_URL>", File.ReadAllText(publishedShape));
            Assert.Contains("<SHAPE_IN_SCENE_URL>http://127.0.0.1/published/shape.xml</SHAPE_IN_SCENE_URL>", File.ReadAllText(publishedScene));
            Assert.Equal(scene.SceneUniqueIdentifier, AppGuiFunction.ReadScene(publishedScene).SceneUniqueIdentifier);
            Assert.True(File.Exists(Path.Combine(publishFolder, "Published Scenes", scene.SceneUniqueIdentifier, "PICTURES", "Pic1.bmp")));
        }

        [Fact]
        public void ShapeFileImportedByAddressLandsInTheRetrievedShapes()
        {
            string folder = TestProgram.Prepare();
            AppShape shape = WriteShapeFile(Path.Combine(folder, "address"));
            using (frmMain main = new frmMain())
            {
                Assert.True(main.InitializeForm());

                main.NavigateToShapeOrSceneURL(shape.FullFilePath);

                AppShape retrieved = new AppGuiFunction().FindShapeInList(main.ShowShapes.ListViewRetrieved, shape);
                Assert.NotNull(retrieved);
                Assert.True(File.Exists(Path.Combine(AppCurrentContext.GetInstance().FolderUserDefinedRetrievedShapes, "shape.xml")));
                // shown on the screen with the size the shapes window gives
                Assert.Equal(new Size(100, 100), Assert.Single(main.ShowShapes.ReferencePoints).Size);
                main.ShowShapes.CloseAllShapes();
            }
        }

        [Fact]
        public void SceneImportedByAddressBringsItsPictureFromTheWeb()
        {
            TestProgram.Prepare();
            AppScene scene = SceneWithAPicture();
            Dictionary<string, byte[]> site = new Dictionary<string, byte[]>();
            site["/scenes/scene.xml"] = System.Text.Encoding.UTF8.GetBytes(new AppGuiFunction().CreateXMLDocumentForScene(scene).OuterXml);
            using (MemoryStream picture = new MemoryStream())
            {
                new Bitmap(40, 40).Save(picture, System.Drawing.Imaging.ImageFormat.Bmp);
                site["/scenes/PICTURES/Pic1.bmp"] = picture.ToArray();
            }

            using (WebSite server = new WebSite(site))
            using (frmMain main = new frmMain())
            {
                Assert.True(main.InitializeForm());

                AnswerNoToMessageBoxes(() => main.NavigateToShapeOrSceneURL(server.Address + "scenes/scene.xml"));

                main.ShowShapes.CloseAllShapes();
            }
            Assert.True(File.Exists(Path.Combine(AppCurrentContext.GetInstance().FolderUserDefinedRetrievedScenes, scene.SceneUniqueIdentifier, "PICTURES", "Pic1.bmp")));
        }

        [Fact]
        public void ScenePictureIsTakenOnlyFromTheScenesOwnPicturesFolder()
        {
            string folder = Path.Combine(TestProgram.Prepare(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            string pictureElsewhere = Path.Combine(folder, "elsewhere.bmp");
            new Bitmap(40, 40).Save(pictureElsewhere, System.Drawing.Imaging.ImageFormat.Bmp);
            AppScene scene = SceneWithAPicture();
            string sceneFile = Path.Combine(folder, "scene.xml");
            File.WriteAllText(sceneFile, new AppGuiFunction().CreateXMLDocumentForScene(scene).OuterXml.Replace("Pic1.bmp", pictureElsewhere));

            using (frmMain main = new frmMain())
            {
                Assert.True(main.InitializeForm());

                AnswerNoToMessageBoxes(() => main.NavigateToShapeOrSceneURL(sceneFile));

                Assert.Equal(string.Empty, main.ShowShapes.ReferencePoints.Single().BackGroundImage2FullPath);
                main.ShowShapes.CloseAllShapes();
            }
        }

        [Fact]
        public void ImageBrowserOpenedByAddressFollowsTheToolTipSetting()
        {
            string folder = TestProgram.Prepare();
            using (frmMain main = new frmMain())
            {
                Assert.True(main.InitializeForm());
                main.toolTip1.Active = false;

                main.NavigateToShapeOrSceneURL(folder);

                frmGatherImagesFromWeb browser = (frmGatherImagesFromWeb)main.TabMain.SelectedTab.Controls[0];
                Assert.False(browser.toolTip1.Active);
                main.CallCommand(AppDefs.CALL_COMMAND_FROM_MAIN.TOOLTIPS);
                Assert.True(browser.toolTip1.Active);
            }
        }

        /// <summary>
        /// A scene of one rectangle with a picture (written as PICTURES/Pic1.bmp)
        /// </summary>
        private static AppScene SceneWithAPicture()
        {
            AppShape shape = new AppShape();
            shape.ShapeType = AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED;
            shape.PredefinedShape = AppDefs.PREDEFINED_SHAPE.RECTANGLE;
            shape.Size2 = new Size(40, 40);
            shape.BackGroundImage = new Bitmap(40, 40);
            AppScene scene = new AppScene();
            scene.SceneName = "Scene with a picture";
            scene.SceneUniqueIdentifier = Guid.NewGuid().ToString();
            scene.Shapes.Add(shape);
            return scene;
        }

        /// <summary>
        /// A web site on this machine answering only the exact paths it holds (404 otherwise)
        /// </summary>
        private sealed class WebSite : IDisposable
        {
            private readonly HttpListener _listener = new HttpListener();

            public WebSite(Dictionary<string, byte[]> files)
            {
                TcpListener portFinder = new TcpListener(IPAddress.Loopback, 0);
                portFinder.Start();
                Address = "http://127.0.0.1:" + ((IPEndPoint)portFinder.LocalEndpoint).Port + "/";
                portFinder.Stop();
                _listener.Prefixes.Add(Address);
                _listener.Start();
                System.Threading.Thread thread = new System.Threading.Thread(() =>
                {
                    try
                    {
                        while (true)
                        {
                            HttpListenerContext context = _listener.GetContext();
                            byte[] content;
                            if (files.TryGetValue(context.Request.Url.AbsolutePath, out content))
                            {
                                context.Response.OutputStream.Write(content, 0, content.Length);
                            }
                            else
                            {
                                context.Response.StatusCode = 404;
                            }
                            context.Response.Close();
                        }
                    }
                    catch (Exception)
                    {
                        // the listener was closed
                    }
                });
                thread.IsBackground = true;
                thread.Start();
            }

            public string Address { get; private set; }

            public void Dispose()
            {
                _listener.Close();
            }
        }

        /// <summary>
        /// A shape of three points written into folder\shape.xml, as read back from the file
        /// </summary>
        private static AppShape WriteShapeFile(string folder)
        {
            Directory.CreateDirectory(folder);
            AppShape shape = new AppShape();
            shape.ShapeName = "Triangle";
            shape.ShapeType = AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.DEFINED_BY_POINTS;
            shape.Size = new Size(100, 100);
            shape.Size2 = new Size(100, 100);
            shape.Points["1"] = new List<Point> { new Point(0, 99), new Point(50, 0), new Point(99, 99) };
            AppGuiFunction gui = new AppGuiFunction();
            string fileName = Path.Combine(folder, "shape.xml");
            gui.CreateXMLDocumentForAppShape(shape).Save(fileName);
            return gui.ReadAppShapeFromShapeFile(fileName);
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Runs the action, answering each message box it shows with 'No' (or 'OK' where there is
        /// no 'No'), as a user would; returns the number of message boxes answered
        /// </summary>
        private static int AnswerNoToMessageBoxes(Action action)
        {
            int answered = 0;
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Equals("MessageBoxForm")).ToList())
                    {
                        Button answer = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Equals("No"))
                                        ?? box.Controls.OfType<Button>().First();
                        answered++;
                        answer.PerformClick();
                    }
                };
                timer.Start();
                action();
            }
            return answered;
        }
    }
}
