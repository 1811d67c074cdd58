using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ApplicationGeneral;
using ApplicationWrapper;
using GarmeDor.PrimaryProjects;
using Xunit;

namespace GarmeDor.ScreenShapes.Tests
{
    /// <summary>
    /// Scenes: saved from the shapes on screen, listed, read and rendered back, renamed, moved to the
    /// favourites, saved as an image, moved with the scene controller; shape files and the files refused.
    /// </summary>
    public class ScenesTests
    {
        #region Jobs

        [Fact]
        public void SavedSceneOfTwoShapesReadsBackEqual()
        {
            TestProgram.Prepare();
            using (MainWindow window = new MainWindow())
            {
                frmMain main = window.Main;
                AppScene saved = SaveTwoShapeScene(main, "Two Shapes", "twoshapes.xml");

                AppScene read = AppGuiFunction.ReadScene(saved.FullFilePath);

                Assert.Contains(main.Scenes.SceneListView.Items.Cast<ListViewItem>(), item => item.Tag == saved);
                Assert.Equal("Two Shapes", read.SceneName);
                Assert.Equal(saved.SceneUniqueIdentifier, read.SceneUniqueIdentifier);
                Assert.Equal(2, read.Shapes.Count);
                Assert.Equal(AppDefs.PREDEFINED_SHAPE.CIRCLE, read.Shapes[0].PredefinedShape);
                Assert.Equal(new Point(40, 60), read.Shapes[0].Location);
                Assert.Equal(Color.Blue.ToArgb(), read.Shapes[0].BackGroundColor.ToArgb());
                Assert.Equal("Press", Assert.IsType<AppMyButton>(Assert.Single(read.Shapes[0].Controls)).Text);
                Assert.Null(read.Shapes[0].BackGroundImage);
                Assert.Equal(string.Empty, read.Shapes[0].BackGroundImageFullPath);
                Assert.Equal(string.Empty, read.Shapes[0].Url);
                Assert.Equal(AppDefs.PREDEFINED_SHAPE.RECTANGLE, read.Shapes[1].PredefinedShape);
                Assert.Equal(new Rectangle(300, 200, 120, 80), new Rectangle(read.Shapes[1].Location, read.Shapes[1].Size));
                AssertIsPicture(read.Shapes[1].BackGroundImage);
                Assert.True(read.Shapes[1].ZOrder > read.Shapes[0].ZOrder);
            }
        }

        [Fact]
        public void ActivatedSceneRendersTheSameShapesWithTheirPicture()
        {
            TestProgram.Prepare();
            using (MainWindow window = new MainWindow())
            {
                frmMain main = window.Main;
                AppScene saved = SaveTwoShapeScene(main, "Rendered", "rendered.xml");
                main.ShowShapes.CloseScene();

                List<AppShape> notRendered = main.RenderScene(AppGuiFunction.ReadScene(saved.FullFilePath));

                Assert.Empty(notRendered);
                Assert.Equal(2, main.ShowShapes.ReferencePoints.Count);
                frmElementDragger circle = main.ShowShapes.ReferencePoints.Find(shape => shape.PredefinedShape == AppDefs.PREDEFINED_SHAPE.CIRCLE);
                frmElementDragger rectangle = main.ShowShapes.ReferencePoints.Find(shape => shape.PredefinedShape == AppDefs.PREDEFINED_SHAPE.RECTANGLE);
                Assert.Equal(new Point(40, 60), circle.Location);
                Assert.Equal(Color.Blue.ToArgb(), circle.BackColor.ToArgb());
                Assert.Equal(new Rectangle(300, 200, 120, 80), rectangle.Bounds);
                AssertIsPicture(rectangle.ImageHolder.GetFilteredImage());
            }
        }

