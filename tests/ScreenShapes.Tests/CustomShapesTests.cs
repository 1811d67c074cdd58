using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ApplicationGeneral;
using ApplicationWrapper;
using GarmeDor.PrimaryProjects;
using Xunit;

namespace GarmeDor.ScreenShapes.Tests
{
    /// <summary>
    /// Custom (point) shapes: saved from the 'Create Shapes' tab into the user shapes folder and listed in the
    /// 'Shapes' window, added to the scene with their region, sorted, removed, duplicated and renamed.
    /// </summary>
    public class CustomShapesTests
    {
        private static readonly Point[] KitePoints = { new Point(0, 10), new Point(50, 0), new Point(80, 60), new Point(5, 60) };

        /// <summary>
        /// A kite of 80 x 60 with a file of the given name in the user shapes folder (not yet written).
        /// </summary>
        private static AppShape Kite(string fileName)
        {
            AppShape shape = new AppShape();
            shape.ShapeName = "Kite";
            shape.UniqueIdentifier = Guid.NewGuid().ToString();
            shape.Points["LINES_" + Guid.NewGuid().ToString()] = new List<Point>(KitePoints);
            shape.Size = new Size(80, 60);
            shape.FileName = fileName;
            shape.FullFilePath = Path.Combine(AppCurrentContext.GetInstance().FolderUserDefinedShapes, fileName);
            return shape;
        }

        /// <summary>
        /// The kite drawn on the canvas of 'Create Shapes' and saved with 'To User Defined'.
        /// </summary>
        private static void SaveFromCreateShapes(frmMain main, AppShape shape)
        {
            main.ShowShapes.FrmCreateShapes.LoadShape(shape);
            MenuItem(main.ShowShapes.FrmCreateShapes.PnlCreateNewShape, "addShapeToUserDefinedListToolStripMenuItem").PerformClick();
        }

        private static ToolStripItem MenuItem(Control owner, string name)
        {
            return owner.ContextMenuStrip.Items.Find(name, true)[0];
        }

        private static ListViewItem Listed(ListView list, string fullFilePath)
        {
            foreach (ListViewItem item in list.Items)
            {
                if (((AppShape)item.Tag).FullFilePath == fullFilePath)
                {
                    return item;
                }
            }
            return null;
        }

        private static List<Point> OnlyLine(AppShape shape)
        {
            Assert.Single(shape.Points.Values);
            foreach (object line in shape.Points.Values)
            {
                return (List<Point>)line;
            }
            return null;
        }

        [Fact]
        public void ShapeSavedFromCreateShapesIsListedAndReadsBackEqual()
        {
            TestProgram.Prepare();
            using (frmMain main = new frmMain())
            {
                Assert.True(main.InitializeForm());
                AppShape kite = Kite("kite-saved.xml");

                SaveFromCreateShapes(main, kite);

                ListViewItem item = Listed(main.ShowShapes.ListView1, kite.FullFilePath);
                Assert.NotNull(item);
                AppShape read = new AppGuiFunction().ReadAppShapeFromShapeFile(kite.FullFilePath);
                Assert.Equal("Kite", read.ShapeName);
                Assert.Equal(new Size(80, 60), read.Size);
                Assert.Equal(KitePoints, OnlyLine(read));
                Assert.Equal("1", item.SubItems[4].Text);
            }
        }

        [Fact]
        public void ListedShapeAddedToTheSceneShowsItsRegion()
        {
            TestProgram.Prepare();
            using (frmMain main = new frmMain())
            {
                Assert.True(main.InitializeForm());
                AppShape kite = Kite("kite-scene.xml");
                SaveFromCreateShapes(main, kite);
                AppShape listed = (AppShape)Listed(main.ShowShapes.ListView1, kite.FullFilePath).Tag;

                frmElementDragger shape = main.ShowShapes.AddShapeToScene(null, Color.Blue, new Size(100, 100), new Point(200, 200),
                    AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.DEFINED_BY_POINTS, AppDefs.PREDEFINED_SHAPE.NONE, listed);
                shape.Refresh();
                Application.DoEvents();

                Assert.True(shape.Region.IsVisible(50, 50));
                Assert.False(shape.Region.IsVisible(95, 5));
                using (Bitmap screen = new Bitmap(100, 100))
                {
                    using (Graphics graphics = Graphics.FromImage(screen))
                    {
                        graphics.CopyFromScreen(200, 200, 0, 0, screen.Size);
                    }
                    Assert.Equal(Color.Blue.ToArgb(), screen.GetPixel(50, 50).ToArgb());
                    Assert.NotEqual(Color.Blue.ToArgb(), screen.GetPixel(95, 5).ToArgb());
                }
                main.ShowShapes.CloseAllShapes();
            }
        }

