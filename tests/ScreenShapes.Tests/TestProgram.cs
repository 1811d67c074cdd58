using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GarmeDor.ScreenShapes.Tests
{
    /// <summary>
    /// The program's own start-up preparation, once, on a fresh working folder of the tests.
    /// </summary>
    public static class TestProgram
    {
        private static string _workingFolder;

        public static string Prepare()
        {
            if (_workingFolder == null)
            {
                _workingFolder = Path.Combine(Path.GetTempPath(), "ScreenShapesTests-" + Guid.NewGuid().ToString("N"));
                Program.PrepareWorkingFolder(_workingFolder);
            }
            return _workingFolder;
        }
    }
}
