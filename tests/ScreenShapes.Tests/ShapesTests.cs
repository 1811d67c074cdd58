using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ApplicationGeneral;
using Xunit;

namespace GarmeDor.ScreenShapes.Tests
{
    /// <summary>
    /// Predefined shapes added from the shapes window and the tray menu, their regions, the trial limit,
    /// a shape's context menu and the snapshot under a shape
    /// </summary>
    public class ShapesTests
    {
        #region Helpers

        /// <summary>
        /// The main window as the program starts it (one for all these tests, as each starts a magnifier thread);
        /// the shapes of a test are closed when it ends
        /// </summary>
        private sealed class Scene : IDisposable
        {
            private static frmMain _main;

            public Scene()
            {
                TestProgram.Prepare();
                if (_main == null)
                {
                    _main = new frmMain();
                    Assert.True(_main.InitializeForm());
                }
            }

            public frmMain Main
            {
                get { return _main; }
            }

            public frmShowShapes Shapes
            {
                get { return Main.ShowShapes; }
            }

            public frmElementDragger Add(AppDefs.PREDEFINED_SHAPE shape, Color color, int left)
            {
                return Shapes.AddShapeToScene(null, color, new Size(120, 120), new Point(left, 600),
                                              AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED, shape, null);
            }

            public void Dispose()
            {
                Shapes.CleanUpShapes();
                Shapes.CloseAllShapes();
                Shapes.CleanUpShapes();
                Application.DoEvents();
            }
        }

        private static void Invoke(object target, string method, params object[] arguments)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                  .Invoke(target, arguments);
        }

