using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ApplicationGeneral;
using GarmeDor.PrimaryProjects;
using GarmeDor.ScreenShapes.UserControls;
using Xunit;

namespace GarmeDor.ScreenShapes.Tests
{
    /// <summary>
    /// The tools of the main window and of the shape menu: magnifier, rotate control (circle-path mover),
    /// drawing toolbox, colour pickers, font chooser and calibrate units.
    /// </summary>
    public class ToolsTests
    {
        /// <summary>
        /// A 100 x 100 rectangle shape added to the scene and clicked (the selected shape).
        /// </summary>
        private static frmElementDragger AddSelectedShape(frmMain main, Color color)
        {
            frmElementDragger shape = main.ShowShapes.AddShapeToScene(null, color, new Size(100, 100), new Point(200, 200),
                AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED, AppDefs.PREDEFINED_SHAPE.RECTANGLE, null);
            main.ShowShapes.ShapeClicked(shape);
            return shape;
        }

        private static T Find<T>(Control owner, string name) where T : Control
        {
            return (T)owner.Controls.Find(name, true)[0];
        }

        private static void ClickMenu(Control owner, string name)
        {
            MenuItem(owner.ContextMenuStrip.Items, name).PerformClick();
        }

        private static ToolStripItem MenuItem(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripItem item in items)
            {
                if (item.Name == name)
                {
                    return item;
                }
                ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                ToolStripItem found = menuItem == null ? null : MenuItem(menuItem.DropDownItems, name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private static T OpenForm<T>() where T : Form
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form is T && !form.IsDisposed)
                {
                    return (T)form;
                }
            }
            return null;
        }

