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
            }
        }
    }
}