        /// <summary>
        /// Lets the window system report each new window size before the next step (Mono on X11 applies the reports)
        /// </summary>
        private static void Settle()
        {
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Clicks an item of the shape's context menu, looked up by name in the menu and its sub-menus
        /// </summary>
        private static void ClickMenu(ToolStrip menu, string name)
        {
            FindItem(menu.Items, name).PerformClick();
        }

        private static ToolStripMenuItem FindItem(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>())
            {
                ToolStripMenuItem found = item.Name == name ? item : FindItem(item.DropDownItems, name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        #endregion

        #region Adding predefined shapes (shapes window, tray menu, trial limit)

        [Fact]
        public void AddToSceneAddsEachCheckedShapeHowManyTimesWithThePanelsSizeAndColor()
        {
            using (Scene scene = new Scene())
            {
                frmShowShapes shapes = scene.Shapes;
                Find<CheckBox>(shapes, "rdoCircle").Checked = false;
                Find<CheckBox>(shapes, "rdoTriangleLeft").Checked = true;
                Find<CheckBox>(shapes, "rdoEmptyRectangle").Checked = true;
                Find<NumericUpDown>(shapes, "txtSizeWidth").Value = 120;
                Find<NumericUpDown>(shapes, "txtSizeHeight").Value = 90;
                Find<NumericUpDown>(shapes, "txtAddPredefinedToSceneTimes").Value = 2;
                Find<Button>(shapes, "btnSelectColor").BackColor = Color.Red;

                Invoke(shapes, "btnAddPredefinedToScene_Click", null, EventArgs.Empty);

                Assert.Equal(new[] { AppDefs.PREDEFINED_SHAPE.EMPTY_RECTANGLE, AppDefs.PREDEFINED_SHAPE.EMPTY_RECTANGLE,
                                     AppDefs.PREDEFINED_SHAPE.TRIANGLE_LEFT, AppDefs.PREDEFINED_SHAPE.TRIANGLE_LEFT },
                             shapes.ReferencePoints.Select(s => s.PredefinedShape).ToArray());
                foreach (frmElementDragger shape in shapes.ReferencePoints)
                {
                    Assert.True(shape.Visible && shape.TopMost);
                    Assert.Equal(new Rectangle(516, 516, 120, 90), shape.Bounds);
                    Assert.Equal(Color.Red.ToArgb(), shape.BackColor.ToArgb());
                    Assert.NotNull(shape.Region);
                }
            }
        }

        [Fact]
        public void TrayMenuAddsShapesWithTheWindowsValuesUpToTheTrialLimitOfSeven()
        {
            using (Scene scene = new Scene())
            {
                Invoke(scene.Main, "addTriangleLeftToolStripMenuItem_Click", null, EventArgs.Empty);
                frmElementDragger triangle = scene.Shapes.ReferencePoints.Single();
                Assert.Equal(AppDefs.PREDEFINED_SHAPE.TRIANGLE_LEFT, triangle.PredefinedShape);
                Assert.Equal(new Rectangle(516, 516, (int)Find<NumericUpDown>(scene.Shapes, "txtSizeWidth").Value,
                                           (int)Find<NumericUpDown>(scene.Shapes, "txtSizeHeight").Value), triangle.Bounds);

                Invoke(scene.Main, "addAllPredefinedShapesToSceneToolStripMenuItem_Click", null, EventArgs.Empty);

                Assert.Equal(new[] { AppDefs.PREDEFINED_SHAPE.TRIANGLE_LEFT, AppDefs.PREDEFINED_SHAPE.CIRCLE,
                                     AppDefs.PREDEFINED_SHAPE.EMPTY_CIRCLE, AppDefs.PREDEFINED_SHAPE.ELLIPSE,
                                     AppDefs.PREDEFINED_SHAPE.EMPTY_ELLIPSE, AppDefs.PREDEFINED_SHAPE.RECTANGLE,
                                     AppDefs.PREDEFINED_SHAPE.EMPTY_RECTANGLE },
                             scene.Shapes.ReferencePoints.Select(s => s.PredefinedShape).ToArray());
            }
        }

        [Fact]
        public void TrialShapesStayWithin150PixelsAndAClosedShapeFreesItsPlace()
        {
            using (Scene scene = new Scene())
            {
                frmElementDragger first = scene.Shapes.AddShapeToScene(null, Color.Blue, new Size(300, 200), new Point(600, 600),
                    AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED, AppDefs.PREDEFINED_SHAPE.RHOMBUS, null);
                Settle();
                Assert.Equal(new Size(150, 150), first.Size);

                for (int i = 1; i < 7; i++)
                {
                    Assert.NotNull(scene.Add(AppDefs.PREDEFINED_SHAPE.CIRCLE, Color.Blue, 600));
                }
                Assert.Null(scene.Add(AppDefs.PREDEFINED_SHAPE.CIRCLE, Color.Blue, 600));

                first.Close();
                Assert.NotNull(scene.Add(AppDefs.PREDEFINED_SHAPE.CIRCLE, Color.Blue, 600));
                Assert.Equal(7, scene.Shapes.ReferencePoints.Count);
            }
        }

        #endregion

        #region Regions of the predefined shapes

        /// <summary>
        /// A 120 x 120 shape of each form: its region, as the window is painted (the region's scans), holds the first
        /// point and not the second (in percent of the size)
        /// </summary>
        [Theory]
        [InlineData(AppDefs.PREDEFINED_SHAPE.CIRCLE, 50, 50, 3, 3)]
        [InlineData(AppDefs.PREDEFINED_SHAPE.EMPTY_CIRCLE, 50, 4, 50, 50)]
        [InlineData(AppDefs.PREDEFINED_SHAPE.RECTANGLE, 3, 3, 101, 50)]
        [InlineData(AppDefs.PREDEFINED_SHAPE.EMPTY_RECTANGLE, 50, 4, 50, 50)]
        [InlineData(AppDefs.PREDEFINED_SHAPE.ELLIPSE, 50, 50, 3, 3)]
        [InlineData(AppDefs.PREDEFINED_SHAPE.EMPTY_ELLIPSE, 50, 4, 50, 50)]
        [InlineData(AppDefs.PREDEFINED_SHAPE.TRIANGLE_UP, 50, 10, 10, 10)]
        [InlineData(AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_UP, 50, 96, 50, 70)]
        [InlineData(AppDefs.PREDEFINED_SHAPE.TRIANGLE_DOWN, 50, 90, 10, 90)]
        [InlineData(AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_DOWN, 50, 4, 50, 30)]
        [InlineData(AppDefs.PREDEFINED_SHAPE.RHOMBUS, 50, 50, 10, 10)]
        [InlineData(AppDefs.PREDEFINED_SHAPE.EMPTY_RHOMBUS, 50, 4, 50, 50)]
        [InlineData(AppDefs.PREDEFINED_SHAPE.TRIANGLE_LEFT, 10, 50, 10, 10)]
        [InlineData(AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_LEFT, 96, 50, 60, 50)]
        [InlineData(AppDefs.PREDEFINED_SHAPE.TRIANGLE_RIGHT, 90, 50, 90, 10)]
        [InlineData(AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_RIGHT, 4, 50, 40, 50)]
        [InlineData(AppDefs.PREDEFINED_SHAPE.VERTICAL_LINES, 2, 50, 15, 50)]
        [InlineData(AppDefs.PREDEFINED_SHAPE.HORIZONTAL_LINES, 50, 2, 50, 40)]
        [InlineData(AppDefs.PREDEFINED_SHAPE.PARALLELOGRAM, 50, 50, 5, 5)]
        [InlineData(AppDefs.PREDEFINED_SHAPE.PARALLELOGRAM_LEFT, 50, 50, 95, 5)]
        [InlineData(AppDefs.PREDEFINED_SHAPE.PARALLELOGRAM_DOWN, 50, 50, 95, 5)]
        [InlineData(AppDefs.PREDEFINED_SHAPE.PARALLELOGRAM_UP, 50, 50, 5, 5)]
        [InlineData(AppDefs.PREDEFINED_SHAPE.TRAPEZOID, 50, 5, 5, 5)]
        [InlineData(AppDefs.PREDEFINED_SHAPE.TRAPEZOID_LEFT, 5, 50, 5, 5)]
        [InlineData(AppDefs.PREDEFINED_SHAPE.TRAPEZOID_DOWN, 50, 95, 5, 95)]
        [InlineData(AppDefs.PREDEFINED_SHAPE.TRAPEZOID_RIGHT, 95, 50, 95, 5)]
        public void RegionOfAPredefinedShapeHasItsForm(AppDefs.PREDEFINED_SHAPE form, int inX, int inY, int outX, int outY)
        {
            TestProgram.Prepare();
            using (frmElementDragger shape = new frmElementDragger())
            {
                shape.Show();
                shape.Size = new Size(120, 120);
                shape.ShapeType = AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED;
                shape.PredefinedShape = form;

                Assert.True(shape.InitializeForm());

                RectangleF[] scans = shape.Region.GetRegionScans(new System.Drawing.Drawing2D.Matrix());
                Assert.Contains(scans, scan => scan.Contains(inX * 1.2f, inY * 1.2f));
                Assert.DoesNotContain(scans, scan => scan.Contains(outX * 1.2f, outY * 1.2f));
            }
        }

        #endregion

        #region The shape's context menu, mouse and keys

        [Fact]
        public void DuplicateShapeGivesASecondShapeWithTheSameProperties()
        {
            using (Scene scene = new Scene())
            {
                frmElementDragger shape = scene.Add(AppDefs.PREDEFINED_SHAPE.TRIANGLE_UP, Color.Red, 600);
                shape.SetAlpha(128);
                shape.TextToShow = "Hello";
                shape.SetBackgroundImageTo(new Bitmap(10, 10));
                ClickMenu(shape.ContextMenuStrip, "imageLayoutTileToolStripMenuItem");

                ClickMenu(shape.ContextMenuStrip, "addNewDraggerToolStripMenuItem");

                frmElementDragger copy = scene.Shapes.ReferencePoints[1];
                Assert.Equal(shape.Bounds, copy.Bounds);
                Assert.Equal(Color.Red.ToArgb(), copy.BackColor.ToArgb());
                Assert.Equal(AppDefs.PREDEFINED_SHAPE.TRIANGLE_UP, copy.PredefinedShape);
                Assert.Equal(128, copy.Alpha);
                Assert.Equal("Hello", copy.TextToShow);
                Assert.Equal(ImageLayout.Tile, copy.BackgroundImageLayout);
                Assert.Equal(new Size(10, 10), copy.SelectedBackgroundImage.Size);
                Assert.Contains(copy, shape.ReferencePoints);
            }
        }

        [Fact]
        public void ChangeShapeToRebuildsTheRegionInTheNewForm()
        {
            using (Scene scene = new Scene())
            {
                frmElementDragger shape = scene.Add(AppDefs.PREDEFINED_SHAPE.TRIANGLE_LEFT, Color.Red, 600);
                Assert.True(shape.Region.IsVisible(108, 12));

                ClickMenu(shape.ContextMenuStrip, "triangleRightToolStripMenuItem");

                Assert.Equal(AppDefs.PREDEFINED_SHAPE.TRIANGLE_RIGHT, shape.PredefinedShape);
                Assert.True(shape.Region.IsVisible(108, 60));
                Assert.False(shape.Region.IsVisible(108, 12));
            }
        }

        [Fact]
        public void MouseAndKeysMoveResizeAndDuplicateTheShape()
        {
            using (Scene scene = new Scene())
            {
                frmElementDragger shape = scene.Add(AppDefs.PREDEFINED_SHAPE.TRIANGLE_RIGHT, Color.Red, 600);

                Invoke(shape, "OnKeyDown", new KeyEventArgs(Keys.D));
                Invoke(shape, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.Down));
                Invoke(shape, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.Shift | Keys.Left));
                Settle();
                Invoke(shape, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
                Settle();
                Assert.Equal(new Rectangle(601, 605, 120, 121), shape.Bounds);

                shape.Size = new Size(140, 140);
                Settle();
                Assert.True(shape.Region.IsVisible(135, 70));

                Invoke(shape, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.Q));
                Assert.Equal(2, scene.Shapes.ReferencePoints.Count);
            }
        }

        [Fact]
        public void ColorPickerChangesBackgroundColorAndOpacityOrTheTextColor()
        {
            using (Scene scene = new Scene())
            {
                frmElementDragger shape = scene.Add(AppDefs.PREDEFINED_SHAPE.CIRCLE, Color.Blue, 600);
                ClickMenu(shape.ContextMenuStrip, "colorPickerToolStripMenuItem");
                frmColorPicker picker = scene.Shapes.ColorPicker;
                picker.SelectedColor = Color.Red;
                Find<GarmeDor.ScreenShapes.UserControls.ucColorWheelPicker>(picker, "ucColorWheelPicker1").Alpha = 102;

                Find<Button>(picker, "btnGetColor").PerformClick();
                Assert.Equal(Color.Red.ToArgb(), shape.BackColor.ToArgb());
                Assert.Equal(0.4, shape.Opacity, 2);

                ClickMenu(shape.ContextMenuStrip, "whenChangingColorChangeTextColorToolStripMenuItem");
                picker.SelectedColor = Color.Yellow;
                Find<Button>(picker, "btnGetColor").PerformClick();
                Assert.Equal(Color.Yellow.ToArgb(), shape.TextToShowColor.ToArgb());
                Assert.Equal(Color.Red.ToArgb(), shape.BackColor.ToArgb());
                picker.Close();
            }
        }

        [Fact]
        public void BackgroundImageFromAnotherShapeItsLayoutAndClear()
        {
            using (Scene scene = new Scene())
            {
                frmElementDragger shape = scene.Add(AppDefs.PREDEFINED_SHAPE.CIRCLE, Color.Blue, 400);
                frmElementDragger other = scene.Add(AppDefs.PREDEFINED_SHAPE.RHOMBUS, Color.Green, 700);
                other.SetBackgroundImageTo(new Bitmap(30, 20));

                ClickMenu(shape.ContextMenuStrip, "getBackgroundImageFromAnotherShapeToolStripMenuItem");
                Invoke(other, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 50, 50, 0));
                Assert.Equal(new Size(30, 20), shape.SelectedBackgroundImage.Size);

                ClickMenu(shape.ContextMenuStrip, "imageLayoutCenterToolStripMenuItem");
                Assert.Equal(ImageLayout.Center, shape.BackgroundImageLayout);

                ClickMenu(shape.ContextMenuStrip, "clearBackgroundImageToolStripMenuItem");
                Assert.Null(shape.SelectedBackgroundImage);
                Assert.Equal(Color.Blue.ToArgb(), ((Bitmap)shape.BackgroundImage).GetPixel(60, 60).ToArgb());
            }
        }