        [Fact]
        public void ShapesSortByPointGroupsAsNumbersAndReverseWhenDescending()
        {
            AppShapesListViewColumnSorter sorter = new AppShapesListViewColumnSorter();
            ListViewItem nine = new ListViewItem(new[] { "b", "", "", "", "9" });
            ListViewItem ten = new ListViewItem(new[] { "a", "", "", "", "10" });

            sorter.SortColumn = 4;
            sorter.Order = SortOrder.Ascending;
            Assert.True(sorter.Compare(nine, ten) < 0);
            sorter.Order = SortOrder.Descending;
            Assert.True(sorter.Compare(nine, ten) > 0);
            sorter.SortColumn = 0;
            Assert.True(sorter.Compare(nine, ten) < 0);
        }

        [Fact]
        public void DuplicateWritesACopyWithANewIdentifierAndRemoveDeletesTheFile()
        {
            TestProgram.Prepare();
            using (frmMain main = new frmMain())
            {
                Assert.True(main.InitializeForm());
                AppShape kite = Kite("kite-duplicate.xml");
                SaveFromCreateShapes(main, kite);
                ListView list = main.ShowShapes.ListView1;
                List<string> files = new List<string>(Directory.GetFiles(AppCurrentContext.GetInstance().FolderUserDefinedShapes));

                Listed(list, kite.FullFilePath).Selected = true;
                main.ShowShapes.DuplicateShape();

                AppShape copy = null;
                foreach (ListViewItem item in list.Items)
                {
                    if (!files.Contains(((AppShape)item.Tag).FullFilePath))
                    {
                        copy = (AppShape)item.Tag;
                    }
                }
                Assert.Equal(files.Count + 1, list.Items.Count);
                Assert.Equal("Kite", copy.ShapeName);
                Assert.NotEqual(kite.UniqueIdentifier, copy.UniqueIdentifier);
                Assert.Equal(KitePoints, OnlyLine(copy));

                Listed(list, kite.FullFilePath).Selected = true;
                MenuItem(list, "removeShapeToolStripMenuItem").PerformClick();

                Assert.False(File.Exists(kite.FullFilePath));
                Assert.Null(Listed(list, kite.FullFilePath));
                Assert.NotNull(Listed(list, copy.FullFilePath));
            }
        }

        [Fact]
        public void RenamingAShapeInItsPropertiesRenamesItsFile()
        {
            TestProgram.Prepare();
            using (frmMain main = new frmMain())
            {
                Assert.True(main.InitializeForm());
                AppShape kite = Kite("kite-rename.xml");
                SaveFromCreateShapes(main, kite);
                string renamedPath = Path.Combine(AppCurrentContext.GetInstance().FolderUserDefinedShapes, "arrow-renamed.xml");

                Timer accept = new Timer();
                accept.Interval = 100;
                accept.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        frmShapeProperties properties = form as frmShapeProperties;
                        if (properties != null && properties.Visible)
                        {
                            accept.Stop();
                            properties.ShapeNameLabelText = "Arrow";
                            properties.FileName = "arrow-renamed.xml";
                            ((Button)properties.Controls.Find("btnAccept", true)[0]).PerformClick();
                            return;
                        }
                    }
                };
                accept.Start();
                MenuItem(main.ShowShapes.FrmCreateShapes.PnlCreateNewShape, "shapePropertiesToolStripMenuItem").PerformClick();

                Assert.False(File.Exists(kite.FullFilePath));
                AppShape renamed = new AppGuiFunction().ReadAppShapeFromShapeFile(renamedPath);
                Assert.Equal("Arrow", renamed.ShapeName);
                Assert.NotEqual(kite.UniqueIdentifier, renamed.UniqueIdentifier);
                Assert.Equal(KitePoints, OnlyLine(renamed));
                Assert.NotNull(Listed(main.ShowShapes.ListView1, renamedPath));
                Assert.Null(Listed(main.ShowShapes.ListView1, kite.FullFilePath));
            }
        }
    }
}
