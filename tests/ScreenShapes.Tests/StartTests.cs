using System.Windows.Forms;
using ApplicationGeneral;
using GarmeDor.PrimaryProjects;
using Xunit;

namespace GarmeDor.ScreenShapes.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowInitializesOnAFreshWorkingFolder()
        {
            TestProgram.Prepare();

            using (frmMain main = new frmMain())
            {
                Assert.True(main.InitializeForm());
                Assert.NotNull(main.ShowShapes);

                TabControl tabs = (TabControl)main.Controls.Find("tabMain", true)[0];
                Assert.Same(main.ShowShapes, tabs.TabPages[0].Controls[0].Controls[0]);
                Assert.IsType<frmCreateShapes>(tabs.TabPages[1].Controls[0].Controls[0]);
                Assert.IsType<frmScenes>(tabs.TabPages[2].Controls[0].Controls[0]);
            }
        }

        [Fact]
        public void ClosingFromTheTrayKeepsTheIconSizeLayout()
        {
            TestProgram.Prepare();
            AppPrimaryCurrentContext primaryContext = AppPrimaryCurrentContext.GetInstance();
            AppPrimaryDefs.APPLICATION_STARTUP_MODE startMode = primaryContext.ApplicationStartMode;
            primaryContext.ApplicationStartMode = AppPrimaryDefs.APPLICATION_STARTUP_MODE.StartInTray;
            AppCurrentContext.GetInstance().Big_Icons_Or_Small_Icons = true;
            try
            {
                frmMain main = new frmMain();
                Assert.True(main.InitializeForm());
                main.Show();            // its Load sends it to the tray
                main.Close();

                Assert.True(AppCurrentContext.GetInstance().Big_Icons_Or_Small_Icons);
            }
            finally
            {
                primaryContext.ApplicationStartMode = startMode;
            }
        }
    }
}