        [Fact]
        public void RedrawFreesThePicturesOfTheDrawingBeforeButNotTheShapesOwnPicture()
        {
            using (Scene scene = new Scene())
            {
                frmElementDragger shape = scene.Add(AppDefs.PREDEFINED_SHAPE.RECTANGLE, Color.Blue, 400);
                shape.SetBackgroundImageTo(new Bitmap(300, 200));
                Image shown = shape.BackgroundImage;
                Bitmap kept = shape.LastDrawnBitmap;

                shape.ApplyPropertiesOnce(0, 0);
                Assert.Throws<ArgumentException>(() => shown.Width);
                Assert.Throws<ArgumentException>(() => kept.Width);

                ClickMenu(shape.ContextMenuStrip, "setBackgroundImageToCurrentImageToolStripMenuItem");
                shape.ApplyPropertiesOnce(0, 0);
                Assert.Equal(300, shape.SelectedBackgroundImage.Width);
            }
        }

        [Fact]
        public void EnteredTextAndFontAreDrawnOnTheShape()
        {
            using (Scene scene = new Scene())
            {
                frmElementDragger shape = scene.Add(AppDefs.PREDEFINED_SHAPE.RECTANGLE, Color.Blue, 600);
                Timer answer = new Timer { Interval = 200 };
                answer.Tick += (sender, e) =>
                {
                    frmCustomEnterString dialog = Application.OpenForms.OfType<frmCustomEnterString>().FirstOrDefault();
                    if (dialog != null)
                    {
                        answer.Stop();
                        Find<TextBox>(dialog, "txtString").Text = "Hello";
                        dialog.DialogResult = DialogResult.OK;
                    }
                };
                answer.Start();

                ClickMenu(shape.ContextMenuStrip, "enterTextToolStripMenuItem");
                Assert.Equal("Hello", shape.TextToShow);
                Assert.Contains(Enumerable.Range(0, 60).Select(x => shape.LastDrawnBitmap.GetPixel(x, 20).ToArgb()),
                                color => color != Color.Blue.ToArgb());
            }
        }

