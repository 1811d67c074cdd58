using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ApplicationGeneral;
using GarmeDor.PrimaryProjects;
using Xunit;

namespace GarmeDor.ScreenShapes.Tests
{
    public class UserControlsTests
    {
        // the mouse as Windows Forms passes it to a control (OnMouseDown, OnMouseMove, OnMouseUp, OnClick)
        private static void Raise(Control control, string onEvent, EventArgs e)
        {
            typeof(Control).GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        private static MouseEventArgs Left(int x, int y)
        {
            return new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
        }

        private static void Click(Control control)
        {
            Raise(control, "OnMouseDown", Left(10, 10));
            Raise(control, "OnMouseUp", Left(10, 10));
        }

        [Fact]
        public void PanelRaisesClickedUpOncePerClickWithItsExtra()
        {
            using (ucPanel panel = new ucPanel())
            {
                int clicks = 0;
                object extraSeen = null;
                panel.Tag = "extra";
                panel.ClickedUp += delegate(object sender, EventArgs e, object extra) { clicks++; extraSeen = extra; };

                Click(panel);
                Raise(panel, "OnMouseUp", Left(10, 10));          // a release without a press
                Raise(panel, "OnMouseDown", Left(10, 10));
                Raise(panel, "OnMouseUp", Left(-5, -5));          // released outside the panel

                Assert.Equal(1, clicks);
                Assert.Equal("extra", extraSeen);
            }
        }

        [Fact]
        public void DraggedMarkerReportsItsNewLocation()
        {
            using (ucDraggableSimple marker = new ucDraggableSimple())
            {
                marker.Location = new Point(20, 20);

                Raise(marker, "OnMouseDown", Left(5, 5));
                Raise(marker, "OnMouseMove", Left(25, 15));
                Raise(marker, "OnMouseUp", Left(25, 15));
                Raise(marker, "OnMouseMove", Left(60, 60));        // no longer dragged

                Assert.Equal(new Point(40, 30), marker.Location);
            }
        }

        [Fact]
        public void PaletteButtonsReachTheMainWindowsCommands()
        {
            TestProgram.Prepare();
            using (frmMain main = new frmMain())
            using (frmAllControls palette = new frmAllControls())
            {
                Assert.True(main.InitializeForm());
                palette.FrmMain = main;
                Assert.True(palette.InitializeForm(main.ShowShapes));
                bool toolTipsActive = main.toolTip1.Active;

                Click(palette.Controls.Find("ucToolTips", true)[0]);
                Assert.Equal(!toolTipsActive, main.toolTip1.Active);
                Assert.Equal(!toolTipsActive, AppPrimaryCurrentContext.GetInstance().ToolTipsActivated);

                main.CallCommand(AppDefs.CALL_COMMAND_FROM_MAIN.TOOLTIPS);
                Assert.Equal(toolTipsActive, main.toolTip1.Active);
            }
        }

        [Fact]
        public void EnableSnowAddsAndRemovesSnowOnTheLastClickedShape()
        {
            TestProgram.Prepare();
            using (frmMain main = new frmMain())
            using (frmAllControls palette = new frmAllControls())
            {
                Assert.True(main.InitializeForm());
                palette.FrmMain = main;
                Assert.True(palette.InitializeForm(main.ShowShapes));
                main.ShowShapes.AddPredefinedShapeBasedOnFormLocationAndColorValues(AppDefs.PREDEFINED_SHAPE.CIRCLE);
                frmElementDragger shape = Application.OpenForms.OfType<frmElementDragger>().Last();
                main.ShowShapes.LastClickedShape = shape;
                Control enableSnow = palette.Controls.Find("btnEnableSnow", true)[0];

                Raise(enableSnow, "OnClick", EventArgs.Empty);
                Assert.Single(shape.Controls.OfType<SnowControl>());
                Raise(enableSnow, "OnClick", EventArgs.Empty);
                Assert.Empty(shape.Controls.OfType<SnowControl>());
                Raise(enableSnow, "OnClick", EventArgs.Empty);
                Assert.Single(shape.Controls.OfType<SnowControl>());

                main.ShowShapes.CloseAllShapes();
            }
        }
    }
}