        [Fact]
        public void RenamedSceneKeepsItsPictures()
        {
            TestProgram.Prepare();
            using (MainWindow window = new MainWindow())
            {
                frmMain main = window.Main;
                AppScene saved = SaveTwoShapeScene(main, "Before Rename", "beforerename.xml");
                main.ShowShapes.CloseScene();
                SelectOnly(main.Scenes.SceneListView, saved.SceneUniqueIdentifier);

                AcceptScenePropertiesWhenShown("After Rename", "afterrename.xml");
                List<string> messages = CloseMessageBoxesWhenShown();
                Invoke(main.Scenes, "btnModifySceneProperties_Click", null, EventArgs.Empty);

                Assert.Empty(messages);

                AppScene renamed = (AppScene)main.Scenes.SceneListView.SelectedItems[0].Tag;
                Assert.Equal("After Rename", renamed.SceneName);
                Assert.NotEqual(saved.SceneUniqueIdentifier, renamed.SceneUniqueIdentifier);
                Assert.False(Directory.Exists(Path.GetDirectoryName(saved.FullFilePath)));
                AssertIsPicture(AppGuiFunction.ReadScene(renamed.FullFilePath).Shapes[1].BackGroundImage);
            }
        }

        [Fact]
        public void SceneMovedToFavouritesKeepsItsPictures()
        {
            TestProgram.Prepare();
            using (MainWindow window = new MainWindow())
            {
                frmMain main = window.Main;
                AppScene saved = SaveTwoShapeScene(main, "Favourite", "favourite.xml");
                main.ShowShapes.CloseScene();
                SelectOnly(main.Scenes.SceneListView, saved.SceneUniqueIdentifier);

                main.Scenes.AddSceneToFavourites(AppDefs.MOVE_SCENE_TO_FAVOURITES_FROM.CUSTOM_SCENES);

                string favouriteFile = Path.Combine(AppCurrentContext.GetInstance().FolderUserDefinedFavouriteScenes,
                    saved.SceneUniqueIdentifier, saved.FileName);
                Assert.False(File.Exists(saved.FullFilePath));
                Assert.Contains(main.Scenes.FavouriteSceneListView.Items.Cast<ListViewItem>(),
                    item => ((AppScene)item.Tag).SceneUniqueIdentifier == saved.SceneUniqueIdentifier);
                AssertIsPicture(AppGuiFunction.ReadScene(favouriteFile).Shapes[1].BackGroundImage);
            }
        }

        [Fact]
        public void NewFileNameOfASceneKeepsItsXmlExtension()
        {
            TestProgram.Prepare();
            using (frmSceneProperties properties = new frmSceneProperties())
            {
                Assert.True(properties.InitializeForm(AppDefs.SCENE_PROPERTIES_MODE.NORMAL_SCENE));
                properties.Show();

                AnswerYesWhenAsked();
                ((Button)properties.Controls.Find("btnNewFileName", true)[0]).PerformClick();

                Assert.EndsWith(".xml", properties.FileName);
            }
        }