        [Fact]
        public void MakeShapesSameGivesAllShapesThisShapesColorOpacityAndImage()
        {
            using (Scene scene = new Scene())
            {
                frmElementDragger shape = scene.Add(AppDefs.PREDEFINED_SHAPE.CIRCLE, Color.Red, 400);
                frmElementDragger other = scene.Add(AppDefs.PREDEFINED_SHAPE.RHOMBUS, Color.Green, 700);
                shape.SetAlpha(51);
                shape.SetBackgroundImageTo(new Bitmap(30, 20));

                ClickMenu(shape.ContextMenuStrip, "makeAllSameColorToolStripMenuItem");
                ClickMenu(shape.ContextMenuStrip, "makeShapesSameOpacityToolStripMenuItem");
                ClickMenu(shape.ContextMenuStrip, "makeShapesSameBackgroundImageToolStripMenuItem");

                Assert.Equal(Color.Red.ToArgb(), other.BackColor.ToArgb());
                Assert.Equal(0.2, other.Opacity, 2);
                Assert.Equal(new Size(30, 20), other.SelectedBackgroundImage.Size);
            }
        }

        [Fact]
        public void TransparencyKeyAndClickThroughAreSetAndCleared()
        {
            using (Scene scene = new Scene())
            {
                frmElementDragger shape = scene.Add(AppDefs.PREDEFINED_SHAPE.CIRCLE, Color.Red, 600);

                ClickMenu(shape.ContextMenuStrip, "setTransparencyKeyToBackgroundColorToolStripMenuItem");
                Assert.True(shape.IsTransparencyKey);
                Assert.Equal(Color.Red.ToArgb(), shape.TransparencyKey.ToArgb());
                ClickMenu(shape.ContextMenuStrip, "clearTransparencyKeyToolStripMenuItem");
                Assert.False(shape.IsTransparencyKey);
                Assert.Equal(Color.Empty, shape.TransparencyKey);

                ClickMenu(shape.ContextMenuStrip, "makeShapeClickThroughAbleToolStripMenuItem");
                Assert.True(shape.IsClickThrough);
                ClickMenu(shape.ContextMenuStrip, "makeAllShapesClickableToolStripMenuItem");
                Assert.False(shape.IsClickThrough);
            }
        }