        /// <summary>
        /// Raises a mouse event on a control as the window system does (OnMouseMove, OnMouseDown, ...).
        /// </summary>
        private static void Mouse(Control control, string onEvent, MouseButtons button, int x, int y)
        {
            typeof(Control).GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { new MouseEventArgs(button, 1, x, y, 0) });
        }

        /// <summary>
        /// Opens a control's context menu as a right click does (the menu then knows its source control).
        /// </summary>
        private static void RightClickMenu(Control control)
        {
            const int WM_CONTEXTMENU = 0x7B;
            Point onScreen = control.PointToScreen(new Point(1, 1));
            Message message = Message.Create(control.Handle, WM_CONTEXTMENU, control.Handle, (IntPtr)((onScreen.Y << 16) | onScreen.X));
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { message });
        }

        private static Bitmap HalvesRedAndBlue(int width, int height)
        {
            Bitmap bitmap = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.FillRectangle(Brushes.Red, 0, 0, width / 2, height);
                g.FillRectangle(Brushes.Blue, width / 2, 0, width - width / 2, height);
            }
            return bitmap;
        }

        private static void AssertNear(Color expected, Color actual)
        {
            Assert.True(Math.Abs(expected.R - actual.R) < 40 && Math.Abs(expected.G - actual.G) < 40 && Math.Abs(expected.B - actual.B) < 40,
                "expected about " + expected + ", got " + actual);
        }

        [Fact]
        public void MagnifierShowsTheScreenAroundTheMouseEnlargedEvenAtTheScreenCorner()
        {
            TestProgram.Prepare();
            using (frmMain main = new frmMain())
            using (Form green = new Form())
            {
                Assert.True(main.InitializeForm());
                green.FormBorderStyle = FormBorderStyle.None;
                green.StartPosition = FormStartPosition.Manual;
                green.Bounds = new Rectangle(600, 500, 200, 200);
                green.BackColor = Color.Lime;
                green.Show();
                green.Refresh();
                Application.DoEvents();

                frmMagnifierForm magnifier = new frmMagnifierForm(main);
                Assert.True(magnifier.InitializeForm());

                magnifier.MouseActivity(null, new MouseEventArgs(MouseButtons.None, 0, 700, 600, 0));
                Bitmap enlarged = (Bitmap)magnifier.PicMagnifier.Image;
                Assert.Equal(magnifier.PicMagnifier.Size, enlarged.Size);
                AssertNear(Color.Lime, enlarged.GetPixel(enlarged.Width / 2, enlarged.Height / 2));
                Bitmap capture = (Bitmap)typeof(frmMagnifierForm).GetField("_bmpMagnifierCaptureFromDesktop", BindingFlags.Instance | BindingFlags.NonPublic)
                    .GetValue(magnifier);

                magnifier.PicMagnifier.Image = null;
                magnifier.MouseActivity(null, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0));
                Assert.NotNull(magnifier.PicMagnifier.Image);
                // each mouse move frees the screen capture of the move before
                Assert.Throws<ArgumentException>(() => capture.Width);
                magnifier.Dispose();

                // from the Magnifier button: the magnifier thread drives a window that lives on the main
                // window's thread (a message loop on the magnifier thread crashed Mono's X11 timers)
                Assert.NotEqual(IntPtr.Zero, main.Handle);
                main.ucMagnifier_ClickedUp(null, null, null);
                main.MouseAndKeyBoardHook_OnMouseActivityMagnifier(null, new MouseEventArgs(MouseButtons.None, 0, 700, 600, 0));
                for (int i = 0; i < 100 && (OpenForm<frmMagnifierForm>() == null || OpenForm<frmMagnifierForm>().PicMagnifier.Image == null); i++)
                {
                    System.Threading.Thread.Sleep(20);
                    Application.DoEvents();
                }
                magnifier = OpenForm<frmMagnifierForm>();
                Assert.False(magnifier.InvokeRequired);
                enlarged = (Bitmap)magnifier.PicMagnifier.Image;
                AssertNear(Color.Lime, enlarged.GetPixel(enlarged.Width / 2, enlarged.Height / 2));
                main.Close();
                Assert.True(magnifier.IsDisposed);
            }
        }

        [Fact]
        public void RotateControlRotatesTheCreateShapesPictureByItsAngle()
        {
            TestProgram.Prepare();
            using (frmMain main = new frmMain())
            {
                Assert.True(main.InitializeForm());
                frmCreateShapes createShapes = main.ShowShapes.FrmCreateShapes;
                Assert.NotEqual(IntPtr.Zero, createShapes.Handle);
                createShapes.ImageHolder.SetImage(HalvesRedAndBlue(40, 20));

                AppDividerOperations dividerInfo = new AppDividerOperations();
                dividerInfo.FrmCreateShapes = createShapes;
                dividerInfo.ImageHolder = createShapes.ImageHolder;
                dividerInfo.ImageHolderBelongsTo = AppDefs.IMAGE_HOLDER_BELONGS_TO.CREATE_SHAPES_FORM;
                using (frmCirclePathMover mover = new frmCirclePathMover())
                {
                    mover.MyOwnDividerOperations = dividerInfo;
                    mover.Angle = 90;
                    mover.ApplyRotationFilter(false);
                }

                // a quarter turn anticlockwise: the right (blue) half is now on top
                Bitmap rotated = createShapes.ImageHolder.GetFilteredImage();
                Assert.Equal(new Size(20, 40), rotated.Size);
                AssertNear(Color.Blue, rotated.GetPixel(10, 5));
                AssertNear(Color.Red, rotated.GetPixel(10, 34));
                Assert.Same(rotated, createShapes.PnlCreateNewShape.BackgroundImage);
            }
        }

        [Fact]
        public void RotateControlRotatesABigPictureOnlyWhenAskedToAnyway()
        {
            TestProgram.Prepare();
            AppImageHolder holder = new AppImageHolder();
            holder.SetImage(HalvesRedAndBlue(600, 500));
            AppDividerOperations dividerInfo = new AppDividerOperations();
            dividerInfo.ImageHolder = holder;
            dividerInfo.ImageHolderBelongsTo = AppDefs.IMAGE_HOLDER_BELONGS_TO.ELEMENT_DRAGGER;

            using (frmCirclePathMover mover = new frmCirclePathMover())
            {
                mover.MyOwnDividerOperations = dividerInfo;
                mover.Angle = 90;

                mover.ApplyRotationFilter(false);
                Assert.Null(holder.GetFilteredImage());

                mover.ApplyRotationFilter(true);
                Assert.Equal(new Size(500, 600), holder.GetFilteredImage().Size);
            }
        }

        [Fact]
        public void RotateControlTakesATypedAngleWithItsDecimalPointWhateverTheCulture()
        {
            TestProgram.Prepare();
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                using (frmCirclePathMover mover = new frmCirclePathMover())
                {
                    foreach (Keys key in new[] { Keys.D1, Keys.D2, Keys.OemPeriod, Keys.D5, Keys.Return })
                    {
                        typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                            .Invoke(mover, new object[] { new KeyEventArgs(key) });
                    }

                    Assert.Equal(12.5, mover.Angle);
                }
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void DrawingToolboxTipAndGradientPaintTheSelectedShape()
        {
            TestProgram.Prepare();
            using (frmMain main = new frmMain())
            using (frmDrawToolBox toolbox = new frmDrawToolBox())
            {
                Assert.True(main.InitializeForm());
                frmElementDragger shape = AddSelectedShape(main, Color.White);
                Assert.True(toolbox.InitializeForm(main.ShowShapes));
                toolbox.Show();
                Find<Button>(toolbox, "btnStartDrawing").PerformClick();
                try
                {
                    // an extra big filled square tip: a corner point outside the same-sized circle is painted
                    AppCurrentContext.GetInstance().DrawingTipColor = Color.Red;
                    Find<Button>(toolbox, "btnSquareExtraBig").PerformClick();
                    Mouse(shape, "OnMouseMove", MouseButtons.Right, 70, 70);
                    Bitmap drawn = shape.ImageHolder.GetFilteredImage();
                    AssertNear(Color.Red, drawn.GetPixel(70 + 14, 70 + 14));
                    AssertNear(Color.White, drawn.GetPixel(70 + 17, 70 + 17));

                    // the gradient runs from the first pointer's colour (blue) to the second's (yellow)
                    Find<TabControl>(toolbox, "tabControl1").SelectedIndex = 1;
                    Find<Button>(toolbox, "btnEnableGradients").PerformClick();
                    List<ucDraggableSimple> pointers = new List<ucDraggableSimple>();
                    foreach (Control control in shape.Controls)
                    {
                        if (control is ucDraggableSimple)
                        {
                            pointers.Add((ucDraggableSimple)control);
                        }
                    }
                    Assert.Equal(2, pointers.Count);
                    ucDraggableSimple first = pointers[0];
                    ucDraggableSimple second = pointers[1];

                    // a rectangular gradient fills the rectangle between the pointers, the second one above and left of the first too
                    Point firstAt = first.Location;
                    Point secondAt = second.Location;
                    first.Location = new Point(60, 60);
                    second.Location = new Point(10, 10);
                    RightClickMenu(first);
                    shape.DrawGradient(AppDefs.DRAW_GRADIENT_OF_THIS_TYPE.RECTANGULAR);
                    first.ContextMenuStrip.Close();
                    Assert.NotEqual(Color.White.ToArgb(), shape.ImageHolder.GetFilteredImage().GetPixel(30, 30).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), shape.ImageHolder.GetFilteredImage().GetPixel(90, 90).ToArgb());
                    first.Location = firstAt;
                    second.Location = secondAt;

                    RightClickMenu(first);
                    shape.DrawGradient(AppDefs.DRAW_GRADIENT_OF_THIS_TYPE.LINEAR);
                    first.ContextMenuStrip.Close();

                    Bitmap gradient = shape.ImageHolder.GetFilteredImage();
                    AssertNear(first.BackColor, gradient.GetPixel(60, first.Top + 1));
                    AssertNear(second.BackColor, gradient.GetPixel(60, second.Top - 1));
                    Assert.Equal(Color.Blue.ToArgb(), first.BackColor.ToArgb());
                    Assert.Equal(Color.Yellow.ToArgb(), second.BackColor.ToArgb());
                }
                finally
                {
                    Find<Button>(toolbox, "btnStopDrawing").PerformClick();
                    main.ShowShapes.CloseAllShapes();
                }
            }
        }

        [Fact]
        public void FreehandDrawingPaintsAShapeMadeFromAGifOfAFolder()
        {
            string folder = Path.Combine(TestProgram.Prepare(), "gif-folder");
            Directory.CreateDirectory(folder);
            new Bitmap(100, 100).Save(Path.Combine(folder, "picture.gif"), System.Drawing.Imaging.ImageFormat.Gif);
            string currentDirectory = Environment.CurrentDirectory;
            using (frmMain main = new frmMain())
            {
                Assert.True(main.InitializeForm());
                frmElementDragger shape = AddSelectedShape(main, Color.White);
                Timer answer = new Timer { Interval = 200 };
                answer.Tick += delegate
                {
                    // the folder browser starts in the current folder: its OK button takes it
                    foreach (Form form in Application.OpenForms)
                    {
                        if (form.Text == "Browse For Folder")
                        {
                            answer.Stop();
                            ((Button)form.AcceptButton).PerformClick();
                            return;
                        }
                    }
                };
                try
                {
                    Environment.CurrentDirectory = folder;
                    answer.Start();
                    ClickMenu(shape, "byBrowsingToAFolderAndSettingEachImageFoundThereInANewShapeToolStripMenuItem");
                    frmElementDragger fromGif = main.ShowShapes.ReferencePoints[1];

                    AppCurrentContext.GetInstance().StartDrawingOnShape = true;
                    AppCurrentContext.GetInstance().DrawingTipColor = Color.Red;
                    AppCurrentContext.GetInstance().DrawingTip = AppDefs.DRAWING_TIP.BIG_FILLED_SQUARE;
                    Mouse(fromGif, "OnMouseMove", MouseButtons.Right, 50, 50);

                    AssertNear(Color.Red, fromGif.ImageHolder.GetFilteredImage().GetPixel(50, 50));
                }
                finally
                {
                    AppCurrentContext.GetInstance().StartDrawingOnShape = false;
                    Environment.CurrentDirectory = currentDirectory;
                    main.ShowShapes.CloseAllShapes();
                }
            }
        }

        [Fact]
        public void FreehandDrawingLeavesThePictureOfTheShapeThePictureCameFrom()
        {
            TestProgram.Prepare();
            using (frmMain main = new frmMain())
            {
                Assert.True(main.InitializeForm());
                frmElementDragger shape = AddSelectedShape(main, Color.White);
                frmElementDragger madeSame = AddSelectedShape(main, Color.White);
                frmElementDragger taker = AddSelectedShape(main, Color.White);
                shape.SetBackgroundImageTo(new Bitmap(100, 100));
                ClickMenu(shape, "makeShapesSameBackgroundImageToolStripMenuItem");
                ClickMenu(taker, "getBackgroundImageFromAnotherShapeToolStripMenuItem");
                Mouse(shape, "OnMouseClick", MouseButtons.Left, 50, 50);
                try
                {
                    AppCurrentContext.GetInstance().StartDrawingOnShape = true;
                    AppCurrentContext.GetInstance().DrawingTipColor = Color.Red;
                    AppCurrentContext.GetInstance().DrawingTip = AppDefs.DRAWING_TIP.BIG_FILLED_SQUARE;
                    Mouse(madeSame, "OnMouseMove", MouseButtons.Right, 50, 50);
                    Mouse(taker, "OnMouseMove", MouseButtons.Right, 20, 20);

                    AssertNear(Color.Red, madeSame.ImageHolder.GetFilteredImage().GetPixel(50, 50));
                    AssertNear(Color.Red, taker.ImageHolder.GetFilteredImage().GetPixel(20, 20));
                    Assert.Equal(0, shape.ImageHolder.GetFilteredImage().GetPixel(50, 50).ToArgb());
                    Assert.Equal(0, shape.ImageHolder.GetFilteredImage().GetPixel(20, 20).ToArgb());
                }
                finally
                {
                    AppCurrentContext.GetInstance().StartDrawingOnShape = false;
                    main.ShowShapes.CloseAllShapes();
                }
            }
        }

        [Fact]
        public void QuickColorPickerGivesTheSelectedShapeThePickedColour()
        {
            TestProgram.Prepare();
            using (frmMain main = new frmMain())
            {
                Assert.True(main.InitializeForm());
                frmElementDragger shape = AddSelectedShape(main, Color.Blue);
                ClickMenu(shape, "quickColorPickerToolStripMenuItem");
                frmHorizontalColorPicker quickPicker = OpenForm<frmHorizontalColorPicker>();
                PictureBox strip = Find<PictureBox>(quickPicker, "picColors");

                Mouse(strip, "OnMouseDown", MouseButtons.Left, strip.Width / 2, strip.Height / 3);
                Mouse(strip, "OnMouseUp", MouseButtons.Left, strip.Width / 2, strip.Height / 3);

                Assert.NotEqual(Color.Blue.ToArgb(), quickPicker.SelectedColor.ToArgb());
                Assert.Equal(quickPicker.SelectedColor.ToArgb(), shape.ColorFormColor.ToArgb());

                quickPicker.Close();
                main.ShowShapes.CloseAllShapes();
            }
        }

        [Fact]
        public void FontChooserGivesTheShapeTextTheChosenFontAndSize()
        {
            TestProgram.Prepare();
            using (frmMain main = new frmMain())
            {
                Assert.True(main.InitializeForm());
                frmElementDragger shape = AddSelectedShape(main, Color.Blue);
                ClickMenu(shape, "quickFontPickerToolStripMenuItem");
                frmFontChooser fontChooser = OpenForm<frmFontChooser>();
                ListBox fonts = Find<ListBox>(fontChooser, "lstFonts");

                fonts.SelectedIndex = fonts.Items.Count - 1;
                Find<NumericUpDown>(fontChooser, "nudFontSize").Value = 24;

                Assert.Equal(fonts.Items[fonts.Items.Count - 1].ToString(), shape.TextToShowFontFamilyName);
                Assert.Equal(24f, shape.TextToShowFontSize);

                fontChooser.Close();
                main.ShowShapes.CloseAllShapes();
            }
        }

        [Fact]
        public void ShapePropertiesLeaveOutOfTheFileNameWhatAFileNameCannotHold()
        {
            TestProgram.Prepare();
            using (frmShapeProperties properties = new frmShapeProperties())
            {
                Assert.True(properties.InitializeForm(AppDefs.SHAPE_PROPERTIES_MODE.SHAPES));
                properties.FileName = "kite/new.xml";

                typeof(frmShapeProperties).GetMethod("btnAccept_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(properties, new object[] { null, EventArgs.Empty });

                Assert.Equal(DialogResult.OK, properties.DialogResult);
                Assert.Equal(Path.Combine(AppCurrentContext.GetInstance().FolderUserDefinedShapes, "kitenew.xml"), properties.FullFilePath);
            }
        }

        [Fact]
        public void UnitsButtonOpensTheCalibrateUnitsWindowWithTheUnitsThatUnitsXmlHolds()
        {
            string unitsFile = Path.Combine(TestProgram.Prepare(), "units.xml");
            using (frmMain main = new frmMain())
            {
                Assert.True(main.InitializeForm());
                try
                {
                    using (frmCalibrateUnits writer = new frmCalibrateUnits())
                    {
                        ucCalibratedUnit centimetre = new ucCalibratedUnit();
                        centimetre.UnitName = "centimetre";
                        centimetre.ShortUnitName = "cm";
                        centimetre.NumberOfPixels = 37.8m;
                        centimetre.LenghtInUnits = 1.0001m;
                        centimetre.TagForUnit = "cm-1";
                        writer.CreateXMLFileForCalibratedUnits(new List<ucCalibratedUnit> { centimetre }).Save(unitsFile);
                    }

                    ucPanel unitsButton = Find<ucPanel>(main, "ucCalibrateUnits");
                    Mouse(unitsButton, "OnMouseDown", MouseButtons.Left, 10, 10);
                    Mouse(unitsButton, "OnMouseUp", MouseButtons.Left, 10, 10);

                    frmCalibrateUnits calibrate = OpenForm<frmCalibrateUnits>();
                    Assert.NotNull(calibrate);
                    Assert.NotEqual("0", Find<Label>(calibrate, "lblDotsPerInchXValue").Text);
                    Panel rows = Find<Panel>(calibrate, "pnlMiddle");
                    Assert.Single(rows.Controls);
                    ucCalibratedUnit read = (ucCalibratedUnit)rows.Controls[0];
                    Assert.Equal("centimetre", read.UnitName);
                    Assert.Equal("cm", read.ShortUnitName);
                    Assert.Equal(37.8m, read.NumberOfPixels);
                    Assert.Equal(1.0001m, read.LenghtInUnits);
                    Assert.Equal("cm-1", read.TagForUnit);
                    calibrate.Close();
                }
                finally
                {
                    File.Delete(unitsFile);
                }
            }
        }
    }
}