        [Fact]
        public void SceneSavedAsPngOnTheDesktopHoldsEveryShape()
        {
            TestProgram.Prepare();
            string desktop = Path.Combine(Path.GetTempPath(), "ScreenShapesDesktop-" + Guid.NewGuid().ToString("N"));
            string previousDesktop = Environment.GetEnvironmentVariable("XDG_DESKTOP_DIR");
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
            try
            {
                using (MainWindow window = new MainWindow())
                {
                    frmMain main = window.Main;
                    SaveTwoShapeScene(main, "As Image", "asimage.xml");

                    List<string> messages = CloseMessageBoxesWhenShown();
                    Invoke(main, "ucSaveSceneAsPNG_ClickedUp", null, EventArgs.Empty, null);

                    Assert.Empty(messages);

                    using (Bitmap image = new Bitmap(Path.Combine(desktop, "As Image.png")))
                    {
                        // the circle at (40, 60) and the picture at (300, 200) in a picture from (40, 60) to (420, 280)
                        Assert.Equal(new Size(380, 220), image.Size);
                        Assert.Equal(Color.Blue.ToArgb(), image.GetPixel(50, 50).ToArgb());
                        Assert.Equal(0, image.GetPixel(2, 2).A);
                        Assert.Equal(Color.Yellow.ToArgb(), image.GetPixel(260 + 30, 140 + 20).ToArgb());
                        Assert.Equal(Color.Green.ToArgb(), image.GetPixel(260 + 90, 140 + 60).ToArgb());
                    }
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", previousDesktop);
            }
        }

        [Fact]
        public void SceneMapDrawsTheShapesWhereTheyAreOnTheScreen()
        {
            TestProgram.Prepare();
            using (MainWindow window = new MainWindow())
            {
                frmMain main = window.Main;
                AddShape(main, AppDefs.PREDEFINED_SHAPE.RECTANGLE, Color.Blue, new Rectangle(500, 400, 150, 150));

                main.ShowHideSceneMap();

                frmFullMap map = Application.OpenForms.OfType<frmFullMap>().Single();
                Control picture = map.Controls.Find("picMap", true)[0];
                Rectangle desktop = SystemInformation.VirtualScreen;
                float scale = Math.Min((float)picture.ClientSize.Width / desktop.Width, (float)picture.ClientSize.Height / desktop.Height);
                Point shapeCentre = new Point((int)((picture.ClientSize.Width - desktop.Width * scale) / 2 + (575 - desktop.X) * scale),
                    (int)((picture.ClientSize.Height - desktop.Height * scale) / 2 + (475 - desktop.Y) * scale));
                using (Bitmap drawn = new Bitmap(picture.ClientSize.Width, picture.ClientSize.Height))
                {
                    picture.DrawToBitmap(drawn, new Rectangle(Point.Empty, drawn.Size));
                    Assert.Equal(Color.Blue.ToArgb(), drawn.GetPixel(shapeCentre.X, shapeCentre.Y).ToArgb());
                    Assert.Equal(Color.DimGray.ToArgb(), drawn.GetPixel(shapeCentre.X, shapeCentre.Y - (int)(150 * scale)).ToArgb());
                }
                map.Close();
            }
        }

        [Fact]
        public void SceneControllerClickMovesAllShapesOnceByTheStep()
        {
            TestProgram.Prepare();
            using (MainWindow window = new MainWindow())
            {
                frmMain main = window.Main;
                frmElementDragger first = AddShape(main, AppDefs.PREDEFINED_SHAPE.CIRCLE, Color.Blue, new Rectangle(40, 60, 100, 100));
                frmElementDragger second = AddShape(main, AppDefs.PREDEFINED_SHAPE.RECTANGLE, Color.Red, new Rectangle(300, 200, 120, 80));
                main.Call_ucShapeController_ClickedUp();
                Control south = main.ScenesController.Controls.Find("btnSouth", true)[0];
                ((NumericUpDown)main.ScenesController.Controls.Find("nudMoveBy", true)[0]).Value = 7;

                MouseEventArgs leftButton = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
                // a quick click: the release is waiting while the press makes its step
                main.BeginInvoke((MethodInvoker)delegate { Invoke(main.ScenesController, "btnDirection_MouseUp", south, leftButton); });
                Invoke(main.ScenesController, "btnDirection_MouseDown", south, leftButton);
                PumpEvents(800);

                Assert.Equal(new Point(40, 67), first.Location);
                Assert.Equal(new Point(300, 207), second.Location);
                main.ScenesController.Close();
            }
        }

        [Fact]
        public void SceneControllerButtonHeldDownKeepsMovingTheShapesUntilReleased()
        {
            TestProgram.Prepare();
            using (MainWindow window = new MainWindow())
            {
                frmMain main = window.Main;
                frmElementDragger shape = AddShape(main, AppDefs.PREDEFINED_SHAPE.CIRCLE, Color.Blue, new Rectangle(40, 60, 100, 100));
                main.Call_ucShapeController_ClickedUp();
                Control east = main.ScenesController.Controls.Find("btnEast", true)[0];
                MouseEventArgs leftButton = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);

                Invoke(main.ScenesController, "btnDirection_MouseDown", east, leftButton);
                PumpEvents(800);
                Invoke(main.ScenesController, "btnDirection_MouseUp", east, leftButton);
                PumpEvents(100);
                Point released = shape.Location;
                PumpEvents(300);

                Assert.True(released.X > 41);
                Assert.Equal(60, released.Y);
                Assert.Equal(released, shape.Location);
                main.ScenesController.Close();
            }
        }

