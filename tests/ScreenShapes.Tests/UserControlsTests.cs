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