        [Fact]
        public void ArrangeCloseAndCloseAllShapes()
        {
            using (Scene scene = new Scene())
            {
                frmElementDragger first = scene.Add(AppDefs.PREDEFINED_SHAPE.CIRCLE, Color.Red, 600);
                frmElementDragger second = scene.Add(AppDefs.PREDEFINED_SHAPE.CIRCLE, Color.Red, 600);
                frmElementDragger third = scene.Add(AppDefs.PREDEFINED_SHAPE.CIRCLE, Color.Red, 600);

                scene.Shapes.ArrangeShapes();
                Assert.Equal(new[] { new Point(0, 0), new Point(110, 0), new Point(220, 0) },
                             new[] { first.Location, second.Location, third.Location });

                ClickMenu(first.ContextMenuStrip, "closeDraggerToolStripMenuItem");
                Assert.True(first.IsDisposed);

                scene.Shapes.CloseAllShapes();
                Assert.True(second.IsDisposed && third.IsDisposed);
            }
        }

        #endregion

        #region Snapshot of the screen under the shape

        [Fact]
        public void SnapshotUnderTheShapeBecomesItsBackgroundImageCutToItsRegion()
        {
            using (Scene scene = new Scene())
            using (Form below = new Form { FormBorderStyle = FormBorderStyle.None, StartPosition = FormStartPosition.Manual,
                                           Bounds = new Rectangle(600, 600, 120, 120), BackColor = Color.Magenta, ShowInTaskbar = false })
            {
                below.Show();
                below.Refresh();
                frmElementDragger shape = scene.Add(AppDefs.PREDEFINED_SHAPE.CIRCLE, Color.Blue, 600);

                shape.Call_takeSnapshotAccordingToThisShapeAndSetAsBackgroundImageToolStripMenuItem_Click();

                Bitmap snapshot = shape.SelectedBackgroundImage;
                Assert.Equal(new Size(120, 120), snapshot.Size);
                Assert.Equal(Color.Magenta.ToArgb(), snapshot.GetPixel(60, 60).ToArgb());
                Assert.Equal(0, snapshot.GetPixel(3, 3).A);
                Assert.True(shape.Visible);
            }
        }

        #endregion
    }
}