        #endregion

        #region Rules the jobs rest on

        [Fact]
        public void SceneListSortedByShapeCountTakesTheNextSavedScene()
        {
            TestProgram.Prepare();
            using (MainWindow window = new MainWindow())
            {
                frmMain main = window.Main;
                main.Show();
                main.TabMain.SelectedIndex = 2;
                SaveTwoShapeScene(main, "Counted", "counted.xml");
                main.ShowShapes.CloseScene();
                Invoke(main.Scenes, "lstViewScenes_ColumnClick", main.Scenes.SceneListView, new ColumnClickEventArgs(2));
                List<string> messages = CloseMessageBoxesWhenShown();

                AppScene saved = SaveTwoShapeScene(main, "Counted Again", "countedagain.xml");

                Assert.Empty(messages);
                Assert.Contains(main.Scenes.SceneListView.Items.Cast<ListViewItem>(), item => item.Tag == saved && item.SubItems[2].Text == "2");
            }
        }

        [Fact]
        public void FilesThatAreNotScenesAreLeftOutOfTheSceneListAndShapeReading()
        {
            TestProgram.Prepare();
            AppGuiFunction gui = new AppGuiFunction();
            string folder = Path.Combine(AppCurrentContext.GetInstance().FolderUserDefinedScenes, Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            string shapeFile = Path.Combine(folder, "shape.xml");
            gui.CreateXMLDocumentForAppShape(new AppShape()).Save(shapeFile);
            string textFile = Path.Combine(folder, "notes.txt");
            File.WriteAllText(textFile, "neither a shape nor a scene");
            string sceneFile = Path.Combine(folder, "scene.xml");
            gui.CreateXMLDocumentForScene(new AppScene()).Save(sceneFile);

            Assert.Null(AppGuiFunction.ReadScene(shapeFile));
            Assert.Null(AppGuiFunction.ReadScene(textFile));
            Assert.Null(gui.ReadAppShapeFromShapeFile(sceneFile));
            Assert.NotEqual(0, gui.Error.ErrorNumber);
            Assert.Null(gui.ReadAppShapeFromShapeFile(textFile));

            using (frmScenes scenes = new frmScenes())
            {
                scenes.LoadScenes(AppDefs.LOAD_SCENES_TYPE.NORMAL_SCENES);
                List<string> listed = scenes.SceneListView.Items.Cast<ListViewItem>().Select(item => ((AppScene)item.Tag).FullFilePath).ToList();
                Assert.Contains(sceneFile, listed);
                Assert.DoesNotContain(shapeFile, listed);
                Assert.DoesNotContain(textFile, listed);
            }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// The main window started as the program starts it, and closed as the program closes it
        /// (which stops its magnifier thread), with the shapes it put on screen
        /// </summary>
        private sealed class MainWindow : IDisposable
        {
            public readonly frmMain Main = new frmMain();

            public MainWindow()
            {
                Assert.True(Main.InitializeForm());
                // the window handle the program's Application.Run makes (the scene controller invokes on it)
                Assert.NotEqual(IntPtr.Zero, Main.Handle);
            }

            public void Dispose()
            {
                Main.ShowShapes.CloseScene();
                Main.Close();
                Main.Dispose();
            }
        }

        private static frmElementDragger AddShape(frmMain main, AppDefs.PREDEFINED_SHAPE predefinedShape, Color color, Rectangle bounds, List<Control> controls = null)
        {
            return main.ShowShapes.AddShapeToScene(null, color, bounds.Size, bounds.Location,
                AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED, predefinedShape, null, null, controls);
        }

        /// <summary>
        /// A blue circle holding a button and a rectangle with the picture, the rectangle brought to the front
        /// through its menu, saved through the shape menu's "save scene" (frmShowShapes.SaveScene) with the
        /// scene properties accepted
        /// </summary>
        private static AppScene SaveTwoShapeScene(frmMain main, string sceneName, string fileName)
        {
            AddShape(main, AppDefs.PREDEFINED_SHAPE.CIRCLE, Color.Blue, new Rectangle(40, 60, 100, 100),
                new List<Control> { new AppMyButton { Text = "Press", Size = new Size(60, 25) } });
            frmElementDragger rectangle = AddShape(main, AppDefs.PREDEFINED_SHAPE.RECTANGLE, Color.Red, new Rectangle(300, 200, 120, 80));
            rectangle.ImageHolder = new AppImageHolder();
            rectangle.ImageHolder.SetImage(MakePicture());
            rectangle.ImageHolder.SetFilteredImage(MakePicture());
            rectangle.ApplyPropertiesOnce(0, 0);
            PumpEvents(100);
            rectangle.ContextMenuStrip.Items.Find("bringToFrontToolStripMenuItem", true)[0].PerformClick();

            AcceptScenePropertiesWhenShown(sceneName, fileName);
            main.ShowShapes.SaveScene();

            Assert.NotNull(main.CurrentScene);
            Assert.True(File.Exists(main.CurrentScene.FullFilePath));
            return main.CurrentScene;
        }

        /// <summary>
        /// 120 x 80: yellow left half, green right half
        /// </summary>
        private static Bitmap MakePicture()
        {
            Bitmap picture = new Bitmap(120, 80);
            using (Graphics graphics = Graphics.FromImage(picture))
            {
                graphics.FillRectangle(Brushes.Yellow, 0, 0, 60, 80);
                graphics.FillRectangle(Brushes.Green, 60, 0, 60, 80);
            }
            return picture;
        }

        private static void AssertIsPicture(Bitmap picture)
        {
            Assert.NotNull(picture);
            Assert.Equal(new Size(120, 80), picture.Size);
            Assert.Equal(Color.Yellow.ToArgb(), picture.GetPixel(30, 40).ToArgb());
            Assert.Equal(Color.Green.ToArgb(), picture.GetPixel(90, 40).ToArgb());
        }

        /// <summary>
        /// When the scene properties dialog shows, the name and file name are entered and accepted
        /// </summary>
        private static void AcceptScenePropertiesWhenShown(string sceneName, string fileName)
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form is frmSceneProperties && form.Visible)
                    {
                        timer.Stop();
                        timer.Dispose();
                        form.Controls.Find("txtSceneName", true)[0].Text = sceneName;
                        form.Controls.Find("txtFileName", true)[0].Text = fileName;
                        ((Button)form.Controls.Find("btnAccept", true)[0]).PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// A message box the program shows is closed (so the test goes on) and its text kept
        /// </summary>
        private static List<string> CloseMessageBoxesWhenShown()
        {
            List<string> messages = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name == "MessageBoxForm" && form.Visible)
                    {
                        messages.Add(form.Text + " " + string.Join(" ", form.Controls.Cast<Control>().Select(control => control.Text)));
                        form.Close();
                    }
                }
            };
            timer.Start();
            return messages;
        }

        /// <summary>
        /// A question the program asks is answered 'Yes'
        /// </summary>
        private static void AnswerYesWhenAsked()
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form.GetType().Name == "MessageBoxForm" && form.Visible)
                    {
                        timer.Stop();
                        timer.Dispose();
                        form.Controls.OfType<Button>().First(button => button.Text == "Yes").PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
        }

        private static void SelectOnly(ListView listView, string sceneUniqueIdentifier)
        {
            foreach (ListViewItem item in listView.Items)
            {
                item.Selected = ((AppScene)item.Tag).SceneUniqueIdentifier == sceneUniqueIdentifier;
            }
        }

        /// <summary>
        /// Calls the form's event handler as its control does
        /// </summary>
        private static void Invoke(object target, string method, params object[] arguments)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, arguments);
        }

        private static void PumpEvents(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        #endregion
    }
}
